namespace torneTec.DomainClasses.Autosar.V403
{
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Represents the AUTOSAR XML data type PerInstanceMemorySizeCollection.</summary>
  public class PerInstanceMemorySizeCollection : AutosarObjectCollection<PerInstanceMemorySize>, IPerInstanceMemorySizeCollection
  {
    #region -= constructors =-

    /// <summary>Creates a new, empty collection of PerInstanceMemorySize elements.</summary>
    public PerInstanceMemorySizeCollection()
    {
    }

    /// <summary>This framework constructor is required to create a valid DomainClass instance.</summary>
    /// <param name="parent">The parent AUTOSAR object of this object.</param>
    public PerInstanceMemorySizeCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion


    #region -= IPerInstanceMemorySizeCollection =-

    /// <seealso cref="System.Collections.Generic.List{T}.Add"/>
    public new void Add(PerInstanceMemorySize item)
    {
      // The parent is set to this collection after the base add. A null item throws only after it
      // is in the list.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <seealso cref="System.Collections.Generic.List{T}.Insert"/>
    public new void Insert(int index, PerInstanceMemorySize item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <seealso cref="IPerInstanceMemorySizeCollection.AddNew()"/>
    public PerInstanceMemorySize AddNew()
    {
      // The new element gets this collection as its parent right after it is added.
      PerInstanceMemorySize retValue = new PerInstanceMemorySize();
      base.Add(retValue);
      retValue.ParentElement = this;
      return retValue;
    }
    #endregion
  }
}
