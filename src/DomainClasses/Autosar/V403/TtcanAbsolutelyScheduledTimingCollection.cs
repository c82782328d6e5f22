using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Collection of absolutely scheduled timings; items added or inserted here get this collection
  /// as their parent.
  /// </summary>
  public class TtcanAbsolutelyScheduledTimingCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.TtcanAbsolutelyScheduledTiming>, ITtcanAbsolutelyScheduledTimingCollection
  {   

    public TtcanAbsolutelyScheduledTimingCollection() : 
        base()
    {
    }
    
    public TtcanAbsolutelyScheduledTimingCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
        base(parent)
    {
    }

    /// <summary>
    /// Parent is set after the base add, so a null item throws only after being stored.
    /// </summary>
    public void Add(TtcanAbsolutelyScheduledTiming item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new <see cref="M:torneTec.DomainClasses.Autosar.V403.TtcanAbsolutelyScheduledTimingCollection.Item" /> object to the collection. The object is
    /// initialized with default values according to the AUTOSAR metamodel.
    /// </summary>
    /// <returns>The newly added collection element.</returns>
    public TtcanAbsolutelyScheduledTiming AddNew()
    {
      TtcanAbsolutelyScheduledTiming item = new TtcanAbsolutelyScheduledTiming();
      base.Add(item);
      item.ParentElement = this;
      return item;
    }

    /// <summary>
    /// Same parent rule as Add; the base Insert validates the index.
    /// </summary>
    public void Insert(int index, TtcanAbsolutelyScheduledTiming item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
