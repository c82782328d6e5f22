using System;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents a collection of AutosarEngineeringObject objects contained in a element.
  /// </summary>
  [Serializable()]
  public class AutosarEngineeringObjectCollection : AutosarObjectCollection<AutosarEngineeringObject>, IAutosarEngineeringObjectCollection, ISortableCollection
  {
    /// <summary>
    /// A default constructor for initialization. Needed for XML serialization.
    /// </summary>
    public AutosarEngineeringObjectCollection()
      : base()
    { }

    /// <summary>
    /// Constructor for initializing the collection with reference to its parent.
    /// </summary>
    /// <param name="parent">Reference to the parent.</param>
    public AutosarEngineeringObjectCollection(IAutosarObjectBase parent)
      : base(parent)
    { }




    /// <summary>
    /// Adds an object to the end of a AutosarEngineeringObjectCollection.
    /// </summary>
    /// <param name="item">The AutosarEngineeringObject object to be added to the end of the AutosarEngineeringObjectCollection.</param>
    public new void Add(AutosarEngineeringObject item)
    {
      // The parent is set after the base add, so the item belongs to this collection from then on.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates and adds a new instance of AutosarEngineeringObject to the end of a AutosarEngineeringObjectCollection.
    /// </summary>
    /// <returns>The AutosarEngineeringObject object to be added to the end of the AutosarEngineeringObjectCollection.</returns>
    public AutosarEngineeringObject AddNew()
    {
      // A new object is created, appended, and given this collection as its parent.
      AutosarEngineeringObject result = new AutosarEngineeringObject();
      base.Add(result);
      result.ParentElement = this;
      return result;
    }

    /// <summary>
    /// Inserts an object to a AutosarEngineeringObjectCollection at the specified index.
    /// </summary>
    /// <param name="index">The zero-based-index where item should be inserted.</param>
    /// <param name="item">The AutosarEngineeringObject object to insert into the AutosarEngineeringObjectCollection.</param>
    public new void Insert(int index, AutosarEngineeringObject item)
    {
      // Inserts at the index and then sets the parent. An index that is out of range fails in the
      // base insert.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Performs an alphabetical sorting of a AutosarEngineeringObject collection by S attribute.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // Explicit interface implementation that forwards to Sort.
      Sort();
    }
  }
}
