/*
 * Declares the shared base for timing events that carry a component instance reference, an
 * IsExternal value and a get-only port reference.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITdEventVfb : ITimingDescriptionEvent, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        ComponentInCompositionInstanceRef ComponentIref
        {
            get;
            set;
        }

        		/// <summary>
        		/// This is typed as a string, not a bool, so the interface places no limit on its
        		/// text.
        		/// </summary>
        		string IsExternal
		{
			get;
			set;
		}

		
        PortPrototypeObjectRef PortRef
        {
            get;
        }

     
        #endregion

    }

}
