using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents a collection of unique objects of class ArgumentDataPrototype.
  /// </summary>
  public class ArgumentDataPrototypeCollection : AutosarObjectCollection<ArgumentDataPrototype>, IArgumentDataPrototypeCollection
  {
    /// <summary>
    /// Initializes a new instance of the ArgumentDataPrototypeCollection class.
    /// </summary>
    public ArgumentDataPrototypeCollection() { }

    /// <summary>
    /// Initializes a new instance of the ArgumentDataPrototypeCollection class with a given parent object.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public ArgumentDataPrototypeCollection(IAutosarObjectBase parent) : base(parent) { }

    /// <summary>
    /// Gets or sets the element with a certain short name.
    /// </summary>
    /// <remarks>If element is not unique setter replaces first element encountered and getter returns first element encountered.</remarks>
    public ArgumentDataPrototype this[string shortName]
    {
      // Linear search by short name, where the first match wins; null means no match.
      get
      {
        IEnumerator listEnum = this.GetEnumerator() as IEnumerator;
        while (listEnum.MoveNext())
        {
          ArgumentDataPrototype item = listEnum.Current as ArgumentDataPrototype;
          // Fails with a null reference if the collection holds a null item.
          if (item.ShortName == shortName)
            return item;
        }
        return null;
      }
      
      // Replaces the first match, removes it when the value is null, or appends when there is no
      // match; a null value with no match does nothing.
      set
      {
        for (int i = 0; i < this.Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null) // replace element
            {
              this[i] = value;
              // The stored item gets this collection as its parent, so that setting and adding
              // behave the same.
              value.ParentElement = this;
            }
            else // remove element
              this.RemoveAt(i);
            return;
          }
        }
        if (value != null) // element not found, insert element
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Appends a object to the collection.
    /// </summary>
    /// <param name="item">An AUTOSAR object.</param>
    public void Add(ArgumentDataPrototype item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new 'ArgumentDataPrototype' object and appends it to the collection.
    /// </summary>
    /// <returns>The new 'ArgumentDataPrototype' object.</returns>
    public ArgumentDataPrototype AddNew(string shortName)
    {
      ArgumentDataPrototype newArgumentDataPrototype = new ArgumentDataPrototype(); 
      base.Add(newArgumentDataPrototype);
      newArgumentDataPrototype.ParentElement = this;
      // The short name is set after the item is added, so the collection never checks it for
      // duplicates here.
      newArgumentDataPrototype.ShortName = shortName;
      return newArgumentDataPrototype;
    }

    /// <summary>
    /// Inserts an element into this collection at a certain index.
    /// </summary>
    /// <param name="index">The index.</param>
    /// <param name="item">An AUTOSAR object.</param>
    public void Insert(int index, ArgumentDataPrototype item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
