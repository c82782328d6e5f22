/*
 * Multilingual verbatim block. Two enum settings, Float and Pgwide, each come with a Has flag
 * because an enum value cannot be null. AllowBreak and HelpEntry are plain strings, the language
 * variants sit in a get-only collection, and the VariationPoint can be replaced.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IMultiLanguageVerbatim : IPaginateable, IDocumentViewSelectable, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        string AllowBreak
        {
            get;
            set;
        }

        torneTec.DomainClasses.Autosar.V403.FloatEnum Float
        {
            get;
            set;
        }

        /// <summary>
        /// Reports whether Float holds a value; the two are set independently, so keep them
        /// consistent.
        /// </summary>
        bool HasFloat
        {
            get;
            set;
        }

        string HelpEntry
        {
            get;
            set;
        }

        torneTec.DomainClasses.Autosar.V403.PgwideEnum Pgwide
        {
            get;
            set;
        }

        /// <summary>
        /// Same pattern as HasFloat, for Pgwide.
        /// </summary>
        bool HasPgwide
        {
            get;
            set;
        }

        torneTec.DomainClasses.Autosar.V403.ILVerbatimCollection L5s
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
