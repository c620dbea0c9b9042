namespace OWC10.Tests {
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using OWC10.StandIn;
    using Xunit;
    
    // A sink of any event interface: records each call and cancels every BeforeKeyDown.
    public class Recorder : DispatchProxy {
        
        /// <summary>
        /// Each entry is the method name followed by its arguments joined by commas. A call without
        /// arguments gives "Change()", and a bool prints as "False".
        /// </summary>
        public readonly List<string> Heard = new List<string>();
        
        protected override object Invoke(MethodInfo targetMethod, object[] args) {
            Heard.Add($"{targetMethod.Name}({string.Join(",", args)})");
            if (targetMethod.Name == "BeforeKeyDown") {
                // DispatchProxy copies args back into ref parameters. MethodInfo.Invoke in the
                // connection point then writes Cancel into the array that Fire returns.
                args[2] = true;
            }
            // Every event method returns void, so null is enough.
            return null;
        }
    }
    
    public class JobTests {
        
        private static Recorder Advise<T>(IConnectionPointContainer source, out IConnectionPoint point, out int cookie) {
            // Create returns the proxy typed as T. It must be cast through object to reach
            // Recorder's Heard list.
            var sink = DispatchProxy.Create<T, Recorder>();
            var iid = typeof(T).GUID;
            source.FindConnectionPoint(ref iid, out point);
            point.Advise(sink, out cookie);
            return (Recorder)(object)sink;
        }
        
        [Fact]
        public void AnAdvisedSinkHearsThePivotTablesEventsUntilUnadvised() {
            var pivotTable = new PivotTable();
            var sink = Advise<IPivotControlEvents>(pivotTable, out var point, out var cookie);
            pivotTable.Fire(6004, PivotViewReasonEnum.plViewReasonFontSizeChange);
            pivotTable.Fire(6007, PivotDataReasonEnum.plDataReasonSortOnChange);
            pivotTable.Fire(6021, PivotTableReasonEnum.plPivotTableReasonFieldAdded);
            // 46 is the Delete key code. Index 2 is Cancel after the Recorder set it to true.
            var cancel = pivotTable.Fire(1006, 46, 0, false)[2];
            point.Unadvise(cookie);
            // This event comes after Unadvise, so it must not appear in Heard, which holds only
            // the four earlier calls in firing order.
            pivotTable.Fire(6003);
            Assert.Equal(new[] { "ViewChange(plViewReasonFontSizeChange)", "DataChange(plDataReasonSortOnChange)", "PivotTableChange(plPivotTableReasonFieldAdded)", "BeforeKeyDown(46,0,False)" }, sink.Heard);
            Assert.Equal(true, cancel);
        }
        
        [Fact]
        public void ARangeSinkHearsChange() {
            var range = new SpreadsheetRange();
            var sink = Advise<IRangeEvents>(range, out _, out _);
            range.Value = 7;
            Assert.Equal(new[] { "Change()" }, sink.Heard);
        }
        
        [Fact]
        public void RenderGivesTheCellsText() {
            IPivotCopy copy = new PivotTable(new[] { "Region", "Sales" }, new[] { "North", "120" });
            var output = "";
            copy.Render(13, ref output);
            // Two rows give a single CRLF between them and none at the end.
            Assert.Equal("Region\tSales\r\nNorth\t120", output);
        }
        
        [Fact]
        public void ConvertDataGivesAnIntForVT_I4() {
            ISimpleDataConverter converter = new PivotTable();
            object converted = null;
            converter.ConvertData("42", (int)VarEnum.VT_I4, null, ref converted);
            // Boxed 42 compares through Equals, so this also checks that the result is an Int32
            // and not another numeric type.
            Assert.Equal(42, converted);
        }
    }
}
