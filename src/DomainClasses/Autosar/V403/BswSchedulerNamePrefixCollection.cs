using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an unordered collection of objects of type <see cref="BswSchedulerNamePrefix"/>.
  /// </summary>
  public class BswSchedulerNamePrefixCollection : AutosarObjectCollection<BswSchedulerNamePrefix>, IBswSchedulerNamePrefixCollection, IAutosarObjectCollection<BswSchedulerNamePrefix>, IAutosarObjectBase, IEnumerable, IReferrableCollection
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="BswSchedulerNamePrefixCollection" /> class.
    /// </summary>
    public BswSchedulerNamePrefixCollection() {}

    /// <summary>
    /// Initializes a new instance of the <see cref="BswSchedulerNamePrefixCollection"/> class with the specified parent element.
    /// </summary>
    /// <param name="parent">The parent element of this collection which can be null.</param>
    public BswSchedulerNamePrefixCollection(IAutosarObjectBase parent) : base(parent) {} 

    /// <summary>
    /// Gets or sets the item with the specified short name.
    /// </summary>
    public BswSchedulerNamePrefix this[string shortName]
    {
      // This is a linear search that returns the first item with a matching short name, or null if
      // none matches.
      get
      {
        IEnumerator iterator = (IEnumerator) GetEnumerator();
        while (iterator.MoveNext())
        {
          BswSchedulerNamePrefix item = (BswSchedulerNamePrefix) iterator.Current;
          if (item.ShortName == shortName)
            return item;
        }
        return null;
      }
      // This replaces the first item whose short name matches, or removes it when the value is
      // null. If nothing matches, a non-null value is appended and a null value does nothing. The
      // new value's own ShortName is not checked against the key.
      set
      {
        for (int i = 0; i < this.Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              // Assigning by index may not set the parent, so it is set here explicitly.
              value.ParentElement = this;
            }
            else
              RemoveAt(i);
            return;
          }
        }
        if (value != null)
        {
          base.Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds an object to the end of the <see cref="BswSchedulerNamePrefixCollection" />.
    /// </summary>
    /// <param name="item">The object to be added to the end of the <see cref="BswSchedulerNamePrefixCollection" />.</param>
    public void Add(BswSchedulerNamePrefix item)
    {
      base.Add(item);
      // A null item throws here after the base Add has already run.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new object to the end of the <see cref="BswSchedulerNamePrefixCollection" />.
    /// </summary>
    /// <param name="shortName">The parameter shortName.</param>
    public BswSchedulerNamePrefix AddNew(string shortName)
    {
      BswSchedulerNamePrefix item = new BswSchedulerNamePrefix();
      base.Add(item);
      item.ParentElement = this;
      // The short name is set after the parent is assigned, so it is applied while the item is
      // already in this collection.
      item.ShortName = shortName;
      return item;
    } 

    /// <summary>
    /// Inserts an element into the <see cref="BswSchedulerNamePrefixCollection" /> at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index of the item.</param>
    /// <param name="item">The object to insert.</param>
    public void Insert(int index, BswSchedulerNamePrefix item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
