/*
 * Declares an atomic software component type with getter-only internal behaviors and settable
 * symbol properties. Its UnitGroupRefs member has a default body that builds a new
 * NotInSchemaCollection around this on every read, so two reads return different instances unless
 * an implementation overrides it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAtomicSwComponentType : ISwComponentType, IPackageableElement, IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        ISwcInternalBehaviorCollection InternalBehaviors
        {
            get;
        }
        SymbolProps SymbolProps
        {
            get;
            set;
        }
        /// <summary>UnitGroupRefs (AUTOSAR 4.1 and later; a 4.0.3 element has none.)</summary>
        NotInSchemaCollection<IUnitGroupObjectRef> UnitGroupRefs { get { return new NotInSchemaCollection<IUnitGroupObjectRef>(this); } }
    }
}
