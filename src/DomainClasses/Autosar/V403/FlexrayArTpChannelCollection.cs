namespace torneTec.DomainClasses.Autosar.V403
{
  using torneTec.DomainClasses.Autosar.Foundation;


  /// <summary>
  /// Container building a generic collection of flexray ar tp channels.
  /// </summary>
  /// <remarks>This is a collection element for the <see cref="FlexrayArTpChannel">FlexrayArTpChannels</see>.</remarks>
  public class FlexrayArTpChannelCollection : AutosarObjectCollection<FlexrayArTpChannel>, IFlexrayArTpChannelCollection
  { 
    /// <summary>
    /// Initializes a new instance of the <see cref="FlexrayArTpChannelCollection"/> class.
    /// The collection has no parent. 
    /// </summary>
    public FlexrayArTpChannelCollection()
      : base()
    {}

    /// <summary>
    /// Initializes a new instance of the <see cref="FlexrayArTpChannelCollection"/> class for a given parent.
    /// </summary>
    /// <param name="parent">Reference to the parent object of this FlexrayArTpChannelCollection.</param>
    public FlexrayArTpChannelCollection(IAutosarObjectBase parent)
      : base(parent)
    {}

    #region IFlexrayArTpChannelCollection Members
    
    /// <summary>
    /// Adds a <see cref="FlexrayArTpChannel"/> object to the collection and sets its
    /// <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject.ParentElement"/>.
    /// </summary>
    /// <param name="item">Reference to a <see cref="FlexrayArTpChannel"/> object to add to the collection. The
    /// <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject.ParentElement"/> property is set to the collection.</param>
    public void Add(FlexrayArTpChannel item)
    {
      // The base collection takes the item first; ParentElement is then pointed at this
      // collection, not at the owner passed to the constructor, so any parent given at
      // construction of the item is replaced.
      base.Add(item);
      item.ParentElement = this;
    }
    
    /// <summary>
    /// Creates a new <see cref="FlexrayArTpChannel"/> object and adds it to the collection.
    /// </summary>
    /// <returns>Returns the created <see cref="FlexrayArTpChannel"/> object.</returns>
    public FlexrayArTpChannel AddNew()
    {
      // The parameterless constructor leaves the parent unset until the assignment two lines
      // below; the item is not parented in between.
      FlexrayArTpChannel item = new FlexrayArTpChannel();
      base.Add(item);
      item.ParentElement = this;
      return item;
    }

    /// <summary>
    /// Inserts a <see cref="FlexrayArTpChannel"/> object in the collection at the specified position and sets
    /// <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject.ParentElement"/>.
    /// </summary>
    /// <param name="index">Position in the collection the new object is inserted.</param>
    /// <param name="item">Reference to the <see cref="FlexrayArTpChannel"/> object.</param>
    public void Insert(int index, FlexrayArTpChannel item)
    {
      // Insert follows the same rule as Add: after insertion the item's ParentElement is this
      // collection, whatever it was before.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion
  }
}
