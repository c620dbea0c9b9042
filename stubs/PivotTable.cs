// Stands in for the Windows-only OWC10 COM server: the PivotTable control, which raises
// IPivotControlEvents, renders its cells through IPivotCopy and converts values through
// ISimpleDataConverter.
namespace OWC10.StandIn {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    public class PivotTable : IConnectionPointContainer, IPivotCopy, ISimpleDataConverter {
        
        // The VARIANT types that it converts between.
        private static readonly Dictionary<VarEnum, Type> variantTypes = new Dictionary<VarEnum, Type> {
            { VarEnum.VT_BSTR, typeof(string) }, { VarEnum.VT_I4, typeof(int) }, { VarEnum.VT_R8, typeof(double) }, { VarEnum.VT_BOOL, typeof(bool) }, { VarEnum.VT_DATE, typeof(DateTime) },
        };
        
        private readonly string[][] cells;
        
        private readonly ConnectionPoint events = new ConnectionPoint(typeof(IPivotControlEvents));
        
        public PivotTable(params string[][] cells) {
            this.cells = cells;
        }
        
        /// <summary>
        /// Test hook with no counterpart on the real control, which raises its events itself. Here
        /// callers raise them by DISPID.
        /// </summary>
        public object[] Fire(int dispId, params object[] args) {
            return events.Fire(dispId, args);
        }
        
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            ppCP = events.Find(riid);
        }
        
        /// <summary>
        /// Throws here, where a COM connection point container hands back an enumerator of its
        /// connection points.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) {
            throw new NotImplementedException();
        }
        
        public void Render(int Format, ref string Output) {
            if (Format != 1 && Format != 13) { // CF_TEXT, CF_UNICODETEXT
                throw new COMException("Invalid format.", unchecked((int)0x80040064)); // DV_E_FORMATETC
            }
            Output = string.Join("\r\n", cells.Select(row => string.Join("\t", row)));
        }
        
        public void ConvertData(object varSrc, int vtDest, object pUnknownElement, ref object pvarDest) {
            if (!variantTypes.TryGetValue((VarEnum)vtDest, out var type)) {
                throw TypeMismatch();
            }
            try {
                pvarDest = Convert.ChangeType(varSrc, type, CultureInfo.InvariantCulture);
            } catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) {
                throw TypeMismatch();
            }
        }
        
        public void CanConvertData(int vt1, int vt2) {
            if (!variantTypes.ContainsKey((VarEnum)vt1) || !variantTypes.ContainsKey((VarEnum)vt2)) {
                throw TypeMismatch();
            }
        }
        
        private static COMException TypeMismatch() {
            return new COMException("Type mismatch.", unchecked((int)0x80020005)); // DISP_E_TYPEMISMATCH
        }
    }
}
