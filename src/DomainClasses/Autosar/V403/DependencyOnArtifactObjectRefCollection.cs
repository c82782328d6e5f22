using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class DependencyOnArtifactObjectRefCollection represents collection of <see cref="DependencyOnArtifactObjectRef"/> instances.
  /// </summary>
  public class DependencyOnArtifactObjectRefCollection : AutosarObjectCollection<DependencyOnArtifactObjectRef>, IDependencyOnArtifactObjectRefCollection
  {
    /// <summary>
    /// Creates instance of <see cref="DependencyOnArtifactObjectRefCollection"/> class.
    /// </summary>
    public DependencyOnArtifactObjectRefCollection()
    {
    }

    /// <summary>
    /// Creates instance of <see cref="DependencyOnArtifactObjectRefCollection"/> class.
    /// </summary>
    /// <param name="parent">
    /// The parent of this collection's elements.
    /// </param>
    public DependencyOnArtifactObjectRefCollection(IAutosarObjectBase parent) : base(parent)
    {
    }


    /// <summary>
    /// Adds an element to collection.
    /// </summary>
    /// <param name="item">
    /// Element to add.
    /// </param>
    public void Add(DependencyOnArtifactObjectRef item)
    {
      base.Add((IAutosarObjectBase)item);
      // Items are parented to this collection, the same as in DependencyOnArtifactCollection.
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates new instance <see cref="DependencyOnArtifactObjectRef"/> objects and adds it to collection.
    /// </summary>
    /// <returns>
    /// Instance of <see cref="DependencyOnArtifactObjectRef"/> object which was created and added to collection.
    /// </returns>
    public DependencyOnArtifactObjectRef AddNew()
    {
      DependencyOnArtifactObjectRef dependencyOnArtifactObjectRef = new DependencyOnArtifactObjectRef();
      this.Add(dependencyOnArtifactObjectRef);
      // Repeats the ParentElement set already done by Add.
      dependencyOnArtifactObjectRef.ParentElement = this;
      return dependencyOnArtifactObjectRef;
    }

    /// <summary>
    /// Inserts <see cref="DependencyOnArtifactObjectRef"/> object to position in collection.
    /// </summary>
    /// <param name="index">
    /// Position to insert the element.
    /// </param>
    /// <param name="item">
    /// Element to insert.
    /// </param>
    public void Insert(int index, DependencyOnArtifactObjectRef item)
    {
      base.Insert(index, (IAutosarObjectBase)item);
      item.ParentElement = this;
    }
  }
}
