// An OWC10 client: it hears the PivotTable's and a range's events, has the PivotTable render a copy
// and converts values, here against the stand-in for the Windows-only OWC10 COM server (stubs/).
namespace OWC10.Example {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using OWC10.StandIn;
    
    public class PivotEvents : IPivotControlEvents {
        
        public void SelectionChange() { Console.WriteLine("  SelectionChange"); }
        
        public void ViewChange(PivotViewReasonEnum Reason) { Console.WriteLine($"  ViewChange({Reason})"); }
        
        public void DataChange(PivotDataReasonEnum Reason) { Console.WriteLine($"  DataChange({Reason})"); }
        
        public void PivotTableChange(PivotTableReasonEnum Reason) { Console.WriteLine($"  PivotTableChange({Reason})"); }
        
        /// <summary>
        /// Cancel is a ref parameter, so the value written here comes back in the argument array
        /// that Fire returns, at index 2. Delete (key code 46) gives true, and A (65) gives false.
        /// </summary>
        public void BeforeKeyDown(int KeyCode, int Shift, ref object Cancel) {
            Cancel = KeyCode == (int)ConsoleKey.Delete;
            Console.WriteLine($"  BeforeKeyDown({KeyCode}, {Shift}): cancel {Cancel}");
        }
        
        // The events that this client does not handle.
        public void BeforeQuery() { }
        public void Query() { }
        public void OnConnect() { }
        public void OnDisconnect() { }
        public void MouseDown(int Button, int Shift, int x, int y) { }
        public void MouseMove(int Button, int Shift, int x, int y) { }
        public void MouseUp(int Button, int Shift, int x, int y) { }
        public void MouseWheel(bool Page, int Count) { }
        public void Click() { }
        public void DblClick() { }
        public void CommandEnabled(object Command, ref object Enabled) { }
        public void CommandChecked(object Command, ref object Checked) { }
        public void CommandTipText(object Command, ref object Caption) { }
        public void CommandBeforeExecute(object Command, ref object Cancel) { }
        public void CommandExecute(object Command, bool Succeeded) { }
        public void KeyDown(int KeyCode, int Shift) { }
        public void KeyUp(int KeyCode, int Shift) { }
        public void KeyPress(int KeyAscii) { }
        public void BeforeKeyUp(int KeyCode, int Shift, ref object Cancel) { }
        public void BeforeKeyPress(int KeyAscii, ref object Cancel) { }
        public void BeforeContextMenu(int x, int y, ref object Menu, ref object Cancel) { }
        public void StartEdit(object Selection, object ActiveObject, ref object InitialValue, ref object ArrowMode, ref object CaretPosition, ref object Cancel, ref object ErrorDescription) { }
        public void EndEdit(bool Accept, ref object FinalValue, ref object Cancel, ref object ErrorDescription) { }
        public void BeforeScreenTip(ref object ScreenTipText, object SourceObject) { }
    }
    
    /// <summary>
    /// Only Change is written here.
    /// </summary>
    public class RangeEvents : IRangeEvents {
        
        public void Change() { Console.WriteLine("  Change"); }
    }
    
    public static class Program {
        
        public static void Main() {
            // Each array is one row of cells, with the header row first. Render later joins these
            // rows.
            var pivotTable = new PivotTable(new[] { "Region", "Sales" }, new[] { "North", "120" }, new[] { "South", "95" });
            // The interface's GUID is the IID that FindConnectionPoint matches. An IID of any
            // other interface makes it throw a COMException.
            var iid = typeof(IPivotControlEvents).GUID;
            ((IConnectionPointContainer)pivotTable).FindConnectionPoint(ref iid, out var point);
            // The cookie is the only handle for removing this sink later.
            point.Advise(new PivotEvents(), out var cookie);
            Console.WriteLine("PivotTable events:");
            pivotTable.Fire(6003);
            // The arguments must match the parameters of the method with that DISPID, because the
            // call reaches the sink by reflection with exactly these values.
            pivotTable.Fire(6004, PivotViewReasonEnum.plViewReasonFontSizeChange);
            pivotTable.Fire(6007, PivotDataReasonEnum.plDataReasonSortOnChange);
            pivotTable.Fire(6021, PivotTableReasonEnum.plPivotTableReasonFieldAdded);
            foreach (var key in new[] { ConsoleKey.Delete, ConsoleKey.A }) {
                // The values are key code, shift state and the initial Cancel. Index 2 of the
                // returned array holds Cancel as the sink left it, so this prints True for Delete
                // and False for A.
                Console.WriteLine($"key {key} cancelled: {pivotTable.Fire(1006, (int)key, 0, false)[2]}");
            }
            // Once the cookie is removed, the next Fire reaches no sink, so only the heading is
            // printed.
            point.Unadvise(cookie);
            Console.WriteLine("after Unadvise:");
            pivotTable.Fire(6003);
            
            var range = new SpreadsheetRange();
            // iid, point and cookie are reused for the range, which has its own connection point
            // for IRangeEvents.
            iid = typeof(IRangeEvents).GUID;
            ((IConnectionPointContainer)range).FindConnectionPoint(ref iid, out point);
            point.Advise(new RangeEvents(), out cookie);
            Console.WriteLine("range events:");
            // Each assignment fires Change once, whatever the value's type, so Change is printed
            // twice.
            range.Value = 1;
            range.Value = "two";
            
            var copy = "";
            ((IPivotCopy)pivotTable).Render(13, ref copy);
            Console.WriteLine($"copy:\n{copy}");
            
            var converter = (ISimpleDataConverter)pivotTable;
            // "42" becomes Int32 42, and "3.5" becomes Double 3.5, parsed with the invariant
            // culture. "n/a" cannot parse as an int, so it is refused with DISP_E_TYPEMISMATCH.
            foreach (var (value, vt) in new[] { ("42", VarEnum.VT_I4), ("3.5", VarEnum.VT_R8), ("n/a", VarEnum.VT_I4) }) {
                object converted = null;
                try {
                    converter.ConvertData(value, (int)vt, null, ref converted);
                    Console.WriteLine($"\"{value}\" to {vt}: {converted} ({converted.GetType().Name})");
                } catch (COMException e) {
                    // HResult is a negative int, and X8 prints its eight hex digits, here
                    // 80020005.
                    Console.WriteLine($"\"{value}\" to {vt}: refused, 0x{e.HResult:X8}");
                }
            }
        }
    }
}
