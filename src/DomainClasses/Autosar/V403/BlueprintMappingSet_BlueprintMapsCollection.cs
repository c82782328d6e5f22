/*
 * A list of blueprint map entries that makes itself the parent element of every item added through
 * its own Add, AddNew or Insert. It also offers three typed views, one per mapping kind, each
 * built over this same list. Each view is created on first read and cached, so later reads return
 * the same object.
 */
using System;  
using torneTec.DomainClasses.Autosar.Foundation;  

namespace torneTec.DomainClasses.Autosar.V403 
{
  /// <summary>
  /// generated class
  /// </summary>
  [CLSCompliant(false)]
  public class BlueprintMappingSet_BlueprintMapsCollection : AutosarObjectCollection<IBlueprintMappingSet_BlueprintMap>, IBlueprintMappingSet_BlueprintMapsCollection
  {
    /// <summary>
    /// generated constructor
    /// </summary>
    public BlueprintMappingSet_BlueprintMapsCollection()
    {
    }

    /// <summary>
    /// generated constructor
    /// </summary>
    public BlueprintMappingSet_BlueprintMapsCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #region Fields

    /// <summary>
    /// Null until the matching property is first read; from then on each holds the view built over
    /// this list for one element type.
    /// </summary>
    private IAutosarObjectCollection<BlueprintMapping> _blueprintMappings;
    private IAutosarObjectCollection<PortInterfaceBlueprintMapping> _portInterfaceBlueprintMappings;
    private IAutosarObjectCollection<PortPrototypeBlueprintMapping> _portPrototypeBlueprintMappings;

    #endregion
    #region Properties

    /// <summary>
    /// generated property
    /// </summary>
    public IAutosarObjectCollection<BlueprintMapping> BlueprintMappings
    {
      get 
      {
        if (_blueprintMappings == null) 
        {
          // The view is given this list at construction and is built only when first asked for, so
          // a set whose mappings are never read by kind creates none.
          _blueprintMappings = new AutosarObjectChoiceSubcollection<BlueprintMapping, IBlueprintMappingSet_BlueprintMap>(this);
        }
        return _blueprintMappings; 
      }
    }

    /// <summary>
    /// generated property
    /// </summary>
    public IAutosarObjectCollection<PortInterfaceBlueprintMapping> PortInterfaceBlueprintMappings
    {
      get 
      {
        if (_portInterfaceBlueprintMappings == null) 
        {
          _portInterfaceBlueprintMappings = new AutosarObjectChoiceSubcollection<PortInterfaceBlueprintMapping, IBlueprintMappingSet_BlueprintMap>(this);
        }
        return _portInterfaceBlueprintMappings; 
      }
    }

    /// <summary>
    /// generated property
    /// </summary>
    public IAutosarObjectCollection<PortPrototypeBlueprintMapping> PortPrototypeBlueprintMappings
    {
      get 
      {
        if (_portPrototypeBlueprintMappings == null) 
        {
          _portPrototypeBlueprintMappings = new AutosarObjectChoiceSubcollection<PortPrototypeBlueprintMapping, IBlueprintMappingSet_BlueprintMap>(this);
        }
        return _portPrototypeBlueprintMappings; 
      }
    }

    #endregion
    #region Methods

    /// <summary>
    /// generated method
    /// </summary>
    public void Add(IBlueprintMappingSet_BlueprintMap item)
    {
      // The item is stored first and then its ParentElement is pointed at this list, so after the
      // call it appears here and reports this list as its parent.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// generated method
    /// </summary>
    public new T AddNew<T>() where T : IBlueprintMappingSet_BlueprintMap, new()
    {
      // The new() constraint lets the method build the item itself: it is stored, given this list
      // as parent, and returned for the caller to fill in.
      var newItem = new T();
      base.Add(newItem);
      newItem.ParentElement = this;
      return newItem;
    }

    /// <summary>
    /// generated method
    /// </summary>
    public new void Insert(int index, IBlueprintMappingSet_BlueprintMap item)
    {
      // Works like Add but at the given position; the index rules are those of the base Insert,
      // and the parent link is set only if that call returns.
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion
  }
}
