/*
 * Multilingual plain text, held as a get-only collection of per-language entries.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IMultiLanguagePlainText : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        torneTec.DomainClasses.Autosar.V403.ILPlainTextCollection L10s
        {
            get;
        }
    }
}
