#pragma warning disable 1591

namespace AxXrMapLib
{

    /// <summary>
    /// The Windows Forms wrapper of the native map control. The CLSID is the library's own, since
    /// the native one is not known here. The control's callbacks reach this class through an
    /// AxXrEventMulticaster sink and come out as the events below, with this control as sender.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{b60e0023-6b70-4127-b1db-0c1e282a8528}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxXr : System.Windows.Forms.AxHost
    {

        /// <summary>
        /// Native control object as returned by GetOcx. It is null until AttachInterfaces runs, and
        /// CreateSink uses it as the event source, so the sink can only be connected after it is
        /// set.
        /// </summary>
        private object ocx;

        /// <summary>
        /// Sink that receives the COM callbacks. It is held in a field so this control keeps it
        /// referenced while the connection lasts, and it holds this control back as its parent.
        /// </summary>
        private AxXrMapLib.AxXrEventMulticaster eventMulticaster;

        /// <summary>
        /// Subscription handle made in CreateSink. DetachSink disconnects through it, so it must
        /// already be set when DetachSink runs.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The string handed to AxHost is the same CLSID as in the class attribute, written without
        /// braces; AxHost uses it to create the native control.
        /// </summary>
        public AxXr() :
                base("b60e0023-6b70-4127-b1db-0c1e282a8528")
        {
        }

        /// <summary>
        /// Raised with the layer name when the native control reports a failed layer connection.
        /// Like every event here, its sender is this AxXr, not the native object.
        /// </summary>
        public event AxXrMapLib._IXrMapControlEvents_OnLayerConnectionErrorEventHandler OnLayerConnectionError;

        public event AxXrMapLib._IXrMapControlEvents_OnLayerConnectionCompletedEventHandler OnLayerConnectionCompleted;

        /// <summary>
        /// Events whose native callback has no arguments use System.EventHandler, and each firing
        /// receives a fresh EventArgs.
        /// </summary>
        public event System.EventHandler OnMapDrawCompleted;

        /// <summary>
        /// Declared new because Control already has a protected OnMouseMove method. Inside this
        /// class and its subclasses the name now means this event, while the inherited method still
        /// runs for Windows Forms mouse handling.
        /// </summary>
        public new event AxXrMapLib._IXrMapControlEvents_OnMouseMoveEventHandler OnMouseMove;

        public event AxXrMapLib._IXrMapControlEvents_OnLButtonDownEventHandler OnLButtonDown;

        public event AxXrMapLib._IXrMapControlEvents_OnLButtonUpEventHandler OnLButtonUp;

        public event AxXrMapLib._IXrMapControlEvents_OnExtensionCompletedEventHandler OnExtensionCompleted;

        public event System.EventHandler OnEditSelectionChanged;

        public event System.EventHandler OnEditSelectionChanging;

        public event System.EventHandler OnEditBeforeDeleteRows;

        public event AxXrMapLib._IXrMapControlEvents_OnEditAddedRowEventHandler OnEditAddedRow;

        public event System.EventHandler OnEditDeletedRows;

        public event System.EventHandler OnEditModifiedRows;

        public event System.EventHandler OnBeforeMapDrawing;

        /// <summary>
        /// Handlers receive the device context that the native control passes, as an int, in its
        /// OnCustomDraw callback.
        /// </summary>
        public event AxXrMapLib._IXrMapControlEvents_OnCustomDrawEventHandler OnCustomDraw;

        public event AxXrMapLib._IXrMapControlEvents_OnRButtonDownEventHandler OnRButtonDown;

        public event AxXrMapLib._IXrMapControlEvents_OnRButtonUpEventHandler OnRButtonUp;

        public event AxXrMapLib._IXrMapControlEvents_OnLButtonDoubleClickEventHandler OnLButtonDoubleClick;

        public event AxXrMapLib._IXrMapControlEvents_OnRButtonDoubleClickEventHandler OnRButtonDoubleClick;

        /// <summary>
        /// Also declared new, hiding Control's protected OnMouseWheel method. It carries the wheel
        /// delta and the modifier flags from the native control rather than a MouseEventArgs.
        /// </summary>
        public new event AxXrMapLib._IXrMapControlEvents_OnMouseWheelEventHandler OnMouseWheel;

        /// <summary>
        /// Called by AxHost once the native control exists: the sink is connected to the control's
        /// source interface, and stays connected until DetachSink.
        /// </summary>
        protected override void CreateSink()
        {
            this.eventMulticaster = new AxXrMapLib.AxXrEventMulticaster(this);
            // The third argument names the COM event interface to subscribe to. The multicaster
            // implements that interface, so the native control can call its methods directly.
            this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XrMapLib._IXrMapControlEvents));
        }

        /// <summary>
        /// Ends the subscription made in CreateSink. After this, native callbacks no longer reach
        /// the multicaster, so none of the events above fire.
        /// </summary>
        protected override void DetachSink()
        {
            this.cookie.Disconnect();
        }

        /// <summary>
        /// Keeps the native COM object for CreateSink, which needs it as the connection point
        /// source.
        /// </summary>
        protected override void AttachInterfaces()
        {
            this.ocx = this.GetOcx();
        }

        /// <summary>
        /// Called only by the multicaster. The null check means a callback with no subscribed
        /// handler is simply dropped. Every Raise method below follows the same pattern and passes
        /// sender and e through unchanged.
        /// </summary>
        internal void RaiseOnOnLayerConnectionError(object sender, AxXrMapLib._IXrMapControlEvents_OnLayerConnectionErrorEvent e)
        {
            if (this.OnLayerConnectionError != null)
            {
                this.OnLayerConnectionError(sender, e);
            }
        }

        internal void RaiseOnOnLayerConnectionCompleted(object sender, AxXrMapLib._IXrMapControlEvents_OnLayerConnectionCompletedEvent e)
        {
            if (this.OnLayerConnectionCompleted != null)
            {
                this.OnLayerConnectionCompleted(sender, e);
            }
        }

        /// <summary>
        /// The sender here is whatever the caller passes; the multicaster always passes the AxXr
        /// itself.
        /// </summary>
        internal void RaiseOnOnMapDrawCompleted(object sender, System.EventArgs e)
        {
            if (this.OnMapDrawCompleted != null)
            {
                this.OnMapDrawCompleted(sender, e);
            }
        }

        /// <summary>
        /// Runs once per native mouse-move callback, so any handler attached here runs at that same
        /// rate.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, AxXrMapLib._IXrMapControlEvents_OnMouseMoveEvent e)
        {
            if (this.OnMouseMove != null)
            {
                this.OnMouseMove(sender, e);
            }
        }

        internal void RaiseOnOnLButtonDown(object sender, AxXrMapLib._IXrMapControlEvents_OnLButtonDownEvent e)
        {
            if (this.OnLButtonDown != null)
            {
                this.OnLButtonDown(sender, e);
            }
        }

        internal void RaiseOnOnLButtonUp(object sender, AxXrMapLib._IXrMapControlEvents_OnLButtonUpEvent e)
        {
            if (this.OnLButtonUp != null)
            {
                this.OnLButtonUp(sender, e);
            }
        }

        internal void RaiseOnOnExtensionCompleted(object sender, AxXrMapLib._IXrMapControlEvents_OnExtensionCompletedEvent e)
        {
            if (this.OnExtensionCompleted != null)
            {
                this.OnExtensionCompleted(sender, e);
            }
        }

        /// <summary>
        /// Changing and Changed are separate events. Which one fires first, and whether both fire,
        /// is decided by the native control, not here.
        /// </summary>
        internal void RaiseOnOnEditSelectionChanged(object sender, System.EventArgs e)
        {
            if (this.OnEditSelectionChanged != null)
            {
                this.OnEditSelectionChanged(sender, e);
            }
        }

        internal void RaiseOnOnEditSelectionChanging(object sender, System.EventArgs e)
        {
            if (this.OnEditSelectionChanging != null)
            {
                this.OnEditSelectionChanging(sender, e);
            }
        }

        /// <summary>
        /// Fires with no data, so a handler cannot learn from the arguments which rows are about to
        /// be deleted.
        /// </summary>
        internal void RaiseOnOnEditBeforeDeleteRows(object sender, System.EventArgs e)
        {
            if (this.OnEditBeforeDeleteRows != null)
            {
                this.OnEditBeforeDeleteRows(sender, e);
            }
        }

        /// <summary>
        /// The added row's fID travels inside the argument object; this method does not look at it.
        /// </summary>
        internal void RaiseOnOnEditAddedRow(object sender, AxXrMapLib._IXrMapControlEvents_OnEditAddedRowEvent e)
        {
            if (this.OnEditAddedRow != null)
            {
                this.OnEditAddedRow(sender, e);
            }
        }

        internal void RaiseOnOnEditDeletedRows(object sender, System.EventArgs e)
        {
            if (this.OnEditDeletedRows != null)
            {
                this.OnEditDeletedRows(sender, e);
            }
        }

        internal void RaiseOnOnEditModifiedRows(object sender, System.EventArgs e)
        {
            if (this.OnEditModifiedRows != null)
            {
                this.OnEditModifiedRows(sender, e);
            }
        }

        internal void RaiseOnOnBeforeMapDrawing(object sender, System.EventArgs e)
        {
            if (this.OnBeforeMapDrawing != null)
            {
                this.OnBeforeMapDrawing(sender, e);
            }
        }

        /// <summary>
        /// The device context in e is passed on without any conversion.
        /// </summary>
        internal void RaiseOnOnCustomDraw(object sender, AxXrMapLib._IXrMapControlEvents_OnCustomDrawEvent e)
        {
            if (this.OnCustomDraw != null)
            {
                this.OnCustomDraw(sender, e);
            }
        }

        internal void RaiseOnOnRButtonDown(object sender, AxXrMapLib._IXrMapControlEvents_OnRButtonDownEvent e)
        {
            if (this.OnRButtonDown != null)
            {
                this.OnRButtonDown(sender, e);
            }
        }

        internal void RaiseOnOnRButtonUp(object sender, AxXrMapLib._IXrMapControlEvents_OnRButtonUpEvent e)
        {
            if (this.OnRButtonUp != null)
            {
                this.OnRButtonUp(sender, e);
            }
        }

        internal void RaiseOnOnLButtonDoubleClick(object sender, AxXrMapLib._IXrMapControlEvents_OnLButtonDoubleClickEvent e)
        {
            if (this.OnLButtonDoubleClick != null)
            {
                this.OnLButtonDoubleClick(sender, e);
            }
        }

        internal void RaiseOnOnRButtonDoubleClick(object sender, AxXrMapLib._IXrMapControlEvents_OnRButtonDoubleClickEvent e)
        {
            if (this.OnRButtonDoubleClick != null)
            {
                this.OnRButtonDoubleClick(sender, e);
            }
        }

        /// <summary>
        /// Last of the Raise methods. Adding a native event here needs an event, a Raise method, an
        /// argument class, a delegate and a multicaster method, each written by hand.
        /// </summary>
        internal void RaiseOnOnMouseWheel(object sender, AxXrMapLib._IXrMapControlEvents_OnMouseWheelEvent e)
        {
            if (this.OnMouseWheel != null)
            {
                this.OnMouseWheel(sender, e);
            }
        }
    }


    /// <summary>
    /// Argument class for OnLayerConnectionError, with a public field set once in the constructor.
    /// The multicaster never reads it back, so a handler that changes layerName has no effect on
    /// the native control.
    /// </summary>
    public class _IXrMapControlEvents_OnLayerConnectionErrorEvent
    {
        public string layerName;

        public _IXrMapControlEvents_OnLayerConnectionErrorEvent(string layerName)
        {
            this.layerName = layerName;
        }
    }

    /// <summary>
    /// Same shape as the error class. A null layer name from the callback stays null.
    /// </summary>
    public class _IXrMapControlEvents_OnLayerConnectionCompletedEvent
    {
        public string layerName;

        public _IXrMapControlEvents_OnLayerConnectionCompletedEvent(string layerName)
        {
            this.layerName = layerName;
        }
    }
    
    /// <summary>
    /// Shared shape of the pointer argument classes: x and y as the native control passes them,
    /// plus whether Ctrl and Shift were held. Nothing here converts or checks the values.
    /// </summary>
    public class _IXrMapControlEvents_OnMouseMoveEvent
    {
        public int x;
        public int y;
        public bool ctrlPressed;
        public bool shiftPressed;
        
        public _IXrMapControlEvents_OnMouseMoveEvent(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            this.x = x;
            this.y = y;
            this.ctrlPressed = ctrlPressed;
            this.shiftPressed = shiftPressed;
        }
    }

    /// <summary>
    /// Same fields as the mouse-move class. Each button event has its own class, so a handler type
    /// cannot be reused across button events.
    /// </summary>
    public class _IXrMapControlEvents_OnLButtonDownEvent
    {
        public int x;
        public int y;
        public bool ctrlPressed;
        public bool shiftPressed;
        
        public _IXrMapControlEvents_OnLButtonDownEvent(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            this.x = x;
            this.y = y;
            this.ctrlPressed = ctrlPressed;
            this.shiftPressed = shiftPressed;
        }
    }

    /// <summary>
    /// Values are copied from the callback arguments into public fields and are not read again by
    /// the sink.
    /// </summary>
    public class _IXrMapControlEvents_OnLButtonUpEvent
    {
        public int x;
        public int y;
        public bool ctrlPressed;
        public bool shiftPressed;
        
        public _IXrMapControlEvents_OnLButtonUpEvent(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            this.x = x;
            this.y = y;
            this.ctrlPressed = ctrlPressed;
            this.shiftPressed = shiftPressed;
        }
    }

    /// <summary>
    /// extensionID is stored as given, and a null string from the callback stays null.
    /// </summary>
    public class _IXrMapControlEvents_OnExtensionCompletedEvent
    {
        public string extensionID;

        public _IXrMapControlEvents_OnExtensionCompletedEvent(string extensionID)
        {
            this.extensionID = extensionID;
        }
    }

    /// <summary>
    /// fID is the int that the native control passes for the added row; nothing here checks it.
    /// </summary>
    public class _IXrMapControlEvents_OnEditAddedRowEvent
    {
        public int fID;

        public _IXrMapControlEvents_OnEditAddedRowEvent(int fID)
        {
            this.fID = fID;
        }
    }

    /// <summary>
    /// hDC is held as a 32-bit int, as the COM callback delivers it. A handler that needs an IntPtr
    /// must convert it itself.
    /// </summary>
    public class _IXrMapControlEvents_OnCustomDrawEvent
    {
        public int hDC;

        public _IXrMapControlEvents_OnCustomDrawEvent(int hDC)
        {
            this.hDC = hDC;
        }
    }

    /// <summary>
    /// Right-button counterpart of the left-button classes, with identical fields.
    /// </summary>
    public class _IXrMapControlEvents_OnRButtonDownEvent
    {
        public int x;
        public int y;
        public bool ctrlPressed;
        public bool shiftPressed;
        
        public _IXrMapControlEvents_OnRButtonDownEvent(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            this.x = x;
            this.y = y;
            this.ctrlPressed = ctrlPressed;
            this.shiftPressed = shiftPressed;
        }
    }

    public class _IXrMapControlEvents_OnRButtonUpEvent
    {
        public int x;
        public int y;
        public bool ctrlPressed;
        public bool shiftPressed;
        
        public _IXrMapControlEvents_OnRButtonUpEvent(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            this.x = x;
            this.y = y;
            this.ctrlPressed = ctrlPressed;
            this.shiftPressed = shiftPressed;
        }
    }

    /// <summary>
    /// Double-click classes carry the same four values as single clicks; nothing in them shows
    /// which click came first.
    /// </summary>
    public class _IXrMapControlEvents_OnLButtonDoubleClickEvent
    {
        public int x;
        public int y;
        public bool ctrlPressed;
        public bool shiftPressed;
        
        public _IXrMapControlEvents_OnLButtonDoubleClickEvent(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            this.x = x;
            this.y = y;
            this.ctrlPressed = ctrlPressed;
            this.shiftPressed = shiftPressed;
        }
    }

    public class _IXrMapControlEvents_OnRButtonDoubleClickEvent
    {
        public int x;
        public int y;
        public bool ctrlPressed;
        public bool shiftPressed;
        
        public _IXrMapControlEvents_OnRButtonDoubleClickEvent(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            this.x = x;
            this.y = y;
            this.ctrlPressed = ctrlPressed;
            this.shiftPressed = shiftPressed;
        }
    }

    /// <summary>
    /// Unlike the button classes it has no position, only the delta and the modifier flags.
    /// </summary>
    public class _IXrMapControlEvents_OnMouseWheelEvent
    {
        public int delta;
        public bool ctrlPressed;
        public bool shiftPressed;
        
        public _IXrMapControlEvents_OnMouseWheelEvent(int delta, bool ctrlPressed, bool shiftPressed)
        {
            this.delta = delta;
            this.ctrlPressed = ctrlPressed;
            this.shiftPressed = shiftPressed;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from exposing a class interface, so the native
    /// control reaches this object only through the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxXrEventMulticaster : XrMapLib._IXrMapControlEvents
    {
        
        /// <summary>
        /// The AxXr whose Raise methods receive every callback. It is also passed as sender, so
        /// handlers see the wrapper rather than the sink.
        /// </summary>
        private AxXrMapLib.AxXr parent;
        
        /// <summary>
        /// Created by AxXr.CreateSink with the control itself; parent is not checked for null.
        /// </summary>
        public AxXrEventMulticaster(AxXrMapLib.AxXr parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Each callback method follows one path: wrap the COM arguments in a new argument object,
        /// then hand it to the parent's matching Raise method. The methods are virtual, so a
        /// subclass can override one to filter or reshape a callback.
        /// </summary>
        public virtual void OnLayerConnectionError(string layerName)
        {
            AxXrMapLib._IXrMapControlEvents_OnLayerConnectionErrorEvent e = new AxXrMapLib._IXrMapControlEvents_OnLayerConnectionErrorEvent(layerName);
            parent.RaiseOnOnLayerConnectionError(parent, e);
        }
        
        public virtual void OnLayerConnectionCompleted(string layerName)
        {
            AxXrMapLib._IXrMapControlEvents_OnLayerConnectionCompletedEvent e = new AxXrMapLib._IXrMapControlEvents_OnLayerConnectionCompletedEvent(layerName);
            parent.RaiseOnOnLayerConnectionCompleted(parent, e);
        }
        
        /// <summary>
        /// Callbacks without arguments create a new EventArgs each time before raising.
        /// </summary>
        public virtual void OnMapDrawCompleted()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnMapDrawCompleted(parent, e);
        }
        
        /// <summary>
        /// Each mouse callback allocates a new argument object even when no handler is attached,
        /// because the null check happens only in the parent.
        /// </summary>
        public virtual void OnMouseMove(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            AxXrMapLib._IXrMapControlEvents_OnMouseMoveEvent e = new AxXrMapLib._IXrMapControlEvents_OnMouseMoveEvent(x, y, ctrlPressed, shiftPressed);
            parent.RaiseOnOnMouseMove(parent, e);
        }
        
        public virtual void OnLButtonDown(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            AxXrMapLib._IXrMapControlEvents_OnLButtonDownEvent e = new AxXrMapLib._IXrMapControlEvents_OnLButtonDownEvent(x, y, ctrlPressed, shiftPressed);
            parent.RaiseOnOnLButtonDown(parent, e);
        }

        public virtual void OnLButtonUp(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            AxXrMapLib._IXrMapControlEvents_OnLButtonUpEvent e = new AxXrMapLib._IXrMapControlEvents_OnLButtonUpEvent(x, y, ctrlPressed, shiftPressed);
            parent.RaiseOnOnLButtonUp(parent, e);
        }

        public virtual void OnExtensionCompleted(string extensionID)
        {
            AxXrMapLib._IXrMapControlEvents_OnExtensionCompletedEvent e = new AxXrMapLib._IXrMapControlEvents_OnExtensionCompletedEvent(extensionID);
            parent.RaiseOnOnExtensionCompleted(parent, e);
        }
        
        public virtual void OnEditSelectionChanged()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnEditSelectionChanged(parent, e);
        }
        
        public virtual void OnEditSelectionChanging()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnEditSelectionChanging(parent, e);
        }
        
        public virtual void OnEditBeforeDeleteRows()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnEditBeforeDeleteRows(parent, e);
        }
        
        /// <summary>
        /// The row id goes straight into the argument object with no lookup or validation.
        /// </summary>
        public virtual void OnEditAddedRow(int fID)
        {
            AxXrMapLib._IXrMapControlEvents_OnEditAddedRowEvent e = new AxXrMapLib._IXrMapControlEvents_OnEditAddedRowEvent(fID);
            parent.RaiseOnOnEditAddedRow(parent, e);
        }
        
        public virtual void OnEditDeletedRows()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnEditDeletedRows(parent, e);
        }
        
        public virtual void OnEditModifiedRows()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnEditModifiedRows(parent, e);
        }
        
        public virtual void OnBeforeMapDrawing()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnBeforeMapDrawing(parent, e);
        }
        
        /// <summary>
        /// hDC is passed through unchanged as an int.
        /// </summary>
        public virtual void OnCustomDraw(int hDC)
        {
            AxXrMapLib._IXrMapControlEvents_OnCustomDrawEvent e = new AxXrMapLib._IXrMapControlEvents_OnCustomDrawEvent(hDC);
            parent.RaiseOnOnCustomDraw(parent, e);
        }
        
        public virtual void OnRButtonDown(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            AxXrMapLib._IXrMapControlEvents_OnRButtonDownEvent e = new AxXrMapLib._IXrMapControlEvents_OnRButtonDownEvent(x, y, ctrlPressed, shiftPressed);
            parent.RaiseOnOnRButtonDown(parent, e);
        }

        public virtual void OnRButtonUp(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            AxXrMapLib._IXrMapControlEvents_OnRButtonUpEvent e = new AxXrMapLib._IXrMapControlEvents_OnRButtonUpEvent(x, y, ctrlPressed, shiftPressed);
            parent.RaiseOnOnRButtonUp(parent, e);
        }
        
        public virtual void OnLButtonDoubleClick(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            AxXrMapLib._IXrMapControlEvents_OnLButtonDoubleClickEvent e = new AxXrMapLib._IXrMapControlEvents_OnLButtonDoubleClickEvent(x, y, ctrlPressed, shiftPressed);
            parent.RaiseOnOnLButtonDoubleClick(parent, e);
        }
        
        public virtual void OnRButtonDoubleClick(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            AxXrMapLib._IXrMapControlEvents_OnRButtonDoubleClickEvent e = new AxXrMapLib._IXrMapControlEvents_OnRButtonDoubleClickEvent(x, y, ctrlPressed, shiftPressed);
            parent.RaiseOnOnRButtonDoubleClick(parent, e);
        }
        
        /// <summary>
        /// Wheel callbacks carry no position, only delta and the two modifier flags.
        /// </summary>
        public virtual void OnMouseWheel(int delta, bool ctrlPressed, bool shiftPressed)
        {
            AxXrMapLib._IXrMapControlEvents_OnMouseWheelEvent e = new AxXrMapLib._IXrMapControlEvents_OnMouseWheelEvent(delta, ctrlPressed, shiftPressed);
            parent.RaiseOnOnMouseWheel(parent, e);
        }
    }

    /// <summary>
    /// Every delegate below takes the sender, which the multicaster sets to the AxXr, and the
    /// argument class with the matching name.
    /// </summary>
    public delegate void _IXrMapControlEvents_OnCustomDrawEventHandler(
            object sender, AxXrMapLib._IXrMapControlEvents_OnCustomDrawEvent e);

    public delegate void _IXrMapControlEvents_OnEditAddedRowEventHandler(
            object sender, AxXrMapLib._IXrMapControlEvents_OnEditAddedRowEvent e);

    public delegate void _IXrMapControlEvents_OnExtensionCompletedEventHandler(
            object sender, AxXrMapLib._IXrMapControlEvents_OnExtensionCompletedEvent e);

    public delegate void _IXrMapControlEvents_OnLButtonDoubleClickEventHandler(
            object sender, AxXrMapLib._IXrMapControlEvents_OnLButtonDoubleClickEvent e);

    public delegate void _IXrMapControlEvents_OnLButtonDownEventHandler(
            object sender, AxXrMapLib._IXrMapControlEvents_OnLButtonDownEvent e);

    public delegate void _IXrMapControlEvents_OnLButtonUpEventHandler(
            object sender, AxXrMapLib._IXrMapControlEvents_OnLButtonUpEvent e);

    public delegate void _IXrMapControlEvents_OnLayerConnectionCompletedEventHandler(
            object sender, AxXrMapLib._IXrMapControlEvents_OnLayerConnectionCompletedEvent e);

    public delegate void _IXrMapControlEvents_OnLayerConnectionErrorEventHandler(
            object sender, AxXrMapLib._IXrMapControlEvents_OnLayerConnectionErrorEvent e);

    public delegate void _IXrMapControlEvents_OnMouseMoveEventHandler(
            object sender, AxXrMapLib._IXrMapControlEvents_OnMouseMoveEvent e);

    public delegate void _IXrMapControlEvents_OnMouseWheelEventHandler(
            object sender, AxXrMapLib._IXrMapControlEvents_OnMouseWheelEvent e);

    public delegate void _IXrMapControlEvents_OnRButtonDoubleClickEventHandler(
            object sender, AxXrMapLib._IXrMapControlEvents_OnRButtonDoubleClickEvent e);

    public delegate void _IXrMapControlEvents_OnRButtonDownEventHandler(
            object sender, AxXrMapLib._IXrMapControlEvents_OnRButtonDownEvent e);

    /// <summary>
    /// Last of the event delegates. The events that carry no data use System.EventHandler instead
    /// of a delegate declared here.
    /// </summary>
    public delegate void _IXrMapControlEvents_OnRButtonUpEventHandler(
            object sender, AxXrMapLib._IXrMapControlEvents_OnRButtonUpEvent e);
}

#pragma warning restore 1591
