namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Time value with a uint code, a flag saying whether that code is set, and a string factor.
    /// </summary>
    public interface IMultidimensionalTime : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        uint CseCode
        {
            get;
            set;
        }

        /// <summary>
        /// A uint cannot be null, so this flag marks whether CseCode is present.
        /// </summary>
        bool HasCseCode
        {
            get;
            set;
        }

        string CseCodeFactor
        {
            get;
            set;
        }
    }
}
