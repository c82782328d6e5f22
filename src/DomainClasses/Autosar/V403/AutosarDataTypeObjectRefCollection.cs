using System;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents a collection of AutosarDataTypeObjectRef objects contained in a element.
  /// </summary>
  [Serializable()]
  public class AutosarDataTypeObjectRefCollection : AutosarObjectCollection<AutosarDataTypeObjectRef>, IAutosarDataTypeObjectRefCollection, ISortableCollection
  {
    /// <summary>
    /// A default constructor for initialization. Needed for XML serialization.
    /// </summary>
    public AutosarDataTypeObjectRefCollection()
      : base()
    { }

    /// <summary>
    /// Constructor for initializing the collection with reference to its parent.
    /// </summary>
    /// <param name="parent">Reference to the parent.</param>
    public AutosarDataTypeObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    { }




    /// <summary>
    /// Adds an object to the end of a AutosarDataTypeObjectRefCollection.
    /// </summary>
    /// <param name="item">The AutosarDataTypeObjectRef object to be added to the end of the AutosarDataTypeObjectRefCollection.</param>
    public new void Add(AutosarDataTypeObjectRef item)
    {
      // The base collection adds the item first, and then the item's parent is set to this
      // collection.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates and adds a new instance of AutosarDataTypeObjectRef to the end of a AutosarDataTypeObjectRefCollection.
    /// </summary>
    /// <returns>The AutosarDataTypeObjectRef object to be added to the end of the AutosarDataTypeObjectRefCollection.</returns>
    public AutosarDataTypeObjectRef AddNew()
    {
      // New entries are created without a parent and attached to this collection right after they
      // are added.
      AutosarDataTypeObjectRef result = new AutosarDataTypeObjectRef();
      base.Add(result);
      result.ParentElement = this;
      return result;
    }


    /// <summary>
    /// Inserts an object to a AutosarDataTypeObjectRefCollection at the specified index.
    /// </summary>
    /// <param name="index">The zero-based-index where item should be inserted.</param>
    /// <param name="item">The AutosarDataTypeObjectRef object to insert into the AutosarDataTypeObjectRefCollection.</param>
    public new void Insert(int index, AutosarDataTypeObjectRef item)
    {
      // The item is inserted at the given index and then given this collection as its parent, like
      // Add.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Performs an alphabetical sorting of a AutosarDataTypeObjectRef collection by S attribute.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // Explicit implementation that forwards to the collection's own Sort.
      Sort();
    }
  }
}
