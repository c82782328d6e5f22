/*
 * Declares a table group with an alignment enum and its flag, column and separator strings, a
 * get-only column spec collection, and three settable row groups.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITgroup : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        		AlignEnum Align
		{
			get;
			set;
		}

		
		bool HasAlign
		{
			get;
			set;
		}

			
		string Cols
		{
			get;
			set;
		}

		        		string Colsep
		{
			get;
			set;
		}

		        		string Rowsep
		{
			get;
			set;
		}

		
	    IColspecCollection Colspecs
	    {
            get;
	    }

			
		/// <summary>
		/// The head, the foot and the body all use the Tbody type.
		/// </summary>
		Tbody Thead
		{
			get;
			set;
		}

			
		Tbody Tfoot
		{
			get;
			set;
		}

			
		Tbody Tbody
		{
			get;
			set;
		}

     
        #endregion

    }

}
