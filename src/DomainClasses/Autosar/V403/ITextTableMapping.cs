/*
 * Declares a mapping object with a string IdenticalMapping and a settable direction enum with a
 * separate flag. Its value pairs sit in a get-only collection that callers fill in place.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITextTableMapping : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        string IdenticalMapping
        {
            get;
            set;
        }

        		MappingDirectionEnum MappingDirection
		{
			get;
			set;
		}

		
		bool HasMappingDirection
		{
			get;
			set;
		}

		
	    ITextTableValuePairCollection ValuePairs
	    {
            get;
	    }

     
        #endregion

    }

}
