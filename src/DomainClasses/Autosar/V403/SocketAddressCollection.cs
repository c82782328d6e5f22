using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Collection class for a dynamic collection of <see cref="SocketAddress"/> instances.
  /// </summary>
  [Serializable]
  public class SocketAddressCollection : AutosarObjectCollection<SocketAddress>, ISocketAddressCollection
  {
    #region Construction

    /// <overloads>
    /// Creates a new instance of the <see cref="SocketAddressCollection"/> class.
    /// </overloads>
    /// <summary>
    /// Initializes a new instance of the <see cref="SocketAddressCollection"/> class with no owner.
    /// </summary>
    public SocketAddressCollection()
      : base()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="SocketAddressCollection"/> class with the given <paramref name="parent"/>.
    /// </summary>
    public SocketAddressCollection(IAutosarObjectBase parent)
      : base(parent)
    { }

    #endregion

    #region Attribute access by short name

    /// <summary>
    /// Gets or sets the instance of a <see cref="SocketAddress"/> element in the current collection whose short
    /// name matches the given <paramref name="shortName"/>.
    /// </summary>
    /// <returns>Found <see cref="SocketAddress"/> instance or <c>null</c> if not found.</returns>
    public SocketAddress this[string shortName]
    {
      // A linear search returning the first match; with duplicate short names, later ones are
      // unreachable through this indexer. Null short names match a null key.
      get
      {
        System.Collections.IEnumerator enumerator = (System.Collections.IEnumerator)this.GetEnumerator();
        while (enumerator.MoveNext())
        {
          SocketAddress element = (SocketAddress)enumerator.Current;
          if (element.ShortName == shortName) return element;
        }
        return null;
      }
      set
      {
        // The setter replaces only the first matching element; assigning null removes that element
        // instead.
        for (int i = 0; i < this.Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = (SocketAddress)value;
              // The new element is re-parented to the collection, which keeps ParentElement
              // consistent for path building.
              value.ParentElement = this;
            }
            else
              this.RemoveAt(i);
            return;
          }
        }

        // With no match, a non-null value is appended, so setting an unknown name grows the
        // collection. Setting null for an unknown name does nothing.
        if (value != null)
        {
          this.Add((IAutosarObjectBase)value);
          value.ParentElement = this;
        }
      }
    }
    #endregion

    /// <summary>
    /// Adds a <see cref="SocketAddress"/> instance to the current collection.
    /// </summary>
    /// <param name="item"><see cref="SocketAddress"/> element to add.</param>
    public void Add(SocketAddress item)
    {
      // Adding sets the parent to this collection, not to the owning config; the parent chain runs
      // through the collection.
      base.Add(item);

      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new <see cref="SocketAddress"/> instance to the current collection.
    /// </summary>
    /// <param name="shortName">Short name of the element to be created.</param>
    /// <returns>New <see cref="SocketAddress"/> instance.</returns>
    public SocketAddress AddNew(string shortName)
    {
      // The element is added first and named afterwards, so ShortName is set on an element that
      // already has its parent.
      SocketAddress e = new SocketAddress();
      base.Add(e);

      e.ParentElement = this;
      e.ShortName = shortName;

      return e;
    }

    /// <summary>
    /// Inserts a <see cref="SocketAddress"/> instance to the current collection.
    /// </summary>
    /// <param name="index">Index based on <c>0</c> where the item will be inserted.</param>
    /// <param name="item"><see cref="SocketAddress"/> element to insert.</param>
    public void Insert(int index, SocketAddress item)
    {
      // The index is passed straight to the base Insert, which decides how out-of-range values are
      // handled.
      base.Insert(index, item);

      item.ParentElement = this;
    }
  }
}
