namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Result point that refers to its asynchronous server call point. The variation point may be
    /// replaced as a whole.
    /// </summary>
    public interface IAsynchronousServerCallResultPoint : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        AsynchronousServerCallPointObjectRef AsynchronousServerCallPointRef
        {
            get;
        }
        VariationPoint VariationPoint
        {
            get;
            set;
        }
    }
}
