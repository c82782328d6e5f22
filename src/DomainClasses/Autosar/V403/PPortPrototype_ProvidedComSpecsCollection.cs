/*
 * Keeps the provided communication specifications of a port prototype in one ordered collection
 * and offers typed ways to add and view them. Each typed property builds its subcollection on
 * first access, bound to this collection, and returns that same cached instance on every later
 * read. Add, Insert, AddNew and the AddNew helpers each store the item through the base collection
 * first. They then set the item's ParentElement to this collection, so the item knows its owner.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region Classes

  public class PPortPrototype_ProvidedComSpecsCollection : AutosarObjectCollection<IPPortPrototype_ProvidedComSpec>, IPPortPrototype_ProvidedComSpecsCollection
  {

    #region Fields

    /// <summary>
    /// Backing fields for the typed views below. Each stays null until its property is first read,
    /// so a view that is never used is never created.
    /// </summary>
    IAutosarObjectCollection<ModeSwitchSenderComSpec> _modeSwitchSenderComSpecs;
    IAutosarObjectCollection<NonqueuedSenderComSpec> _nonqueuedSenderComSpecs;
    IAutosarObjectCollection<NvProvideComSpec> _nvProvideComSpecs;
    IAutosarObjectCollection<ParameterProvideComSpec> _parameterProvideComSpecs;
    IAutosarObjectCollection<QueuedSenderComSpec> _queuedSenderComSpecs;
    IAutosarObjectCollection<ServerComSpec> _serverComSpecs;
    #endregion


    #region Constructors

    public PPortPrototype_ProvidedComSpecsCollection()
      : base()
    {
    }

    public PPortPrototype_ProvidedComSpecsCollection(IAutosarObjectBase parent)
      : base(parent)
    {

    }

    #endregion


    #region Properties

    public IAutosarObjectCollection<ModeSwitchSenderComSpec> ModeSwitchSenderComSpecs
    {
      get 
      {
        // The first read builds the view over this collection, and later reads return that same
        // object. Every caller therefore works with one shared view rather than a fresh copy.
        if (_modeSwitchSenderComSpecs == null)
        {
          _modeSwitchSenderComSpecs =
            new AutosarObjectChoiceSubcollection<ModeSwitchSenderComSpec, IPPortPrototype_ProvidedComSpec>(this);      
        }
        return _modeSwitchSenderComSpecs;
      }
    }

    public IAutosarObjectCollection<NonqueuedSenderComSpec> NonqueuedSenderComSpecs
    {
      get 
      {
        if (_nonqueuedSenderComSpecs == null)
        {
          _nonqueuedSenderComSpecs =
            new AutosarObjectChoiceSubcollection<NonqueuedSenderComSpec, IPPortPrototype_ProvidedComSpec>(this);      
        }
        return _nonqueuedSenderComSpecs;
      }
    }

    public IAutosarObjectCollection<NvProvideComSpec> NvProvideComSpecs
    {
      get 
      {
        if (_nvProvideComSpecs == null)
        {
          _nvProvideComSpecs =
            new AutosarObjectChoiceSubcollection<NvProvideComSpec, IPPortPrototype_ProvidedComSpec>(this);      
        }
        return _nvProvideComSpecs;
      }
    }

    public IAutosarObjectCollection<ParameterProvideComSpec> ParameterProvideComSpecs
    {
      get 
      {
        if (_parameterProvideComSpecs == null)
        {
          _parameterProvideComSpecs =
            new AutosarObjectChoiceSubcollection<ParameterProvideComSpec, IPPortPrototype_ProvidedComSpec>(this);      
        }
        return _parameterProvideComSpecs;
      }
    }

    public IAutosarObjectCollection<QueuedSenderComSpec> QueuedSenderComSpecs
    {
      get 
      {
        if (_queuedSenderComSpecs == null)
        {
          _queuedSenderComSpecs =
            new AutosarObjectChoiceSubcollection<QueuedSenderComSpec, IPPortPrototype_ProvidedComSpec>(this);      
        }
        return _queuedSenderComSpecs;
      }
    }

    public IAutosarObjectCollection<ServerComSpec> ServerComSpecs
    {
      get 
      {
        if (_serverComSpecs == null)
        {
          _serverComSpecs =
            new AutosarObjectChoiceSubcollection<ServerComSpec, IPPortPrototype_ProvidedComSpec>(this);      
        }
        return _serverComSpecs;
      }

    }

    #endregion


    #region Additional API


    /// <summary>
    /// Stores the item, then sets its ParentElement to this collection. A null item makes the
    /// ParentElement assignment throw NullReferenceException if base.Add accepted it.
    /// </summary>
    public void Add(IPPortPrototype_ProvidedComSpec item)
    {
      base.Add (item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates an item of the requested concrete type, stores it and returns it typed as TT, so
    /// callers can fill it in without a cast.
    /// </summary>
    public TT AddNew<TT>() where TT : IPPortPrototype_ProvidedComSpec, new()
    {
      TT _item;
      // Boxing default(TT) gives null only for reference types. For a value type TT, the default
      // value itself becomes the item; otherwise the parameterless constructor is called.
      if ( ((System.Object)default(TT)) != null) 
      {
        TT _x; _x = default(TT);
        _item = _x;
      }
      else
      {
        _item = new TT();
      }
      // The item is stored before its parent is set, in the same order as Add.
      base.Add(_item);
      _item.ParentElement = this;
      return _item;
    }

    /// <summary>
    /// Works like Add but places the item at the given position. The base Insert decides which
    /// index values are accepted.
    /// </summary>
    public void Insert(int index, IPPortPrototype_ProvidedComSpec item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion


    #region AddNew by kind

    /// <summary>
    /// Adds a new <see cref="FieldSenderComSpec" />.
    /// </summary>
    public IFieldSenderComSpec AddNewFieldSenderComSpec()
    {
      // This helper returns the interface type, unlike the others, which return the concrete
      // class.
      return AddNew<FieldSenderComSpec>();
    }

    /// <summary>
    /// Adds a new <see cref="ModeSwitchSenderComSpec" />.
    /// </summary>
    public ModeSwitchSenderComSpec AddNewModeSwitchSenderComSpec()
    {
      return AddNew<ModeSwitchSenderComSpec>();
    }

    /// <summary>
    /// Adds a new <see cref="NonqueuedSenderComSpec" />.
    /// </summary>
    public NonqueuedSenderComSpec AddNewNonqueuedSenderComSpec()
    {
      return AddNew<NonqueuedSenderComSpec>();
    }

    /// <summary>
    /// Adds a new <see cref="NvProvideComSpec" />.
    /// </summary>
    public NvProvideComSpec AddNewNvProvideComSpec()
    {
      return AddNew<NvProvideComSpec>();
    }

    /// <summary>
    /// Adds a new <see cref="QueuedSenderComSpec" />.
    /// </summary>
    public QueuedSenderComSpec AddNewQueuedSenderComSpec()
    {
      return AddNew<QueuedSenderComSpec>();
    }

    /// <summary>
    /// Adds a new <see cref="ServerComSpec" />.
    /// </summary>
    public ServerComSpec AddNewServerComSpec()
    {
      return AddNew<ServerComSpec>();
    }


    #endregion
  }


  #endregion
}
