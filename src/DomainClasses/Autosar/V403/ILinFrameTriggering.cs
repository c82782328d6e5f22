/*
 * Adds a string Identifier and a LinChecksum, with its HasLinChecksum flag, to the
 * frame-triggering and identifiable members of a LIN frame triggering.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface ILinFrameTriggering : IFrameTriggering, IIdentifiable 
	{
		#region Attribute Variables

		string Identifier {get;set;}

		LinChecksumType LinChecksum {get;set;}

		/// <summary>
		/// The flag is kept separately from LinChecksum and is set on its own.
		/// </summary>
		bool HasLinChecksum {get;set;}
		#endregion attributes
	}

}
