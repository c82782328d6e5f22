using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class for handling collections of AUTOSAR objects of type 'SwValues_ChoiceItems'
  ///</summary>
 public class SwValues_ChoiceItemsCollection : AutosarObjectCollection<ISwValues_ChoiceItem>, ISwValues_ChoiceItemsCollection
  {
    #region Private fields for the subcollections

    ///<summary>
    /// A private field to hold a subcollection of the name 'NumericalValueVariationPoint'.
    ///</summary>
    private IAutosarObjectCollection<NumericalValueVariationPoint> _numericalValueVariationPoints;

    ///<summary>
    /// A private field to hold a subcollection of the name 'VerbatimStringObject'.
    ///</summary>
    private IAutosarObjectCollection<VerbatimStringObject> _verbatimStringObjects;

    ///<summary>
    /// A private field to hold a subcollection of the name 'NumericalValueObject'.
    ///</summary>
    private IAutosarObjectCollection<NumericalValueObject> _numericalValueObjects;

    ///<summary>
    /// A private field to hold a subcollection of the name 'ValueGroup'.
    ///</summary>
    private IAutosarObjectCollection<ValueGroup> _valueGroups;

    #endregion // Private fields for the subcollections

    /// <summary>
    /// Constructor without parameters.
    ///</summary>
    public SwValues_ChoiceItemsCollection()
    : base()
    {
    }

    /// <summary>
    /// Constructor with parameters for just the reference to the parent element.
    ///</summary>
    ///<param name="parent">Reference to the parent element.</param>
    public SwValues_ChoiceItemsCollection(IAutosarObjectBase parent)
    : base(parent)
    {
    }

    #region properties for the subcollections

     ///<summary>
     /// Gets/sets the collection of instances of type 'IAutosarObjectCollection<NumericalValueVariationPoint>' which contains all
     /// subcollection members of type 'NumericalValueVariationPoint'.
     ///</summary>
      public IAutosarObjectCollection<NumericalValueVariationPoint> NumericalValueVariationPoints
      {
        get
        {
            if (_numericalValueVariationPoints == null)
            {
              // Typed views over the shared choice list are created on first access with this
              // collection as owner.
              _numericalValueVariationPoints = new AutosarObjectChoiceSubcollection<NumericalValueVariationPoint, ISwValues_ChoiceItem>(this);
            }
          return _numericalValueVariationPoints;
        }
      }

     ///<summary>
     /// Gets/sets the collection of instances of type 'IAutosarObjectCollection<VerbatimStringObject>' which contains all
     /// subcollection members of type 'VerbatimStringObject'.
     ///</summary>
      public IAutosarObjectCollection<VerbatimStringObject> VerbatimStringObjects
      {
        get
        {
            if (_verbatimStringObjects == null)
            {
              _verbatimStringObjects = new AutosarObjectChoiceSubcollection<VerbatimStringObject, ISwValues_ChoiceItem>(this);
            }
          return _verbatimStringObjects;
        }
      }

     ///<summary>
     /// Gets/sets the collection of instances of type 'IAutosarObjectCollection<NumericalValueObject>' which contains all
     /// subcollection members of type 'NumericalValueObject'.
     ///</summary>
      public IAutosarObjectCollection<NumericalValueObject> NumericalValueObjects
      {
        get
        {
            if (_numericalValueObjects == null)
            {
              _numericalValueObjects = new AutosarObjectChoiceSubcollection<NumericalValueObject, ISwValues_ChoiceItem>(this);
            }
          return _numericalValueObjects;
        }
      }

     ///<summary>
     /// Gets/sets the collection of instances of type 'IAutosarObjectCollection<ValueGroup>' which contains all
     /// subcollection members of type 'ValueGroup'.
     ///</summary>
      public IAutosarObjectCollection<ValueGroup> ValueGroups
      {
        get
        {
            if (_valueGroups == null)
            {
              _valueGroups = new AutosarObjectChoiceSubcollection<ValueGroup, ISwValues_ChoiceItem>(this);
            }
          return _valueGroups;
        }
      }

    #endregion // properties for the subcollections

    /// <summary>
    /// Method to add a new element of type 'ISwValues_ChoiceItem' to the list.
    ///</summary>
    ///<param name="item">
    ///Element to add to the collection.
    ///</param>
    public new void Add(ISwValues_ChoiceItem item)
    {
      // Every add path sets ParentElement, so an item always points at this collection and not at
      // SwValues itself.
      base.Add(item);
      item.ParentElement = this;
    }


    /// <summary>
    /// Creates and adds a new element of type '<typeparamref name="TT"/>' to the list.
    ///</summary>
    ///<typeparam name="TT">Any type that implements ISwValues_ChoiceItem and that has a default constructor.</typeparam>
      public TT AddNew<TT>() where TT : ISwValues_ChoiceItem, new()
      {
        TT newItem;
        // For a value-type TT, default(TT) is added instead of calling the constructor.
        if (typeof(TT).IsValueType)
          newItem = default(TT);
        else
          newItem = new TT();
        Add(newItem);
        // Add has already set ParentElement; setting it again here gives the same result.
        newItem.ParentElement = this;
        return(newItem);
      }

    /// <summary>
    /// Method to add a new element of type 'ISwValues_ChoiceItem' at a specific position.
    ///</summary>
    ///<param name="index">
    ///The position where the element should be inserted.
    ///</param>
    ///<param name="item">
    /// Element to add to the collection.
    ///</param>
    public new void Insert(int index, ISwValues_ChoiceItem item)
    {
      // Same parent rule as Add; index bounds are checked by the base Insert.
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
