/*
 * Declares the managed view of a COM pivot-table component: two dispatch event interfaces, two
 * vtable interfaces, one handler delegate per event method, and the reason enums the events carry.
 * No member has a managed body, so the runtime performs every call. On IPivotControlEvents and
 * IRangeEvents it calls through IDispatch::Invoke keyed by DispId. On IPivotCopy and
 * ISimpleDataConverter it calls through vtable slots in the order declared. Event arguments arrive
 * as plain values, and ref object slots let a handler pass a value back to the caller. GUIDs,
 * DispIds, slot order, parameter lists and enum numbers must all match the component exactly, or
 * calls bind to the wrong member or fail.
 */
namespace OWC10 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch-only interface, so each member is reached by its DispId and not by its position.
    /// Declaration order can change freely, but a DispId or parameter list cannot. Members are not
    /// listed in DispId order: 6003 and 6004 come first, and 1000 to 1011 sit in the middle.
    /// </summary>
    [ComImport()]
    [Guid("F5B39A87-1480-11D3-8549-00C04FAC67D7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IPivotControlEvents {
        
        /// <summary>
        /// PreserveSig keeps the void signature as declared, so no result code is turned into an
        /// exception. InternalCall with MethodCodeType.Runtime means the runtime supplies the call.
        /// The same pair repeats on every member of this interface.
        /// </summary>
        [DispId(6003)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectionChange();
        
        /// <summary>
        /// The reason arrives as an integer and is typed as PivotViewReasonEnum without a range
        /// check, so a value above 75 still reaches the handler as an unnamed member.
        /// </summary>
        [DispId(6004)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ViewChange(PivotViewReasonEnum Reason);
        
        /// <summary>
        /// Same shape as ViewChange, typed as PivotDataReasonEnum, whose numbering has no member
        /// for 18.
        /// </summary>
        [DispId(6007)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DataChange(PivotDataReasonEnum Reason);
        
        /// <summary>
        /// The reason uses PivotTableReasonEnum, which names only the values 0 to 3.
        /// </summary>
        [DispId(6021)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PivotTableChange(PivotTableReasonEnum Reason);
        
        /// <summary>
        /// BeforeQuery and Query hold adjacent DispIds 6043 and 6044. Nothing in these declarations
        /// enforces which one arrives first.
        /// </summary>
        [DispId(6043)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeQuery();
        
        [DispId(6044)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Query();
        
        /// <summary>
        /// OnConnect and OnDisconnect carry no arguments and use DispIds 6029 and 6030.
        /// </summary>
        [DispId(6029)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnConnect();
        
        [DispId(6030)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDisconnect();
        
        /// <summary>
        /// MouseDown, MouseMove and MouseUp share one by-value parameter list. Their DispIds are
        /// 6034, 6032 and 6033, so Move has the lowest number even though Down is declared first;
        /// match them by DispId, never by position.
        /// </summary>
        [DispId(6034)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseDown([In()] int Button, [In()] int Shift, [In()] int x, [In()] int y);
        
        [DispId(6032)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseMove([In()] int Button, [In()] int Shift, [In()] int x, [In()] int y);
        
        [DispId(6033)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseUp([In()] int Button, [In()] int Shift, [In()] int x, [In()] int y);
        
        /// <summary>
        /// Both parameters are by value with no ref slot, so a handler cannot send anything back
        /// for this event.
        /// </summary>
        [DispId(6035)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseWheel([In()] bool Page, [In()] int Count);
        
        /// <summary>
        /// Click and DblClick take no arguments and use the adjacent DispIds 6005 and 6006.
        /// </summary>
        [DispId(6005)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Click();
        
        [DispId(6006)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DblClick();
        
        /// <summary>
        /// Command is marshaled as a VARIANT (UnmanagedType.Struct), so it can hold any variant
        /// type. Enabled is a ref object marshaled as an interface pointer, which lets the handler
        /// replace what the caller reads after the call. CommandChecked and CommandTipText below
        /// follow the same shape with Checked and Caption.
        /// </summary>
        [DispId(1000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommandEnabled([MarshalAs(UnmanagedType.Struct)] object Command, [MarshalAs(UnmanagedType.Interface)] ref object Enabled);
        
        [DispId(1001)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommandChecked([MarshalAs(UnmanagedType.Struct)] object Command, [MarshalAs(UnmanagedType.Interface)] ref object Checked);
        
        [DispId(1002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommandTipText([MarshalAs(UnmanagedType.Struct)] object Command, [MarshalAs(UnmanagedType.Interface)] ref object Caption);
        
        /// <summary>
        /// Cancel is a ref slot the handler can overwrite. CommandExecute below passes Succeeded by
        /// value instead, so it has no write-back path.
        /// </summary>
        [DispId(1003)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommandBeforeExecute([MarshalAs(UnmanagedType.Struct)] object Command, [MarshalAs(UnmanagedType.Interface)] ref object Cancel);
        
        [DispId(1004)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommandExecute([MarshalAs(UnmanagedType.Struct)] object Command, bool Succeeded);
        
        /// <summary>
        /// The six keyboard members fill DispIds 1005 to 1010: BeforeKeyUp 1005, BeforeKeyDown
        /// 1006, BeforeKeyPress 1007, KeyUp 1008, KeyDown 1009 and KeyPress 1010. Only the Before
        /// forms carry a ref Cancel slot.
        /// </summary>
        [DispId(1009)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyDown(int KeyCode, int Shift);
        
        [DispId(1008)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyUp(int KeyCode, int Shift);
        
        [DispId(1010)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyPress(int KeyAscii);
        
        /// <summary>
        /// KeyCode and Shift are inputs only. Cancel is the single value the handler can return to
        /// the caller.
        /// </summary>
        [DispId(1006)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeKeyDown(int KeyCode, int Shift, [MarshalAs(UnmanagedType.Interface)] ref object Cancel);
        
        [DispId(1005)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeKeyUp(int KeyCode, int Shift, [MarshalAs(UnmanagedType.Interface)] ref object Cancel);
        
        [DispId(1007)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeKeyPress(int KeyAscii, [MarshalAs(UnmanagedType.Interface)] ref object Cancel);
        
        /// <summary>
        /// Two ref slots, Menu and Cancel, can both be replaced in one call, while x and y are
        /// by-value inputs.
        /// </summary>
        [DispId(1011)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeContextMenu(int x, int y, [MarshalAs(UnmanagedType.Interface)] ref object Menu, [MarshalAs(UnmanagedType.Interface)] ref object Cancel);
        
        /// <summary>
        /// The widest event: Selection and ActiveObject come in as by-value IDispatch pointers. The
        /// five ref slots InitialValue, ArrowMode, CaretPosition, Cancel and ErrorDescription can
        /// each be rewritten by the handler within the same call.
        /// </summary>
        [DispId(6045)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartEdit([MarshalAs(UnmanagedType.IDispatch)] object Selection, [MarshalAs(UnmanagedType.IDispatch)] object ActiveObject, [MarshalAs(UnmanagedType.Interface)] ref object InitialValue, [MarshalAs(UnmanagedType.Interface)] ref object ArrowMode, [MarshalAs(UnmanagedType.Interface)] ref object CaretPosition, [MarshalAs(UnmanagedType.Interface)] ref object Cancel, [MarshalAs(UnmanagedType.Interface)] ref object ErrorDescription);
        
        /// <summary>
        /// Accept is by value. FinalValue, Cancel and ErrorDescription are ref slots, matching the
        /// write-back pattern of StartEdit.
        /// </summary>
        [DispId(6046)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndEdit(bool Accept, [MarshalAs(UnmanagedType.Interface)] ref object FinalValue, [MarshalAs(UnmanagedType.Interface)] ref object Cancel, [MarshalAs(UnmanagedType.Interface)] ref object ErrorDescription);
        
        /// <summary>
        /// The ref slot ScreenTipText comes before the by-value SourceObject, and dispatch
        /// arguments are positional, so swapping them would misbind both.
        /// </summary>
        [DispId(6049)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeScreenTip([MarshalAs(UnmanagedType.Interface)] ref object ScreenTipText, [MarshalAs(UnmanagedType.IDispatch)] object SourceObject);
    }

    /// <summary>
    /// Although the type-library flags include FDual, InterfaceType is IUnknown. Render is
    /// therefore called through the first vtable slot after QueryInterface, AddRef and Release, and
    /// adding a member above it would shift that slot.
    /// </summary>
    [ComImport()]
    [Guid("CD44E547-FEC9-4ADC-AB6A-3129B44801BA")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPivotCopy {
        
        /// <summary>
        /// Without PreserveSig, a failing HRESULT is raised as an exception. Output is a BSTR
        /// passed in and copied back out. Optional and DefaultParameterValue record a default, so
        /// callers may leave the argument out. The DispId is metadata only here, because calls go
        /// by vtable slot.
        /// </summary>
        [DispId(0x60010000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Render([In()] int Format, [Optional()] [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("0")] ref string Output);
    }

    /// <summary>
    /// A dispatch interface with a single event, Change, at DispId 1510 with no arguments.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("B8891063-2B00-48EC-957F-6DEBEADE9D8B")]
    public interface IRangeEvents {
        
        [DispId(1510)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Change();
    }
    
    /// <summary>
    /// Each delegate from here on repeats the parameter list, including In and MarshalAs
    /// attributes, of the IPivotControlEvents member whose name follows the underscore. They are
    /// declared in alphabetical order, not in the interface's order. ComVisible(false) keeps them
    /// from being exposed to COM.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public delegate void IPivotControlEvents_BeforeContextMenuEventHandler(int x, int y, [MarshalAs(UnmanagedType.Interface)] ref object Menu, [MarshalAs(UnmanagedType.Interface)] ref object Cancel);

    /// <summary>
    /// Cancel must stay ref here as well, so a value a handler assigns is the one written back
    /// through the event call.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_BeforeKeyDownEventHandler(int KeyCode, int Shift, [MarshalAs(UnmanagedType.Interface)] ref object Cancel);

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_BeforeKeyPressEventHandler(int KeyAscii, [MarshalAs(UnmanagedType.Interface)] ref object Cancel);

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_BeforeKeyUpEventHandler(int KeyCode, int Shift, [MarshalAs(UnmanagedType.Interface)] ref object Cancel);
    
    /// <summary>
    /// Like Click, DblClick, OnConnect, OnDisconnect, Query and SelectionChange, this handler takes
    /// no parameters.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_BeforeQueryEventHandler();

    /// <summary>
    /// Parameter order mirrors BeforeScreenTip exactly: the ref ScreenTipText first, then the
    /// by-value SourceObject.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_BeforeScreenTipEventHandler([MarshalAs(UnmanagedType.Interface)] ref object ScreenTipText, [MarshalAs(UnmanagedType.IDispatch)] object SourceObject);

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_ClickEventHandler();

    /// <summary>
    /// Mirrors CommandBeforeExecute: Command as a VARIANT and a ref Cancel slot.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_CommandBeforeExecuteEventHandler([MarshalAs(UnmanagedType.Struct)] object Command, [MarshalAs(UnmanagedType.Interface)] ref object Cancel);

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_CommandCheckedEventHandler([MarshalAs(UnmanagedType.Struct)] object Command, [MarshalAs(UnmanagedType.Interface)] ref object Checked);

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_CommandEnabledEventHandler([MarshalAs(UnmanagedType.Struct)] object Command, [MarshalAs(UnmanagedType.Interface)] ref object Enabled);

    /// <summary>
    /// Succeeded is by value, so this is the one Command handler with no way to return a value.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_CommandExecuteEventHandler([MarshalAs(UnmanagedType.Struct)] object Command, bool Succeeded);

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_CommandTipTextEventHandler([MarshalAs(UnmanagedType.Struct)] object Command, [MarshalAs(UnmanagedType.Interface)] ref object Caption);

    /// <summary>
    /// The reason is typed as the enum, so a handler can switch on names. An unnamed number such as
    /// 18 still arrives and falls through to a default branch.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_DataChangeEventHandler(PivotDataReasonEnum Reason);

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_DblClickEventHandler();

    /// <summary>
    /// Keeps the three ref slots of EndEdit so that writes propagate back.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_EndEditEventHandler(bool Accept, [MarshalAs(UnmanagedType.Interface)] ref object FinalValue, [MarshalAs(UnmanagedType.Interface)] ref object Cancel, [MarshalAs(UnmanagedType.Interface)] ref object ErrorDescription);

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_KeyDownEventHandler(int KeyCode, int Shift);

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_KeyPressEventHandler(int KeyAscii);

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_KeyUpEventHandler(int KeyCode, int Shift);
    
    /// <summary>
    /// The In attributes are copied from the interface member, even though by-value ints are inputs
    /// in any case.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_MouseDownEventHandler([In()] int Button, [In()] int Shift, [In()] int x, [In()] int y);

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_MouseMoveEventHandler([In()] int Button, [In()] int Shift, [In()] int x, [In()] int y);

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_MouseUpEventHandler([In()] int Button, [In()] int Shift, [In()] int x, [In()] int y);

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_MouseWheelEventHandler([In()] bool Page, [In()] int Count);
    
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_OnConnectEventHandler();

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_OnDisconnectEventHandler();
    
    /// <summary>
    /// The reason is typed as PivotTableReasonEnum, which has four named values.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_PivotTableChangeEventHandler(PivotTableReasonEnum Reason);

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_QueryEventHandler();
    
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_SelectionChangeEventHandler();

    /// <summary>
    /// Mirrors StartEdit's seven parameters in the same order: two by-value IDispatch inputs
    /// followed by five ref interface slots.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_StartEditEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Selection, [MarshalAs(UnmanagedType.IDispatch)] object ActiveObject, [MarshalAs(UnmanagedType.Interface)] ref object InitialValue, [MarshalAs(UnmanagedType.Interface)] ref object ArrowMode, [MarshalAs(UnmanagedType.Interface)] ref object CaretPosition, [MarshalAs(UnmanagedType.Interface)] ref object Cancel, [MarshalAs(UnmanagedType.Interface)] ref object ErrorDescription);

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IPivotControlEvents_ViewChangeEventHandler(PivotViewReasonEnum Reason);

    /// <summary>
    /// The only delegate for IRangeEvents. It mirrors Change and takes no parameters.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IRangeEvents_ChangeEventHandler();

    /// <summary>
    /// IUnknown-based with no DispIds, so the vtable slots follow declaration order: ConvertData,
    /// then CanConvertData. Reordering these two members would make each call land on the other
    /// method.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("78667670-3C3D-11D2-91F9-006097C97F9B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISimpleDataConverter {
        
        /// <summary>
        /// varSrc goes in as a VARIANT, vtDest as an int variant-type code, and pUnknownElement as
        /// a raw IUnknown pointer. The converted value comes back through pvarDest as a VARIANT.
        /// Without PreserveSig, a failing HRESULT throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConvertData([MarshalAs(UnmanagedType.Struct)] object varSrc, int vtDest, [MarshalAs(UnmanagedType.IUnknown)] object pUnknownElement, [MarshalAs(UnmanagedType.Struct)] ref object pvarDest);
        
        /// <summary>
        /// No result is declared, so a caller learns the outcome only by whether the call throws.
        /// Any success code, including S_FALSE, returns normally and looks the same as S_OK.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CanConvertData(int vt1, int vt2);
    }
    
    /// <summary>
    /// The values are explicit and int-based, so they equal the integers passed to DataChange;
    /// renumbering a member changes what handlers see. default(PivotDataReasonEnum) is
    /// plDataReasonInsertFieldSet, which is 0.
    /// </summary>
    public enum PivotDataReasonEnum {
        
        plDataReasonInsertFieldSet = 0,
        
        plDataReasonRemoveFieldSet = 1,
        
        plDataReasonInsertTotal = 2,
        
        plDataReasonRemoveTotal = 3,
        
        plDataReasonAllowDetailsChange = 4,
        
        plDataReasonSortDirectionChange = 5,
        
        plDataReasonSortOnChange = 6,
        
        plDataReasonSortOnScopeChange = 7,
        
        plDataReasonFilterFunctionChange = 8,
        
        plDataReasonFilterContextChange = 9,
        
        plDataReasonDisplayCalculatedMembersChange = 10,
        
        plDataReasonFilterOnChange = 11,
        
        plDataReasonFilterOnScopeChange = 12,
        
        plDataReasonFilterFunctionValueChange = 13,
        
        plDataReasonTotalNameChange = 14,
        
        plDataReasonIncludedMembersChange = 15,
        
        plDataReasonExcludedMembersChange = 16,
        
        plDataReasonIsIncludedChange = 17,
        
        /// <summary>
        /// The numbering skips 18. A received 18 still converts, but Enum.IsDefined returns false
        /// for it and ToString gives "18".
        /// </summary>
        plDataReasonDisplayEmptyMembersChange = 19,
        
        plDataReasonTotalFunctionChange = 20,
        
        plDataReasonUser = 21,
        
        plDataReasonDataSourceChange = 22,
        
        plDataReasonDataMemberChange = 23,
        
        plDataReasonGroupOnChange = 24,
        
        /// <summary>
        /// plDataReasonUnknown is 25, not the largest value, so it cannot serve as an upper bound
        /// in a range check. The highest member is plDataReasonFieldNameChange at 53.
        /// </summary>
        plDataReasonUnknown = 25,
        
        plDataReasonGroupStartChange = 26,
        
        plDataReasonGroupIntervalChange = 27,
        
        plDataReasonIsFilteredChange = 28,
        
        plDataReasonOrderedMembersChange = 29,
        
        plDataReasonGroupEndChange = 30,
        
        plDataReasonCommandTextChange = 31,
        
        plDataReasonConnectionStringChange = 32,
        
        plDataReasonMemberPropertyIsIncludedChange = 33,
        
        plDataReasonMemberPropertyDisplayInChange = 34,
        
        plDataReasonSubtotalsChange = 35,
        
        plDataReasonTotalExpressionChange = 36,
        
        plDataReasonTotalSolveOrderChange = 37,
        
        plDataReasonTotalDeleted = 38,
        
        plDataReasonFieldSetDeleted = 39,
        
        plDataReasonRecordChanged = 40,
        
        plDataReasonAllowMultiFilterChange = 41,
        
        plDataReasonAllIncludeExcludeChange = 42,
        
        plDataReasonAdhocFieldAdded = 43,
        
        plDataReasonAdhocFieldDeleted = 44,
        
        plDataReasonAdhocMemberChanged = 45,
        
        plDataReasonAlwaysIncludeInCubeChange = 46,
        
        plDataReasonExpressionChange = 47,
        
        plDataReasonTotalAllMembersChange = 48,
        
        plDataReasonDisplayCellColorChange = 49,
        
        plDataReasonFilterCrossJoinsChange = 50,
        
        plDataReasonRefreshDataSource = 51,
        
        plDataReasonFieldSetNameChange = 52,
        
        /// <summary>
        /// This is the highest value of the enum: 53.
        /// </summary>
        plDataReasonFieldNameChange = 53,
    }
    
    /// <summary>
    /// Four contiguous values, 0 to 3, used by PivotTableChange. The default value, 0, is
    /// plPivotTableReasonTotalAdded.
    /// </summary>
    public enum PivotTableReasonEnum {
        
        plPivotTableReasonTotalAdded = 0,
        
        plPivotTableReasonTotalDeleted = 1,
        
        plPivotTableReasonFieldSetAdded = 2,
        
        plPivotTableReasonFieldAdded = 3,
    }
    
    /// <summary>
    /// The values run contiguously from 0 to 75 with no gaps. A check of 0 &lt;= value &lt;= 75
    /// therefore gives the same answer as Enum.IsDefined.
    /// </summary>
    public enum PivotViewReasonEnum {
        
        /// <summary>
        /// Being 0, plViewReasonSelectionChange is what an uninitialized field of this enum type
        /// reads as.
        /// </summary>
        plViewReasonSelectionChange = 0,
        
        plViewReasonSystemColorChange = 1,
        
        plViewReasonDataChange = 2,
        
        plViewReasonFontNameChange = 3,
        
        plViewReasonFontSizeChange = 4,
        
        plViewReasonFontBoldChange = 5,
        
        plViewReasonFontItalicChange = 6,
        
        plViewReasonFontUnderlineChange = 7,
        
        plViewReasonMemberExpandedChange = 8,
        
        plViewReasonCellExpandedChange = 9,
        
        plViewReasonDetailRowHeightChange = 10,
        
        plViewReasonFieldDetailWidthChange = 11,
        
        plViewReasonFieldGroupedWidthChange = 12,
        
        plViewReasonViewDetailWidthChange = 13,
        
        plViewReasonFieldSetWidthChange = 14,
        
        plViewReasonTotalWidthChange = 15,
        
        plViewReasonForeColorChange = 16,
        
        plViewReasonBackColorChange = 17,
        
        plViewReasonAlignmentChange = 18,
        
        plViewReasonNumberFormatChange = 19,
        
        plViewReasonDetailTopChange = 20,
        
        plViewReasonDetailLeftChange = 21,
        
        plViewReasonTopChange = 22,
        
        plViewReasonLeftChange = 23,
        
        plViewReasonRightToLeftChange = 24,
        
        plViewReasonTotalOrientationChange = 25,
        
        plViewReasonDisplayOutlineChange = 26,
        
        plViewReasonFieldCaptionChange = 27,
        
        plViewReasonFieldSetCaptionChange = 28,
        
        plViewReasonLabelCaptionChange = 29,
        
        plViewReasonMemberCaptionChange = 30,
        
        plViewReasonTotalCaptionChange = 31,
        
        plViewReasonAllowFilteringChange = 32,
        
        plViewReasonAllowGroupingChange = 33,
        
        plViewReasonWidthChange = 34,
        
        plViewReasonHeightChange = 35,
        
        plViewReasonLabelVisibleChange = 36,
        
        plViewReasonDisplayToolbarChange = 37,
        
        plViewReasonMaxHeightChange = 38,
        
        plViewReasonMaxWidthChange = 39,
        
        plViewReasonAutoFitChange = 40,
        
        plViewReasonFieldExpandedChange = 41,
        
        plViewReasonExpandDetailsChange = 42,
        
        plViewReasonDetailMaxWidthChange = 43,
        
        plViewReasonDetailMaxHeightChange = 44,
        
        plViewReasonTopOffsetChange = 45,
        
        plViewReasonLeftOffsetChange = 46,
        
        plViewReasonDetailTopOffsetChange = 47,
        
        plViewReasonDetailLeftOffsetChange = 48,
        
        plViewReasonIsHyperlinkChange = 49,
        
        plViewReasonMemberPropertyDisplayInChange = 50,
        
        plViewReasonMemberPropertyCaptionChange = 51,
        
        plViewReasonMemberPropertiesOrderChange = 52,
        
        plViewReasonFieldGroupedHeightChange = 53,
        
        plViewReasonMemberHeightChange = 54,
        
        plViewReasonMemberWidthChange = 55,
        
        plViewReasonPropertyValueWidthChange = 56,
        
        plViewReasonPropertyHeightChange = 57,
        
        plViewReasonShowDetails = 58,
        
        plViewReasonHideDetails = 59,
        
        plViewReasonAllowCustomOrderingChange = 60,
        
        plViewReasonAllowPropertyToolbox = 61,
        
        plViewReasonExpandMembersChange = 62,
        
        plViewReasonAllowEditsChange = 63,
        
        plViewReasonAllowAdditionsChange = 64,
        
        plViewReasonAllowDeletionsChange = 65,
        
        plViewReasonSetFocus = 66,
        
        plViewReasonKillFocus = 67,
        
        plViewReasonDisplayScreenTipsChange = 68,
        
        plViewReasonShowAsChange = 69,
        
        plViewReasonMemberCaptionsChange = 70,
        
        plViewReasonPropertyCaptionWidthChange = 71,
        
        plViewReasonDataMemberCaptionChange = 72,
        
        plViewReasonDisplayInFieldListChange = 73,
        
        plViewReasonToolbarChange = 74,
        
        /// <summary>
        /// This is the highest value, 75. Any number above it received through ViewChange has no
        /// name.
        /// </summary>
        plViewReasonUseProviderFormattingChange = 75,
    }
}
