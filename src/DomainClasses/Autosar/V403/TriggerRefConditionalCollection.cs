using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Collection of conditional trigger references; every item added or inserted gets this
  /// collection as its parent.
  /// </summary>
  public class TriggerRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.TriggerRefConditional>, ITriggerRefConditionalCollection
  {   

    public TriggerRefConditionalCollection() : 
        base()
    {
    }
    
    public TriggerRefConditionalCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
        base(parent)
    {
    }

    /// <summary>
    /// The parent is set after the base add, so a null item throws after being stored.
    /// </summary>
    public void Add(TriggerRefConditional item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new <see cref="M:torneTec.DomainClasses.Autosar.V403.TriggerRefConditionalCollection.Item" /> object to the collection. The object is
    /// initialized with default values according to the AUTOSAR metamodel.
    /// </summary>
    /// <returns>The newly added collection element.</returns>
    public TriggerRefConditional AddNew()
    {
      TriggerRefConditional item = new TriggerRefConditional();
      base.Add(item);
      item.ParentElement = this;
      return item;
    }

    /// <summary>
    /// Same parent rule as Add; index checking is left to the base Insert.
    /// </summary>
    public void Insert(int index, TriggerRefConditional item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
