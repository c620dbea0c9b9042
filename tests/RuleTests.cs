/*
 * These tests check the imported interop types against the type library: each event enum's numeric
 * values, and that every method of the two event interfaces has a delegate with identical
 * parameter types.
 */
namespace OWC10.Tests {
    using System;
    using System.Linq;
    using Xunit;
    
    public class RuleTests {
        
        [Fact]
        public void EnumsCarryTheTypeLibrarysValues() {
            // 0 through 53 without 18 makes 53 members. GetValues returns them sorted by value, so
            // any extra, missing or renumbered member fails.
            Assert.Equal(Enumerable.Range(0, 54).Where(v => v != 18), Enum.GetValues<PivotDataReasonEnum>().Select(v => (int)v));
            Assert.Equal(Enumerable.Range(0, 4), Enum.GetValues<PivotTableReasonEnum>().Select(v => (int)v));
            Assert.Equal(Enumerable.Range(0, 76), Enum.GetValues<PivotViewReasonEnum>().Select(v => (int)v));
            Assert.Equal(53, (int)PivotDataReasonEnum.plDataReasonFieldNameChange);
            Assert.Equal(3, (int)PivotTableReasonEnum.plPivotTableReasonFieldAdded);
            Assert.Equal(75, (int)PivotViewReasonEnum.plViewReasonUseProviderFormattingChange);
            // 17 and 19 pin the gap at 18 from both sides.
            Assert.Equal(17, (int)PivotDataReasonEnum.plDataReasonIsIncludedChange);
            Assert.Equal(19, (int)PivotDataReasonEnum.plDataReasonDisplayEmptyMembersChange);
        }
        
        [Fact]
        public void EveryEventHasItsDelegateWithTheSameParameters() {
            foreach (var events in new[] { typeof(IPivotControlEvents), typeof(IRangeEvents) }) {
                foreach (var method in events.GetMethods()) {
                    // The delegate must live in the same assembly as the interface, named
                    // OWC10.<Interface>_<Method>EventHandler.
                    var handler = events.Assembly.GetType($"OWC10.{events.Name}_{method.Name}EventHandler");
                    Assert.True(handler != null, $"no delegate for {events.Name}.{method.Name}");
                    // Types are compared in order and include by-ref types, so a ref object
                    // parameter must stay ref in the delegate.
                    Assert.Equal(method.GetParameters().Select(p => p.ParameterType), handler.GetMethod("Invoke")!.GetParameters().Select(p => p.ParameterType));
                }
            }
        }
    }
}
