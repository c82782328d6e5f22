/*
 * Holds a LIN schedule table's entries under the common ILinScheduleTable_TableEntry type, so that
 * different entry classes share one ordered list. It also exposes nine read-only collections, each
 * typed to a single entry class.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ILinScheduleTable_TableEntrysCollection : IAutosarObjectCollection<ILinScheduleTable_TableEntry>
	{
		#region Attribute Variables

		IAutosarObjectCollection<ApplicationEntry> ApplicationEntrys {get;}

		IAutosarObjectCollection<AssignFrameId> AssignFrameIds {get;}

		IAutosarObjectCollection<AssignFrameIdRange> AssignFrameIdRanges {get;}

		IAutosarObjectCollection<AssignNad> AssignNads {get;}

		IAutosarObjectCollection<ConditionalChangeNad> ConditionalChangeNads {get;}

		IAutosarObjectCollection<DataDumpEntry> DataDumpEntrys {get;}

		IAutosarObjectCollection<FreeFormat> FreeFormats {get;}

		IAutosarObjectCollection<SaveConfigurationEntry> SaveConfigurationEntrys {get;}

		IAutosarObjectCollection<UnassignFrameId> UnassignFrameIds {get;}
		#endregion attributes

        #region Methods

        /// <summary>
        /// Add and Insert accept any ILinScheduleTable_TableEntry, so one list can mix the entry
        /// classes named in the typed properties above.
        /// </summary>
        void Add(ILinScheduleTable_TableEntry item);

		/// <summary>
		/// The caller picks the entry class through TT. TT must implement
		/// ILinScheduleTable_TableEntry and have a public parameterless constructor, and the new
		/// entry is returned already typed as TT.
		/// </summary>
		TT AddNew<TT>() where TT : ILinScheduleTable_TableEntry, new();

		void Insert(int index, ILinScheduleTable_TableEntry item);

		#endregion Methods

	}

}
