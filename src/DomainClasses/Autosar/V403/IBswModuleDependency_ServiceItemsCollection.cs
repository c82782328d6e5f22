/*
 * Defines a mixed collection of service items. It offers twenty typed views, one for each concrete
 * needs kind, while the collection itself holds items through the common
 * IBswModuleDependency_ServiceItem interface. Items can be found and replaced by short name,
 * appended, inserted at an index, or created through a generic factory that also takes a short
 * name. The typed views and the whole collection are separate entry points, so a caller that wants
 * a single kind can use its view instead of filtering every item.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswModuleDependency_ServiceItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswModuleDependency_ServiceItem>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable {
        /// <summary>
        /// Each view is typed as IAutosarObjectCollection of one concrete kind and only has a
        /// getter. The doubled s in these names is part of the declared identifiers and must be
        /// used exactly as written.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswMgrNeeds> BswMgrNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ComMgrUserNeeds> ComMgrUserNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CryptoServiceNeeds> CryptoServiceNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DiagnosticCommunicationManagerNeeds> DiagnosticCommunicationManagerNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DiagnosticEventManagerNeeds> DiagnosticEventManagerNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DiagnosticEventNeeds> DiagnosticEventNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DiagnosticIoControlNeeds> DiagnosticIoControlNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DiagnosticRoutineNeeds> DiagnosticRoutineNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DiagnosticValueNeeds> DiagnosticValueNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DltUserNeeds> DltUserNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcuStateMgrUserNeeds> EcuStateMgrUserNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<FunctionInhibitionNeeds> FunctionInhibitionNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NvBlockNeeds> NvBlockNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ObdControlServiceNeeds> ObdControlServiceNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ObdInfoServiceNeeds> ObdInfoServiceNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ObdMonitorServiceNeeds> ObdMonitorServiceNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ObdPidServiceNeeds> ObdPidServiceNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ObdRatioServiceNeeds> ObdRatioServiceNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SupervisedEntityNeeds> SupervisedEntityNeedss { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SyncTimeBaseMgrUserNeeds> SyncTimeBaseMgrUserNeedss { get; }
        /// <summary>
        /// Looks items up by short name across all kinds at once, returning the common interface.
        /// The caller must cast to reach kind-specific members.
        /// </summary>
        IBswModuleDependency_ServiceItem this[string shortName] { get; set; }
        void Add(IBswModuleDependency_ServiceItem item);
        /// <summary>
        /// TT must implement IBswModuleDependency_ServiceItem and have a public parameterless
        /// constructor. The returned value is already typed as TT, so a caller creating
        /// NvBlockNeeds gets NvBlockNeeds back with no cast.
        /// </summary>
        TT AddNew<TT>(string shortName) where TT : IBswModuleDependency_ServiceItem, new ();
        /// <summary>
        /// Takes an item typed as the common interface, so an item of any kind can be placed at any
        /// index.
        /// </summary>
        void Insert(int index, IBswModuleDependency_ServiceItem item);
    }
}
