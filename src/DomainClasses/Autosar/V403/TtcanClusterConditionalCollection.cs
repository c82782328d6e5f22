using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Represents the generated General C# collection class for the child elements of
	/// type TtcanClusterConditional . 
  /// <para xml:space="preserve"><b>Package</b>: AUTOSAR::Bsw::Communication</para>
	/// </summary>
	public class TtcanClusterConditionalCollection : AutosarObjectCollection<TtcanClusterConditional>, ITtcanClusterConditionalCollection, ISortableCollection
	{
		/// <summary>
		/// Initializes a new instance of the TtcanClusterConditionalCollection class 
		/// without any parent (standalone collection).
		/// <para xml:space="preserve">Note that standalone collections are rarely used within AUTOSAR.</para>
		/// </summary>
		public TtcanClusterConditionalCollection()
			: base()
		{
		} // End constructor TtcanClusterConditionalCollection()

   
	  /// <summary>
	  /// Initializes a new instance of the TtcanClusterConditionalCollection class 
		/// with the supplied parent element.
	  /// </summary>
	  /// <param name="parent">Parent of this collection</param>
		public TtcanClusterConditionalCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}


		/// <summary>
		/// Adds a new TtcanClusterConditional.
		/// </summary>
    /// <param name="item">An object of type TtcanClusterConditional.</param>
		public new void Add(TtcanClusterConditional item)
		{
			base.Add(item);
			// The parent is set after the base Add, so the item ends up with this collection as
			// parent and not whatever it had before.
			item.ParentElement = this;
		}


    /// <summary>
    /// Adds a new TtcanClusterConditional.
    /// </summary>
    /// <returns>Gets the added TtcanClusterConditional.</returns>
    public TtcanClusterConditional AddNew()
    {
      TtcanClusterConditional item = new TtcanClusterConditional();
      Add(item);
      // Add has already set the parent; this repeated assignment does not change the result.
      item.ParentElement = this;
      return item;
    }



		/// <summary>
		/// Inserts a new TtcanClusterConditional an the specified position.
		/// </summary>
		/// <param name="index">The zero-based index at which value should be inserted.</param>
		/// <param name="item">An object of type TtcanClusterConditional.</param>
		public new void Insert(int index, TtcanClusterConditional item)
		{
			base.Insert(index , item);
			item.ParentElement = this;
		}







		/// <summary>
		/// Explicit interface implementation: Sort is reachable only through an ISortableCollection
		/// reference.
		/// </summary>
		void ISortableCollection.Sort()
		{   
        base.Sort();  
		}






	}; // End class TtcanClusterConditionalCollection 
} // End namespace torneTec.DomainClasses.Autosar.V403
