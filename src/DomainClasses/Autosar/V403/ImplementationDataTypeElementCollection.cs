using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 {
  /// <summary>
  /// Holds the ordered child elements. The add paths set each item's ParentElement to this
  /// collection, not to the owning type.
  /// </summary>
  public class ImplementationDataTypeElementCollection : AutosarObjectCollection<ImplementationDataTypeElement>, IImplementationDataTypeElementCollection {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="ImplementationDataTypeElementCollection"/> class.
    /// </summary>
    public ImplementationDataTypeElementCollection() {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ImplementationDataTypeElementCollection"/> class.
    /// </summary>
    /// <param name="parent">The parent of this collection.</param>
    public ImplementationDataTypeElementCollection(IAutosarObjectBase parent) : base(parent) {
    }

    #endregion
    #region Indexer

    /// <summary>
    /// Gets the <see cref="torneTec.DomainClasses.Autosar.V403.ImplementationDataTypeElement"/> instance with the specified short name.
    /// If the instance does not exist, null is returned.
    /// </summary>
    public ImplementationDataTypeElement this[string shortName] {
      get {
        // A linear scan that returns the first match. If several items share a short name, the
        // later ones can only be reached by index.
        System.Collections.IEnumerator e = (System.Collections.IEnumerator)this.GetEnumerator();
        while (e.MoveNext()) {
          ImplementationDataTypeElement testElement = (ImplementationDataTypeElement)e.Current;
          if (testElement.ShortName == shortName) {
            return testElement;
          }
        }

        return null;
      }
      // Replaces the first item with that short name, removes it when the value is null, or
      // appends the value when no item matches. A null value with no match does nothing.
      set {
        for (int i = 0; i < Count; i++) {
          if (this[i].ShortName == shortName) {
            if (value != null) {
              // The item that was replaced keeps its old parent link.
              this[i] = value;
              value.ParentElement = this;
            }
            else {
              RemoveAt(i);
            }
            return;
          }
        }

        if (value != null) {
          base.Add(value);
          value.ParentElement = this;
        }
      }
    }

    #endregion
    #region Public Methods

    /// <summary>
    /// Adds an item to the end of the collection.
    /// </summary>
    /// <param name="item">The item.</param>
    public void Add(ImplementationDataTypeElement item) {
      // A null item reaches ParentElement and throws only after base.Add has run, so how the
      // collection ends up depends on what base.Add accepts.
      base.Add(item);
      item.ParentElement = this;
    }


    /// <summary>
    /// Adds a new item to the collection.
    /// </summary>
    /// <param name="shortName">SHORT-NAME of the new item.</param>
    /// <returns>The newly created item.</returns>
    public ImplementationDataTypeElement AddNew(string shortName) {
      ImplementationDataTypeElement newItem = new ImplementationDataTypeElement();
      base.Add(newItem);
      newItem.ParentElement = this;
      // The parent is set before the short name is given; duplicate short names are not checked.
      newItem.ShortName = shortName;
      return newItem;
    }

    /// <summary>
    /// Inserts an item into the collection at a given index.
    /// </summary>
    /// <param name="index">The index.</param>
    /// <param name="item">The item.</param>
    public void Insert(int index, ImplementationDataTypeElement item) {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion
  }
}
