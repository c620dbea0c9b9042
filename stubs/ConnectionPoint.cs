// Stands in for the Windows-only OWC10 COM server: a connection point of one event interface,
// which keeps the advised sinks and calls them by DISPID, as COM does through IDispatch::Invoke.
namespace OWC10.StandIn {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    public class ConnectionPoint : IConnectionPoint {
        
        private readonly Type events;
        
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        
        private int lastCookie;
        
        public ConnectionPoint(Type events) {
            this.events = events;
        }
        
        // What IConnectionPointContainer.FindConnectionPoint answers for riid.
        public IConnectionPoint Find(Guid riid) {
            if (riid != events.GUID) {
                throw new COMException("No such connection point.", unchecked((int)0x80040200)); // CONNECT_E_NOCONNECTION
            }
            return this;
        }
        
        public void Advise(object pUnkSink, out int pdwCookie) {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }
        
        public void Unadvise(int dwCookie) {
            // An unknown cookie is ignored here, whereas COM's Unadvise returns
            // CONNECT_E_NOCONNECTION for it.
            sinks.Remove(dwCookie);
        }
        
        // Calls the method whose [DispId] is dispId on each sink; args comes back with the ref parameters.
        public object[] Fire(int dispId, params object[] args) {
            var method = events.GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>()?.Value == dispId);
            foreach (var sink in sinks.Values.ToList()) {
                method.Invoke(sink, args);
            }
            return args;
        }
        
        public void GetConnectionInterface(out Guid pIID) {
            // COM's GetConnectionInterface gives the event IID; this stub throws.
            throw new NotImplementedException();
        }
        
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) {
            throw new NotImplementedException();
        }
        
        public void EnumConnections(out IEnumConnections ppEnum) {
            throw new NotImplementedException();
        }
    }
}
