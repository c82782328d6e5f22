using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of std:
    /// An entry with a single language specific quantity.
    /// A quantity is a description of a scope accompanied by the appropriate
    /// unit, usually for an entry in a list of terms and standards.
    /// </summary>
    public partial interface IStd : ISingleLanguageReferrable, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute subtitle
        /// </summary>
        string Subtitle { get; set; }

        /// <summary>
        /// Getter/Setter for attribute state
        /// </summary>
        string State { get; set; }

        /// <summary>
        /// Getter/Setter for attribute date
        /// </summary>
        string Date { get; set; }

        /// <summary>
        /// Getter/Setter for attribute url
        /// </summary>
        Url Url { get; set; }

        /// <summary>
        /// Getter/Setter for attribute position
        /// </summary>
        string Position { get; set; }
    }

}
