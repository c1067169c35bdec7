#pragma warning disable CS1591

namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no InterfaceType attribute a ComImport interface is treated as dual, so calls bind
    /// early through vtable slots taken from the order in which methods are declared, not from
    /// their DispId values. Reordering or inserting members in any interface here would send calls
    /// to other native methods. DispId matters only to late-bound IDispatch callers. Since
    /// PreserveSig is not set, a failing HRESULT surfaces as a COMException, and each declared
    /// return type stands for the native out-retval value.
    /// </summary>
    [ComImport()]
    [Guid("8F10B1F0-CAF4-454E-9E12-0CF9A45BE3FD")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IMapThemeSimilarity
    {

        /// <summary>
        /// The string crosses as a BSTR that the marshaler allocates and frees around the call, and
        /// the three symbols cross as interface pointers. The bool result comes back as a
        /// VARIANT_BOOL; an error reported through HRESULT raises an exception instead of returning
        /// false.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool AddStandard([In(), MarshalAs(UnmanagedType.BStr)] string Standard, [In(), MarshalAs(UnmanagedType.Interface)] FillSymbol FS, [In(), MarshalAs(UnmanagedType.Interface)] LineSymbol LS, [In(), MarshalAs(UnmanagedType.Interface)] PointSymbol PS);

        /// <summary>
        /// Takes only the string, so the caller identifies the entry by the same Standard value it
        /// passed to AddStandard. The void return gives no sign of whether that value was present.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveStandard([In(), MarshalAs(UnmanagedType.BStr)] string Standard);
    }

    /// <summary>
    /// Shares SetMargin and SetFullClientSize with the solid-color fill box and text legend element
    /// interfaces, yet each has its own GUID. An object obtained as one can be cast to another only
    /// if the native object also answers QueryInterface for that GUID.
    /// </summary>
    [ComImport()]
    [Guid("EDB6172D-046C-4CA5-A449-7740AA84C18F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPieChartLegendElement
    {

        /// <summary>
        /// The four ints go by position in Top, Right, Bottom, Left order, clockwise from the top,
        /// so swapping arguments changes which side gets which margin.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetMargin([In()] int Top, [In()] int Right, [In()] int Bottom, [In()] int Left);

        /// <summary>
        /// Width and height flags are independent; passing true and false applies the first flag
        /// only to width.
        /// </summary>
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetFullClientSize([In()] bool bFullToClientWidth, [In()] bool bFullToClientHeight);

        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetChartLayer([In(), MarshalAs(UnmanagedType.Interface)] ChartLayer pLayer);
    }

    /// <summary>
    /// Points are exchanged as a whole CoordList, read through GetPointListAsCopy and written
    /// through SetPointList, rather than one coordinate at a time.
    /// </summary>
    [ComImport()]
    [Guid("0A71DB17-0ADA-4F8A-AFDD-4DC2AC80DE12")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPointGraphicElement
    {

        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CoordList GetPointListAsCopy();

        /// <summary>
        /// Returns a VARIANT_BOOL result separate from any HRESULT failure, so a false value and an
        /// exception are two different outcomes for the caller to handle.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SetPointList([In(), MarshalAs(UnmanagedType.Interface)] CoordList Coords);
    }
    
    /// <summary>
    /// Both methods take a ResourceName string of the same form that IResources uses in
    /// AddImageResource, AddShapeResource, GetResource and RemoveResource, together with a
    /// Resources object.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("A943C2B0-3B28-43C1-8296-1614BA999958")]
    public interface IPointSymbol
    {

        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SetImage([In(), MarshalAs(UnmanagedType.BStr)] string ResourceName, [In(), MarshalAs(UnmanagedType.Interface)] Resources ResourcesMan);

        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SetShape([In(), MarshalAs(UnmanagedType.BStr)] string ResourceName, [In(), MarshalAs(UnmanagedType.Interface)] Resources ResourceMan);
    }

    /// <summary>
    /// Polygons are exchanged as a CoordListCollection, a collection of coordinate lists, in both
    /// directions.
    /// </summary>
    [ComImport()]
    [Guid("6DDA2583-1824-4AAE-9D7A-314C317F909F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPolygonGraphicElement
    {

        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SetPolygonList([In(), MarshalAs(UnmanagedType.Interface)] CoordListCollection CoordsList);

        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CoordListCollection GetPolygonListAsCopy();
    }

    /// <summary>
    /// Mirrors the polygon interface with a CoordListCollection in both directions, but the getter
    /// is declared first, and vtable slots follow declaration order.
    /// </summary>
    [ComImport()]
    [Guid("00E1BE77-2207-4653-972D-F269A1C6D3A8")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPolylineGraphicElement
    {

        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CoordListCollection GetPolylineListAsCopy();

        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SetPolylineList([In(), MarshalAs(UnmanagedType.Interface)] CoordListCollection CoordsList);
    }

    /// <summary>
    /// A projection is configured through one of four setters, taking three, seven, ten or no
    /// doubles, and then applied to coordinates through Transform.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("13D18505-09B9-4BA8-8281-88F7B312621A")]
    public interface IProjection
    {

        /// <summary>
        /// Returns void and takes a single Coord, so any per-call result can only be seen through
        /// the passed Coord object or the projection itself.
        /// </summary>
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Transform([In(), MarshalAs(UnmanagedType.Interface)] Coord pCoord);

        /// <summary>
        /// Each conversion is a native call across the COM boundary, so a loop over many values
        /// pays that cost once per value.
        /// </summary>
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double DEG2RAD([In()] double Degree);

        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double RAD2DEG([In()] double Radian);

        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Set3Parameters([In()] double dX, [In()] double dY, [In()] double dZ);

        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Set7Parameters([In()] double dX, [In()] double dY, [In()] double dZ, [In()] double Rx, [In()] double Ry, [In()] double Rz, [In()] double Scale);

        /// <summary>
        /// Takes ten doubles by position; the first seven match Set7Parameters in name and order,
        /// followed by Xo, Yo and Zo.
        /// </summary>
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Set10Parameters([In()] double dX, [In()] double dY, [In()] double dZ, [In()] double Rx, [In()] double Ry, [In()] double Rz, [In()] double Scale, [In()] double Xo, [In()] double Yo, [In()] double Zo);
        
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetNoParameter();
    }

    /// <summary>
    /// Corners are read back as Coord objects but written as raw X and Y doubles, so getters and
    /// setters are not symmetric in type.
    /// </summary>
    [ComImport()]
    [Guid("AEF5B531-8A50-4788-A760-6DB0F2D0E410")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IRectangleGraphicElement
    {

        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Coord GetLeftLowerCorner();

        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Coord GetRightUpperCorner();

        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetLeftLowerCorner([In()] double X, [In()] double Y);

        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetRightUpperCorner([In()] double X, [In()] double Y);
    }

    /// <summary>
    /// Resources are keyed by a BSTR ResourceName across add, get and remove. Image resources are
    /// added from a ConnectionString, and shape resources from a ShapeResource object.
    /// </summary>
    [ComImport()]
    [Guid("06DDA6F5-897F-49E1-91D0-FD0C8E5ADB2E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IResources
    {

        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool AddImageResource([In(), MarshalAs(UnmanagedType.BStr)] string ResourceName, [In(), MarshalAs(UnmanagedType.BStr)] string ConnectionString);

        /// <summary>
        /// A caller gets an iterator object here and then passes that same object to
        /// NextIteratorForImage on each step; the loop shape rests on the native meaning of the
        /// bool it returns.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ResourceIterator ResetIterator();

        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool NextIteratorForImage([In(), MarshalAs(UnmanagedType.Interface)] ResourceIterator pIter);

        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveResource([In(), MarshalAs(UnmanagedType.BStr)] string ResourceName);

        /// <summary>
        /// Returns a ResourceIterator for a single named resource, the same type that ResetIterator
        /// returns.
        /// </summary>
        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ResourceIterator GetResource([In(), MarshalAs(UnmanagedType.BStr)] string ResourceName);

        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool AddShapeResource([In(), MarshalAs(UnmanagedType.BStr)] string ResourceName, [In(), MarshalAs(UnmanagedType.Interface)] ShapeResource pShapeResource);
    }

    /// <summary>
    /// Each theme setter returns a different object type, MapTheme3D, MapThemeNone, MapThemeEqual,
    /// MapThemeSimilarity or MapThemeRange, so the caller must keep the returned wrapper to work
    /// with that theme.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("965BBAE7-86D5-4126-B820-9A8E85B260D0")]
    public interface IShapeMapLayer
    {

        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MapTheme3D Set3DTheme();

        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MapThemeNone SetNoneTheme();

        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool IsReference();

        /// <summary>
        /// The file name crosses as a BSTR; the bool result is the native outcome, and an HRESULT
        /// failure raises an exception instead.
        /// </summary>
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SaveToEsriShpFile([In(), MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MapThemeEqual SetEqualTheme();

        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MapThemeSimilarity SetSimilarityTheme();

        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MapThemeRange SetRangeTheme();
    }

    /// <summary>
    /// Takes graphic elements one at a time through AddElement; IResources.AddShapeResource accepts
    /// a ShapeResource under a name.
    /// </summary>
    [ComImport()]
    [Guid("5CF1DC63-D822-47FC-BFA2-3337CD23E72D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IShapeResource
    {

        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddElement([In(), MarshalAs(UnmanagedType.Interface)] GraphicElement pElement);
    }

    /// <summary>
    /// Vertices can be read by part and index or by a single vertex index. Geometry moves to and
    /// from a SpatialOperator through ToSpatialOperator and FromSpatialOperator, which lets the
    /// spatial operations run on a row.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("DEAEBD41-5BF5-42A3-BFEE-94E7E5CC7B77")]
    public interface IShapeRow
    {

        /// <summary>
        /// Use the count returned for a PartIndex to bound VertexIndex in GetVertexFromPart for
        /// that same part.
        /// </summary>
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetVertexCountFromPart([In()] int PartIndex);

        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Coord GetVertexFromPart([In()] int PartIndex, [In()] int VertexIndex);

        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Coord GetVertex([In()] int VertexIndex);

        /// <summary>
        /// Load returns a VARIANT_BOOL and Unload returns nothing, so only loading reports an
        /// outcome to the caller.
        /// </summary>
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Load();

        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Unload();

        [DispId(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SpatialOperator ToSpatialOperator();

        /// <summary>
        /// The bool result tells the caller whether the native side accepted the geometry; an
        /// HRESULT failure raises an exception instead.
        /// </summary>
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool FromSpatialOperator([In(), MarshalAs(UnmanagedType.Interface)] SpatialOperator pGeometry);
    }

    /// <summary>
    /// Rows are fetched one at a time by an integer FID; each call returns a ShapeRow wrapper.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("8BEC0892-F67A-4DCE-AFF9-ECD1685FCAAA")]
    public interface IShapeTable
    {

        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ShapeRow GetRow([In()] int FID);
    }

    [ComImport()]
    [Guid("20D51AD8-D989-433F-ACD3-9713B0D234B6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ISolidColorFillBoxLegendElement
    {

        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetMargin([In()] int Top, [In()] int Right, [In()] int Bottom, [In()] int Left);

        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetFullClientSize([In()] bool bFullToClientWidth, [In()] bool bFullToClientHeight);
    }

    /// <summary>
    /// Predicates such as Disjoint, Touch and Within return bool, while Buffer, ConvexHull,
    /// Intersection, Union, Difference and Simplify return another SpatialOperator. Results can
    /// therefore be chained, for example a.Union(b).Buffer(d, n), and each intermediate result
    /// holds its own wrapper.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("6BA5D2C6-FB48-459C-AFEA-64D026BD8A53")]
    public interface ISpatialOperator
    {

        /// <summary>
        /// Distance is a double and SegmentDetail an int, passed by value in that order.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SpatialOperator Buffer([In()] double Distance, [In()] int SegmentDetail);

        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Disjoint([In(), MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Touch([In(), MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Intersect([In(), MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Cross([In(), MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Within([In(), MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Contain([In(), MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Overlap([In(), MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

        /// <summary>
        /// The qualified XrMapLib.SpatialOperator names the same type as the unqualified
        /// SpatialOperator used elsewhere in this namespace.
        /// </summary>
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XrMapLib.SpatialOperator ConvexHull();

        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SpatialOperator Intersection([In(), MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SpatialOperator Union([In(), MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SpatialOperator Difference([In(), MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

        /// <summary>
        /// Returns the measure as a plain double rather than a geometry, unlike the other methods
        /// that take another operator.
        /// </summary>
        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double DistanceTo([In(), MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

        [DispId(21)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SpatialOperator Simplify([In()] double tolerance);

        /// <summary>
        /// Returns void, so any effect of Normalize can only be seen through later calls on the
        /// same operator.
        /// </summary>
        [DispId(24)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Normalize();
    }

    /// <summary>
    /// Carries the same SetMargin and SetFullClientSize pair as the other legend element
    /// interfaces, under its own GUID.
    /// </summary>
    [ComImport()]
    [Guid("D83E42DB-58A2-4CB3-8F48-DD2837100F9A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ITextLegendElement
    {
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetMargin([In()] int Top, [In()] int Right, [In()] int Bottom, [In()] int Left);

        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetFullClientSize([In()] bool bFullToClientWidth, [In()] bool bFullToClientHeight);
    }

    /// <summary>
    /// Acts as a factory: both methods build and return new native objects, a shapefile handler and
    /// a projection.
    /// </summary>
    [ComImport()]
    [Guid("8D1F7677-4324-4971-B31A-309F7C03D17D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ITool
    {

        /// <summary>
        /// The shape type is declared with ComAliasName to record its type-library name and crosses
        /// as its enum's integer value. The file name is a BSTR and the field set definition an
        /// interface pointer.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EsriShpFileHandler CreateEsriShpFileHandler([In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In(), ComAliasName("XrMapLib.XrShapeTypeEnum")] XrShapeTypeEnum ShapeType, [In(), MarshalAs(UnmanagedType.Interface)] FieldSetDefine FSD);

        /// <summary>
        /// Takes no arguments, so the returned projection starts without caller-supplied settings
        /// and is then configured through its own setters.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Projection CreateProjection();
    }

    /// <summary>
    /// The control's source interface, a pure dispinterface: the control calls a connected sink
    /// late-bound through IDispatch by DispId, so each callback keeps its own DispId. The native
    /// GUID is not known here; this one is the library's own.
    /// </summary>
    [ComImport()]
    [Guid("774CA4DB-7F63-4D9A-BF1D-8B3F80662BCE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IXrMapControlEvents
    {
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnLayerConnectionError([In(), MarshalAs(UnmanagedType.BStr)] string layerName);

        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnLayerConnectionCompleted([In(), MarshalAs(UnmanagedType.BStr)] string layerName);

        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnMapDrawCompleted();

        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnMouseMove([In()] int x, [In()] int y, [In()] bool ctrlPressed, [In()] bool shiftPressed);

        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnLButtonDown([In()] int x, [In()] int y, [In()] bool ctrlPressed, [In()] bool shiftPressed);

        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnLButtonUp([In()] int x, [In()] int y, [In()] bool ctrlPressed, [In()] bool shiftPressed);

        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnExtensionCompleted([In(), MarshalAs(UnmanagedType.BStr)] string extensionID);

        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnEditSelectionChanged();

        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnEditSelectionChanging();

        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnEditBeforeDeleteRows();

        [DispId(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnEditAddedRow([In()] int fID);

        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnEditDeletedRows();

        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnEditModifiedRows();

        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnBeforeMapDrawing();

        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnCustomDraw([In()] int hDC);

        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnRButtonDown([In()] int x, [In()] int y, [In()] bool ctrlPressed, [In()] bool shiftPressed);

        [DispId(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnRButtonUp([In()] int x, [In()] int y, [In()] bool ctrlPressed, [In()] bool shiftPressed);

        [DispId(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnLButtonDoubleClick([In()] int x, [In()] int y, [In()] bool ctrlPressed, [In()] bool shiftPressed);

        [DispId(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnRButtonDoubleClick([In()] int x, [In()] int y, [In()] bool ctrlPressed, [In()] bool shiftPressed);

        [DispId(20)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnMouseWheel([In()] int delta, [In()] bool ctrlPressed, [In()] bool shiftPressed);
    }

    /// <summary>
    /// The shape types of an Esri shapefile that ITool.CreateEsriShpFileHandler can create; each
    /// value is the shape type code that the shapefile's header records.
    /// </summary>
    [Guid("0EF36478-0C7E-4B27-BBC3-A55852EF5667")]
    public enum XrShapeTypeEnum
    {
        XrShapeTypePoint = 1,
        XrShapeTypePolyline = 3,
        XrShapeTypePolygon = 5,
    }
}
