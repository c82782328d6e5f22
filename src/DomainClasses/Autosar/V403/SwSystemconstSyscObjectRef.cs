using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Reference to a system constant inside a formula (SYSC-REF): a system constant reference that is
    /// an item of the mixed content of a formula.
    /// </summary>
    public class SwSystemconstSyscObjectRef : SwSystemconstObjectRef, ISwSystemconstSyscObjectRef
    {
        public SwSystemconstSyscObjectRef()
            : base()
        {
        }

        public SwSystemconstSyscObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
    }

    /// <summary>
    /// Reference to a system constant of a text value inside a formula (SYSC-STRING-REF): a system
    /// constant reference that is an item of the mixed content of a formula.
    /// </summary>
    public class SwSystemconstSyscStringObjectRef : SwSystemconstObjectRef, ISwSystemconstSyscStringObjectRef
    {
        public SwSystemconstSyscStringObjectRef()
            : base()
        {
        }

        public SwSystemconstSyscStringObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
    }
}
