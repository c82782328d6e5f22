/*
 * Declares a chain of timing description events with get-only stimulus and response event
 * references. It also holds a get-only collection of segment references, and each segment points
 * to another event chain.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITimingDescriptionEventChain : ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        TimingDescriptionEventObjectRef StimulusRef
        {
            get;
        }

        TimingDescriptionEventObjectRef ResponseRef
        {
            get;
        }

	    ITimingDescriptionEventChainObjectRefCollection SegmentRefs
	    {
            get;
	    }

     
        #endregion

    }

}
