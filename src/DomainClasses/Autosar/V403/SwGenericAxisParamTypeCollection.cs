namespace torneTec.DomainClasses.Autosar.V403
{
  using System;
  using Foundation;

  /// <summary>
  /// Collection of <see cref="SwGenericAxisParamType"/> elements.
  /// </summary>
  public class SwGenericAxisParamTypeCollection : AutosarObjectCollection<SwGenericAxisParamType>,
                                        ISwGenericAxisParamTypeCollection
  {

    /*
   * Constructors.
   */

    /// <summary>
    /// Creates a new instance of the <see cref="SwGenericAxisParamTypeCollection"/> class.
    /// </summary>
    public SwGenericAxisParamTypeCollection()
    {
    }

    /// <summary>
    /// Creates a new instance of the <see cref="SwGenericAxisParamTypeCollection"/> class.
    /// </summary>
    /// <param name="parent"> The parent of the collection.</param>
    public SwGenericAxisParamTypeCollection(IAutosarObjectBase parent) : base(parent)
    {
    }    

    /*
 * Indexers
 */

    /// <summary>
    /// Indexer for accessing a <see cref="SwGenericAxisParamType"/> with a given short name.
    /// </summary>
    /// <exception cref="AutosarInvalidObjectException">An item of the collection has no properly set short name.</exception>
    /// <param name="shortName">The shortname of the requested element.</param>
    /// <returns>The requested element, or <see langword="null"/> if not existing.</returns>
    /// <remarks>An exception is thrown if one of the elements has not properly be set or loaded.</remarks>
    public SwGenericAxisParamType this[string shortName]
    {
      // Returns the first element whose short name matches, so with duplicate short names the
      // later ones can't be reached through this getter; returns null when nothing matches.
      get
      {
        foreach (SwGenericAxisParamType t in this)
        {
          if (t.ShortName == shortName)
          {
            return t;
          }
        }
        return null;
      }
      // Setting replaces the first match in place, setting null removes it, and an unmatched
      // non-null value is appended; setting null for an unknown name does nothing.
      set
      {
        // Search for the element in the collection
        for (int i = 0; i < this.Count; i++)
        {
          // Single element found
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              // Assign value
              this[i] = value;
              // Set the parent element for the new element
              value.ParentElement = this;
            }
            else
            {
              this.RemoveAt(i);
            }
            return;
          }
        }
        // No element matched, so the value becomes a new entry and is appended at the end.
        if (value != null)
        {
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Every addition is followed by setting ParentElement, so each element in the collection keeps
    /// this collection as its parent.
    /// </summary>
    public void Add(SwGenericAxisParamType item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// The element is added before its short name is set, so it is already in the collection and
    /// parented when ShortName is assigned.
    /// </summary>
    public SwGenericAxisParamType AddNew(string shortName)
    {
      // Create element
      SwGenericAxisParamType element = new SwGenericAxisParamType();
      // Add element to collection
      base.Add(element);
      // Set reference to the parent element for the new element
      element.ParentElement = this;
      // Set short name
      element.ShortName = shortName;
      return element;
    }

    /// <summary>
    /// Like Add, sets the parent only after the base insert has accepted the index.
    /// </summary>
    public void Insert(int index, SwGenericAxisParamType item)
    {
      // Insert element into collection
      base.Insert(index, item);
      // Set reference to the parent element for the new element
      item.ParentElement = this;
    }

  }
}
