using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class DependencyOnArtifactCollection represents collection of <see cref="DependencyOnArtifact"/> instances.
  /// </summary>
  public class DependencyOnArtifactCollection : AutosarObjectCollection<DependencyOnArtifact>, IDependencyOnArtifactCollection
  {
    /// <summary>
    /// Creates instance of <see cref="DependencyOnArtifactCollection"/> class.
    /// </summary>
    public DependencyOnArtifactCollection()
    {
    }

    /// <summary>
    /// Creates instance of <see cref="DependencyOnArtifactCollection"/> class.
    /// </summary>
    /// <param name="parent">
    /// The parent of this collection's elements.
    /// </param>
    public DependencyOnArtifactCollection(IAutosarObjectBase parent) : base(parent)
    {
    }


    /// <summary>
    /// Gets <see cref="DependencyOnArtifact"/> element with specified short name.
    /// </summary>
    public DependencyOnArtifact this[string shortName]
    {
      get
      {
        // Linear search returning the first match; with duplicate short names, later elements are
        // not reachable by name.
        IEnumerator enumerator = GetEnumerator();
        while( enumerator.MoveNext() )
        {
          DependencyOnArtifact element = (DependencyOnArtifact)enumerator.Current;          
          if( element.ShortName == shortName )
          {
            return element;
          }
        }         
        // An unknown name, including null when no element has a null short name, gives null rather
        // than an exception.
        return null;
      }                                            

      set
      {
        // loop over all elements in collection
        for( int i = 0; i < this.Count; i++ )
        {
          // Search...
          if( this[i].ShortName == shortName )
          {
            // When delete then do...
            if( value == null )
              this.RemoveAt(i);
            else
            {
              // assign new value
              this[i] = value; 
              // The replacement keeps its own ShortName, so after this the name used for lookup
              // may no longer find it.
              value.ParentElement = this;
            }
            return;
          }
        }

        // if not found, add element
        if( value != null )
        {
          // A new element is appended without checking that its ShortName equals the key used.
          this.Add(value);
          value.ParentElement = this;
        }   
      }
    }

    /// <summary>
    /// Adds an element to collection.
    /// </summary>
    /// <param name="item">
    /// Element to add.
    /// </param>
    public void Add(DependencyOnArtifact item)
    {
      base.Add((IAutosarObjectBase)item);
      // Sets the parent to this collection after the base add, so items are owned by the
      // collection, not by the collection's parent.
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates new instance <see cref="DependencyOnArtifact"/> objects and adds it to collection.
    /// </summary>
    /// <returns>
    /// Instance of <see cref="DependencyOnArtifact"/> object which was created and added to collection.
    /// </returns>
    public DependencyOnArtifact AddNew(string shortName)
    {
      DependencyOnArtifact dependencyOnArtifact = new DependencyOnArtifact();
      this.Add(dependencyOnArtifact);
      // Repeats the ParentElement set already done by Add.
      dependencyOnArtifact.ParentElement = this;
      // The short name is set after the add, so it is not present during the base add.
      dependencyOnArtifact.ShortName = shortName;

      return dependencyOnArtifact;
    }

    /// <summary>
    /// Inserts <see cref="DependencyOnArtifact"/> object to position in collection.
    /// </summary>
    /// <param name="index">
    /// Position to insert the element.
    /// </param>
    /// <param name="item">
    /// Element to insert.
    /// </param>
    public void Insert(int index, DependencyOnArtifact item)
    {
      base.Insert(index, (IAutosarObjectBase)item);
      item.ParentElement = this;
    }
  }
}
