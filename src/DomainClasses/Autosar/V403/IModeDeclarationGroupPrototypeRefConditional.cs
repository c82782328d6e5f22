/*
 * Wraps one reference to a mode declaration group prototype together with a VariationPoint that a
 * caller can replace.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeDeclarationGroupPrototypeRefConditional : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Get-only: the interface gives no way to replace the reference object itself.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeObjectRef ModeDeclarationGroupPrototypeRef
        {
            get;
        }

        torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
        {
            get;
            set;
        }
    }
}
