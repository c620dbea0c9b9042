// Stands in for the Windows-only OWC10 COM server: a range of the Spreadsheet control, which
// raises IRangeEvents.Change when its value is set.
namespace OWC10.StandIn {
    using System;
    using System.Runtime.InteropServices.ComTypes;
    
    public class SpreadsheetRange : IConnectionPointContainer {
        
        private readonly ConnectionPoint events = new ConnectionPoint(typeof(IRangeEvents));
        
        private object value;
        
        public object Value {
            get { return value; }
            set {
                this.value = value;
                events.Fire(1510); // Change
            }
        }
        
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            ppCP = events.Find(riid);
        }
        
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) {
            throw new NotImplementedException();
        }
    }
}
