namespace torneTec.DomainClasses.Autosar.V403
{
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Represents the AUTOSAR XML data type PduTriggeringRefConditionalCollection.</summary>
  public class PduTriggeringRefConditionalCollection : AutosarObjectCollection<PduTriggeringRefConditional>, IPduTriggeringRefConditionalCollection
  {
    #region -= constructors =-

    /// <summary>Creates a new, empty collection of PduTriggeringRefConditional elements.</summary>
    public PduTriggeringRefConditionalCollection()
    {
    }

    /// <summary>This framework constructor is required to create a valid DomainClass instance.</summary>
    /// <param name="parent">The parent AUTOSAR object of this object.</param>
    public PduTriggeringRefConditionalCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion


    #region -= IPduTriggeringRefConditionalCollection =-

    /// <seealso cref="System.Collections.Generic.List{T}.Add"/>
    public new void Add(PduTriggeringRefConditional item)
    {
      // The base adds the item first, then the item's parent is set to this collection, not to the
      // collection's owner. A null item passed here throws only after it has been added.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <seealso cref="System.Collections.Generic.List{T}.Insert"/>
    public new void Insert(int index, PduTriggeringRefConditional item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <seealso cref="IPduTriggeringRefConditionalCollection.AddNew()"/>
    public PduTriggeringRefConditional AddNew()
    {
      // A new element is built without a parent and then attached, so it always ends up with this
      // collection as its parent.
      PduTriggeringRefConditional retValue = new PduTriggeringRefConditional();
      base.Add(retValue);
      retValue.ParentElement = this;
      return retValue;
    }
    #endregion
  }
}
