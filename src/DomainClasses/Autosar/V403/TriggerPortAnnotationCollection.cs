using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Collection of trigger port annotations that makes itself the parent of every item added or
  /// inserted through these methods.
  /// </summary>
  public class TriggerPortAnnotationCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.TriggerPortAnnotation>, ITriggerPortAnnotationCollection
  {   

    public TriggerPortAnnotationCollection() : 
        base()
    {
    }
    
    public TriggerPortAnnotationCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
        base(parent)
    {
    }

    /// <summary>
    /// The item is added before its parent is set; a null item is stored and then fails on the
    /// parent assignment.
    /// </summary>
    public void Add(TriggerPortAnnotation item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new <see cref="M:torneTec.DomainClasses.Autosar.V403.TriggerPortAnnotationCollection.Item" /> object to the collection. The object is
    /// initialized with default values according to the AUTOSAR metamodel.
    /// </summary>
    /// <returns>The newly added collection element.</returns>
    public TriggerPortAnnotation AddNew()
    {
      TriggerPortAnnotation item = new TriggerPortAnnotation();
      base.Add(item);
      item.ParentElement = this;
      return item;
    }

    /// <summary>
    /// Same parent rule as Add; the index range is checked by the base Insert.
    /// </summary>
    public void Insert(int index, TriggerPortAnnotation item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
