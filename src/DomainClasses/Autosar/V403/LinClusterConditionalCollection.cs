/*
 * Stores the LinClusterConditional variants of a cluster in a typed AutosarObjectCollection. Add,
 * AddNew and Insert each store the item through the base class and then set the item's
 * ParentElement to this collection. Sort called through ISortableCollection forwards to the
 * inherited Sort.
 */
using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;
using IComparable = System.IComparable;
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V403
{
  #region Interface ILinClusterConditionalCollection

  public partial interface ILinClusterConditionalCollection : IAutosarObjectCollection<LinClusterConditional>
  {
  }

  #endregion

  #region Class LinClusterConditionalCollection

  public class LinClusterConditionalCollection : AutosarObjectCollection<LinClusterConditional>, ILinClusterConditionalCollection, ISortableCollection
  {

    public LinClusterConditionalCollection()
    {
    }

    public LinClusterConditionalCollection(IAutosarObjectBase parent)
      : base(parent) { }


    #region Overridden functions

    /// <summary>
    /// This method hides the base Add rather than overriding it, so a call through a reference
    /// typed as the base class skips the ParentElement step.
    /// </summary>
    public void Add(LinClusterConditional item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public LinClusterConditional AddNew()
    {
      LinClusterConditional retVal = new LinClusterConditional();
      base.Add(retVal);
      retVal.ParentElement = this;
      return retVal;
    }
    
    public void Insert(int index, LinClusterConditional item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    
    #endregion

    #region Explicit ISortableCollection implementation
    void ISortableCollection.Sort()
    {
      Sort();
    }
    #endregion

  }

  #endregion
}
