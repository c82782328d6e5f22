namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Note that carries an optional type, a replaceable multilingual label and a VariationPoint,
    /// and can be paginated and selected per document view.
    /// </summary>
    public interface INote : IPaginateable, IDocumentViewSelectable, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        torneTec.DomainClasses.Autosar.V403.NoteTypeEnum NoteType
        {
            get;
            set;
        }

        /// <summary>
        /// An enum value cannot be null, so this flag marks whether NoteType is set; the two are
        /// settable separately, so keep them consistent.
        /// </summary>
        bool HasNoteType
        {
            get;
            set;
        }

        torneTec.DomainClasses.Autosar.V403.MultilanguageLongName Label
        {
            get;
            set;
        }

        torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
        {
            get;
            set;
        }
    }
}
