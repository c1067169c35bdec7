namespace XrMapLib.Tests
{
    using Xunit;

    public class EventTests
    {
        /// <summary>
        /// Hands the sink the raw callbacks as the native control would, since Mono never creates
        /// the control's handle and so never connects the sink itself.
        /// </summary>
        [Fact]
        public void CallbacksReachTypedHandlersWithTheControlAsSender()
        {
            var control = new AxXrMapLib.AxXr();
            object moveSender = null, drawSender = null;
            AxXrMapLib._IXrMapControlEvents_OnMouseMoveEvent move = null;
            System.EventArgs draw = null;
            control.OnMouseMove += (s, e) => { moveSender = s; move = e; };
            control.OnMapDrawCompleted += (s, e) => { drawSender = s; draw = e; };
            _IXrMapControlEvents sink = new AxXrMapLib.AxXrEventMulticaster(control);

            sink.OnMouseMove(12, -7, true, false);
            sink.OnMapDrawCompleted();
            sink.OnLButtonDown(1, 2, false, true);

            Assert.Same(control, moveSender);
            Assert.Equal(new object[] { 12, -7, true, false }, new object[] { move.x, move.y, move.ctrlPressed, move.shiftPressed });
            Assert.Same(control, drawSender);
            Assert.NotNull(draw);
        }
    }
}
