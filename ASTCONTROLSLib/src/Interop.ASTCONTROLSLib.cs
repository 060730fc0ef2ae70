/*
 * Declares managed COM interop bindings for a family of ActiveX controls. These consist of
 * dispatch interfaces that callers invoke on a control, event source interfaces that the controls
 * raise, and one delegate type per event. Every interface is marked ComImport and
 * InterfaceIsIDispatch, so none has a managed body, and each call goes through IDispatch::Invoke
 * using the member's DispId rather than its name or position in the interface. Each delegate
 * repeats the parameter list of one event method, which is what lets a managed handler be attached
 * to that event. Enum types such as eColumnType and eGroupingRole are used here by name only.
 */
namespace ASTCONTROLSLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event source interface for the check box control. Its Guid is the interface identity the
    /// control advertises, so it has to match the control's type library exactly for events to be
    /// connected.
    /// </summary>
    [Guid("74A271AA-92D6-42AE-BA00-5EDB2C1326AA"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DAstCheckBoxControlEvents
    {
        /// <summary>
        /// DispId -600 is the standard OLE DISPID_CLICK, so this event arrives under the stock
        /// click identifier rather than a control-specific number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-600)]
        void Click();
    }

    /// <summary>
    /// Handler signature for Click. ComVisible(false) keeps this managed-only delegate out of any
    /// exported type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DAstCheckBoxControlEvents_ClickEventHandler();

    /// <summary>
    /// Event source interface for the combo table control, which has a single event at DispId 7.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("8ADD9221-9FB4-4C31-BDFA-3B81983C0DEB"), ComImport()]
    public interface _DAstComboTableControlEvents
    {
        /// <summary>
        /// SelChange carries no arguments, so nothing about the new selection arrives with the
        /// event itself.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelChange();
    }

    [ComVisible(false)]
    public delegate void _DAstComboTableControlEvents_SelChangeEventHandler();

    /// <summary>
    /// FHidden hides this interface in type library browsers, but it stays callable. Its three
    /// methods are bound to DispIds 4, 5 and 6.
    /// </summary>
    [Guid("9828613E-D802-4FEE-BA18-0D7043745142"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DAstMaterialControl
    {
        /// <summary>
        /// Key is marshaled as a BSTR. The weld control's method of the same name takes an int key,
        /// so keys from one control cannot be passed to the other unchanged.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelectItemByKey([MarshalAs(UnmanagedType.BStr)] string Key);
        /// <summary>
        /// The control returns a BSTR, which the marshaler turns into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getSelectedItemKey();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetGroupingRole(eGroupingRole newGroupingRole);
    }

    [ComImport(), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("1ED58D8E-C456-4BB5-B744-656F26B10A33")]
    public interface _DAstMaterialControlEvents
    {
        /// <summary>
        /// The selection name arrives as a BSTR; the matching delegate below carries the same
        /// MarshalAs attribute.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelChange([MarshalAs(UnmanagedType.BStr)] string name);
    }

    [ComVisible(false)]
    public delegate void _DAstMaterialControlEvents_SelChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string name);

    /// <summary>
    /// Dispatch interface of the grid control. Each SpecialName get_/set_ pair shares one DispId,
    /// because the dispinterface exposes it as a single indexed property. The getter is invoked as
    /// a property get and the setter as a property put.
    /// </summary>
    [Guid("17E26038-9908-4532-9B64-FF56752EDDB5"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DAstOCXGrid
    {
        /// <summary>
        /// For example, get_ColumnWidth(2) and set_ColumnWidth(2, 80) both dispatch to DispId 9.
        /// The first reads the width of column 2 and the second writes it, and the setter's last
        /// argument is always the value being assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9), SpecialName()]
        int get_ColumnWidth(int nColumn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9), SpecialName()]
        void set_ColumnWidth(int nColumn, int p1);
        /// <summary>
        /// ComAliasName records that this uint holds an OLE_COLOR. The cell is addressed by row,
        /// then column.
        /// </summary>
        [return: ComAliasName("stdole.OLE_COLOR")]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10), SpecialName()]
        uint get_CellBkColor(int nRow, int nCol);
        [SpecialName(), DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_CellBkColor(int nRow, int nCol, [ComAliasName("stdole.OLE_COLOR")] uint p2);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        [SpecialName()]
        uint get_CellFgColor(int nRow, int nCol);
        [SpecialName(), DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_CellFgColor(int nRow, int nCol, [ComAliasName("stdole.OLE_COLOR")] uint p2);
        /// <summary>
        /// Column type, data type and units are each per-column indexed properties at DispIds 12,
        /// 13 and 14. They match the three enum arguments that InsertColumn takes.
        /// </summary>
        [SpecialName(), DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        eColumnType get_ColumnType(int nCol);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName()]
        void set_ColumnType(int nCol, eColumnType p1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13), SpecialName()]
        eColumnDataType get_DataTypeForColumn(int nCol);
        [DispId(13), SpecialName(), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_DataTypeForColumn(int nCol, eColumnDataType p1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14), SpecialName()]
        eColumnUnitType get_ColumnUnits(int nCol);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14), SpecialName()]
        void set_ColumnUnits(int nCol, eColumnUnitType p1);
        /// <summary>
        /// ItemDoubleValue, ItemIntegerValue and ItemTextValue, at DispIds 15, 0x10 and 0x11, are
        /// three typed accessors for a cell addressed by row and column. Since 0x10 is 16, the
        /// numbering runs on without a gap.
        /// </summary>
        [SpecialName(), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        double get_ItemDoubleValue(int nRow, int nCol);
        [SpecialName(), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void set_ItemDoubleValue(int nRow, int nCol, double p2);
        [DispId(0x10), SpecialName(), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int get_ItemIntegerValue(int nRow, int nCol);
        [DispId(0x10), SpecialName(), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_ItemIntegerValue(int nRow, int nCol, int p2);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName(), DispId(0x11)]
        string get_ItemTextValue(int nRow, int nCol);
        [DispId(0x11), SpecialName(), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_ItemTextValue(int nRow, int nCol, [MarshalAs(UnmanagedType.BStr)] string p2);
        /// <summary>
        /// The focus row and column come from two separate calls, so reading the focused cell takes
        /// two IDispatch round trips.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        int GetFocusCellRow();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)]
        int GetFocusCellColumn();
        /// <summary>
        /// bEnable is a 16-bit short rather than bool, so callers pass a numeric value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        void EnableCell(int nRow, int nCol, short bEnable);
        /// <summary>
        /// strHeading is passed by ref as a BSTR, so the control receives it as a by-reference
        /// argument and can write it back. The int result is whatever the control returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        int InsertColumn([MarshalAs(UnmanagedType.BStr)] ref string strHeading, int nFormat, int nCol, eColumnType nType, eColumnDataType dataType, eColumnUnitType unitType);
        /// <summary>
        /// As with InsertColumn, the heading goes by ref, and the control returns an int.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InsertRow([MarshalAs(UnmanagedType.BStr)] ref string strHeading, int nRow);
        /// <summary>
        /// The delete methods return a bool produced by the control, so callers can test whether
        /// the deletion took place.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        bool DeleteColumn(int nCol);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        bool DeleteRow(int nRow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        bool DeleteAllItems();
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddStringToControl([MarshalAs(UnmanagedType.BStr)] ref string newValue);
        /// <summary>
        /// bAscending is a short, not a bool, while the method itself returns a bool.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SortItems(int nCol, short bAscending);
        /// <summary>
        /// nChecked is a short, the same type that OnCheckBoxClicked reports in its nCheck
        /// argument.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetChecked(int nRow, int nCol, short nChecked);
        /// <summary>
        /// The sizing and fitting methods at DispIds 0x1d through 0x24 take at most one index and
        /// return nothing.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AutoSizeRow(int nRow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        void AutoSizeColumn(int nCol);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        void AutoSizeRows();
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AutoSizeColumns();
        [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AutoSize();
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExpandColumnsToFit();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
        void ExpandRowsToFit();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        void ExpandToFit();
        /// <summary>
        /// SetEditable takes a managed bool, unlike EnableCell and SortItems, which take a short
        /// for their flag.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetEditable(bool bEditable);
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RedrawCell(int nRow, int nCol);
        /// <summary>
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// Event source interface for the grid control, with events at DispIds 1 to 5. Cells are
    /// reported as int row and column indexes.
    /// </summary>
    [Guid("C64A65A8-AD9A-4856-8218-1180EEFCDE65"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport(), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DAstOCXGridEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnLButtonDblClk();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnGridCellEdited(int nRow, int nCol);
        /// <summary>
        /// The two fill events carry only a column index, so the handler knows which column is
        /// asking for items but not which row.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void OnFillComboItems(int nCol);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnFillListItems(int nCol);
        /// <summary>
        /// nCheck is a short, the same type that SetChecked accepts.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCheckBoxClicked(int nRow, int nCol, short nCheck);
    }

    /// <summary>
    /// These delegates are declared in alphabetical order, not DispId order. Each one mirrors the
    /// parameters of the grid event with the matching name.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DAstOCXGridEvents_OnCheckBoxClickedEventHandler(int nRow, int nCol, short nCheck);

    [ComVisible(false)]
    public delegate void _DAstOCXGridEvents_OnFillComboItemsEventHandler(int nCol);

    [ComVisible(false)]
    public delegate void _DAstOCXGridEvents_OnFillListItemsEventHandler(int nCol);

    [ComVisible(false)]
    public delegate void _DAstOCXGridEvents_OnGridCellEditedEventHandler(int nRow, int nCol);

    [ComVisible(false)]
    public delegate void _DAstOCXGridEvents_OnLButtonDblClkEventHandler();

    /// <summary>
    /// Hidden dispatch interface of the profile control. Its three methods each take a single BSTR
    /// and return nothing.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport(), Guid("4076768B-993C-48DC-9017-D6BA682946A2"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DAstProfileControl
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        void AppendAcceptedClass([MarshalAs(UnmanagedType.BStr)] string newAcceptedClass);
        /// <summary>
        /// Takes an accepted class as a BSTR, the same string type that AppendAcceptedClass
        /// receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        void RemoveAcceptedClass([MarshalAs(UnmanagedType.BStr)] string AcceptedClass);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)]
        void AppendAcceptedClassGroup([MarshalAs(UnmanagedType.BStr)] string SubtypeName);
    }

    /// <summary>
    /// Event source interface for the profile control, with events at DispIds 20, 0x15 and 0x16.
    /// </summary>
    [Guid("59D7E259-929C-40B4-9900-651F2600E5A8"), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DAstProfileControlEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        void ProfileChanged();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        void CheckPressed();
        /// <summary>
        /// DropDown is the only event here with arguments: an int flag named bShow and an x and y
        /// position, all passed as int.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DropDown(int bShow, int x, int y);
    }

    [ComVisible(false)]
    public delegate void _DAstProfileControlEvents_CheckPressedEventHandler();

    /// <summary>
    /// Repeats DropDown's three int parameters in the same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DAstProfileControlEvents_DropDownEventHandler(int bShow, int x, int y);

    [ComVisible(false)]
    public delegate void _DAstProfileControlEvents_ProfileChangedEventHandler();

    /// <summary>
    /// Event source interface for the unit control. It has a single parameterless notification at
    /// DispId 1.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("1872DBCA-839B-4587-9C08-FCCAB7488496"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport()]
    public interface _DAstUnitControlEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void ValueChanged();
    }

    [ComVisible(false)]
    public delegate void _DAstUnitControlEvents_ValueChangedEventHandler();

    /// <summary>
    /// Hidden dispatch interface of the weld control. Its DispIds start at 2.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("1DCFA644-9428-44B4-930D-CB1ABA8BD352"), ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DAstWeldControl
    {
        /// <summary>
        /// The key here is an int, and getSelectedItemKey returns an int as well, whereas the
        /// material control uses BSTR keys for both.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelectItemByKey(int Key);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        int getSelectedItemKey();
        /// <summary>
        /// IsCombiWelding returns a bool from the control and takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        bool IsCombiWelding();
    }

    /// <summary>
    /// Same SelChange shape as the material control's events, with a BSTR name, but under a
    /// distinct Guid. A handler must therefore be wired to the weld control's interface
    /// specifically.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("AE1891B7-FA49-4A4E-AA24-51C455CF8B81")]
    public interface _DAstWeldControlEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelChange([MarshalAs(UnmanagedType.BStr)] string name);
    }

    [ComVisible(false)]
    public delegate void _DAstWeldControlEvents_SelChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string name);

    /// <summary>
    /// Event source interface for the bolt standards control. It has five parameterless
    /// notifications at DispIds 1 to 5, so a handler learns only which aspect changed, not the new
    /// value.
    /// </summary>
    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("8BDCF330-0B41-4FFF-9167-E0867E93BBB9"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DBoltStandardsEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BoltStandardChanged();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BoltMaterialChanged();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BoltSetChanged();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BoltDiameterChanged();
        /// <summary>
        /// BoltChanged is a separate event at DispId 5, apart from the four aspect-specific ones
        /// above it.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BoltChanged();
    }

    /// <summary>
    /// Handler delegates for the bolt standards events, one per event method, declared in
    /// alphabetical order and all without parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DBoltStandardsEvents_BoltChangedEventHandler();

    [ComVisible(false)]
    public delegate void _DBoltStandardsEvents_BoltDiameterChangedEventHandler();

    [ComVisible(false)]
    public delegate void _DBoltStandardsEvents_BoltMaterialChangedEventHandler();

    [ComVisible(false)]
    public delegate void _DBoltStandardsEvents_BoltSetChangedEventHandler();

    [ComVisible(false)]
    public delegate void _DBoltStandardsEvents_BoltStandardChangedEventHandler();
}
