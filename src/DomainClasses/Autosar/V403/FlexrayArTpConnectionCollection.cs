namespace torneTec.DomainClasses.Autosar.V403
{
  using torneTec.DomainClasses.Autosar.Foundation;


  /// <summary>
  /// Container building a generic collection of flexray ar tp connections.
  /// </summary>
  /// <remarks>This is a collection element for the <see cref="FlexrayArTpConnection">FlexrayArTpConnections</see>.</remarks>
  public class FlexrayArTpConnectionCollection : AutosarObjectCollection<FlexrayArTpConnection>, IFlexrayArTpConnectionCollection
  { 
    /// <summary>
    /// Initializes a new instance of the <see cref="FlexrayArTpConnectionCollection"/> class.
    /// The collection has no parent. 
    /// </summary>
    public FlexrayArTpConnectionCollection()
      : base()
    {}

    /// <summary>
    /// Initializes a new instance of the <see cref="FlexrayArTpConnectionCollection"/> class for a given parent.
    /// </summary>
    /// <param name="parent">Reference to the parent object of this FlexrayArTpConnectionCollection.</param>
    public FlexrayArTpConnectionCollection(IAutosarObjectBase parent)
      : base(parent)
    {}

    #region IFlexrayArTpConnectionCollection Members
    
    /// <summary>
    /// Adds a <see cref="FlexrayArTpConnection"/> object to the collection and sets its
    /// <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject.ParentElement"/>.
    /// </summary>
    /// <param name="item">Reference to a <see cref="FlexrayArTpConnection"/> object to add to the collection. The
    /// <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject.ParentElement"/> property is set to the collection.</param>
    public void Add(FlexrayArTpConnection item)
    {
      // The item's ParentElement ends up as this collection, replacing any parent it had before.
      base.Add(item);
      item.ParentElement = this;
    }
    
    /// <summary>
    /// Creates a new <see cref="FlexrayArTpConnection"/> object and adds it to the collection.
    /// </summary>
    /// <returns>Returns the created <see cref="FlexrayArTpConnection"/> object.</returns>
    public FlexrayArTpConnection AddNew()
    {
      // Created without a parent; ParentElement is set to this collection right after it is added.
      FlexrayArTpConnection item = new FlexrayArTpConnection();
      base.Add(item);
      item.ParentElement = this;
      return item;
    }

    /// <summary>
    /// Inserts a <see cref="FlexrayArTpConnection"/> object in the collection at the specified position and sets
    /// <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject.ParentElement"/>.
    /// </summary>
    /// <param name="index">Position in the collection the new object is inserted.</param>
    /// <param name="item">Reference to the <see cref="FlexrayArTpConnection"/> object.</param>
    public void Insert(int index, FlexrayArTpConnection item)
    {
      // Index range checks are left to the base Insert; the parent is set only once that call
      // returns.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion
  }
}
