// The framework's TypeLibTypeAttribute does not take delegates; the type library importer writes it
// on the event delegates in IL, which C# can't. This one also takes delegates, so that every
// [TypeLibType(...)] of Interop.OWC10.cs compiles as written (CS0436 is silenced in the csproj).
namespace System.Runtime.InteropServices {
    
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate, Inherited = false)]
    internal sealed class TypeLibTypeAttribute : Attribute {
        
        /// <summary>
        /// The flags are not stored, so the attribute only lets the imported declarations compile
        /// and carries no value.
        /// </summary>
        public TypeLibTypeAttribute(TypeLibTypeFlags flags) {
        }
    }
}
