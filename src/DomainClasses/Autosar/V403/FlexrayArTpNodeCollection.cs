/*
 * Keeps FlexRay transport-protocol nodes in an ordered list and makes the list their parent on
 * every add, insert or keyed set. A string indexer looks nodes up and replaces, removes or appends
 * them by ShortName.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  ///
  /// FlexrayArTpNodeCollection
  /// 
  ///
  public class FlexrayArTpNodeCollection : AutosarObjectCollection<FlexrayArTpNode>, IFlexrayArTpNodeCollection
  {
    ///
    /// "Short" indexer to support XPath navigation.
    ///
    public new FlexrayArTpNode this[string shortName]
    {
      // Linear search returning the first node whose ShortName equals the key, or null if none
      // does.
      get
      {
        System.Collections.IEnumerator enumerator = GetEnumerator();
        while (enumerator.MoveNext())
        {
          FlexrayArTpNode item = (FlexrayArTpNode)enumerator.Current;
          if (item.ShortName == shortName)
          {
            return item;
          }
        }
        return null;
      }
      // Example: setting ["A"] replaces the first node named "A", assigning null removes it, and
      // with no match a non-null value is appended. The key only picks the slot; the stored node
      // keeps its own ShortName.
      set
      {
        for (int i = 0; i < Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              value.ParentElement = this;
            }
            else
            {
              RemoveAt(i);
            }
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
    #region Constructors

    public FlexrayArTpNodeCollection() : base()
    {
    }

    public FlexrayArTpNodeCollection(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion

    /// <summary>
    /// Sets the parent after the base add so the node points at this collection.
    /// </summary>
    public new void Add(FlexrayArTpNode item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// 
    /// AddNew
    /// 
    /// Creates a new element of type FlexrayArTpNode with the given short name and
    /// adds it to the collection.
    /// /// The created FlexrayArTpNode object.
    public new FlexrayArTpNode AddNew(string shortName)
    {
      FlexrayArTpNode newFlexrayArTpNode;
      newFlexrayArTpNode = new FlexrayArTpNode();
      // The node is added before ShortName is set, so it is in the list even if setting the name
      // throws.
      Add(newFlexrayArTpNode);
      newFlexrayArTpNode.ParentElement = this;
      newFlexrayArTpNode.ShortName = shortName;
      return newFlexrayArTpNode;
    }

    /// <summary>
    /// The parent is set only after the base insert returns, so a failed insert leaves the item's
    /// parent unchanged.
    /// </summary>
    public new void Insert(int index, FlexrayArTpNode item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
