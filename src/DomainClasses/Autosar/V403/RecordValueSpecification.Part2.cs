using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region RecordValueSpecification_FieldsCollection
    
    /// <summary>
    /// Represents a strong-typed collection of the Fields, containing ValueSpecifications.
    /// </summary>
    public class RecordValueSpecification_FieldsCollection : AutosarObjectCollection<IRecordValueSpecification_Field>, IRecordValueSpecification_FieldsCollection
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the RecordValueSpecification_FieldsCollection class.
        /// </summary>
        public RecordValueSpecification_FieldsCollection() : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the RecordValueSpecification_FieldsCollection class with the specified parent.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public RecordValueSpecification_FieldsCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion Constructors
        
        #region Attributes
        #endregion Attributes
        
        #region Properties
        #region RecordValueSpecification_FieldsCollection.ApplicationValueSpecification
        
        private IAutosarObjectCollection<ApplicationValueSpecification> _applicationValueSpecifications;
        
        /// <summary>
        /// Gets the ApplicationValueSpecifications within this collection.
        /// </summary>
        public IAutosarObjectCollection<ApplicationValueSpecification> ApplicationValueSpecifications
        {
            get
            {
                if ((this._applicationValueSpecifications == null))
                {
                    // Each typed view is created on first access and is tied to this collection.
                    // Judging by its type, it is expected to show only the items of one concrete
                    // type.
                    this._applicationValueSpecifications = new AutosarObjectChoiceSubcollection<ApplicationValueSpecification, IRecordValueSpecification_Field>(this);
                }
                return this._applicationValueSpecifications;
            }
        }
        
        #endregion RecordValueSpecification_FieldsCollection.ApplicationValueSpecification
        
        #region RecordValueSpecification_FieldsCollection.ArrayValueSpecification
        
        private IAutosarObjectCollection<ArrayValueSpecification> _arrayValueSpecifications;
        
        /// <summary>
        /// Gets the ArrayValueSpecifications within this collection.
        /// </summary>
        public IAutosarObjectCollection<ArrayValueSpecification> ArrayValueSpecifications
        {
            get
            {
                if ((this._arrayValueSpecifications == null))
                {
                    this._arrayValueSpecifications = new AutosarObjectChoiceSubcollection<ArrayValueSpecification, IRecordValueSpecification_Field>(this);
                }
                return this._arrayValueSpecifications;
            }
        }
        
        #endregion RecordValueSpecification_FieldsCollection.ArrayValueSpecification
        
        #region RecordValueSpecification_FieldsCollection.ConstantReference
        
        private IAutosarObjectCollection<ConstantReference> _constantReferences;
        
        /// <summary>
        /// Gets the ConstantReferences within this collection.
        /// </summary>
        public IAutosarObjectCollection<ConstantReference> ConstantReferences
        {
            get
            {
                if ((this._constantReferences == null))
                {
                    this._constantReferences = new AutosarObjectChoiceSubcollection<ConstantReference, IRecordValueSpecification_Field>(this);
                }
                return this._constantReferences;
            }
        }
        
        #endregion RecordValueSpecification_FieldsCollection.ConstantReference
        
        #region RecordValueSpecification_FieldsCollection.NumericalValueSpecification
        
        private IAutosarObjectCollection<NumericalValueSpecification> _numericalValueSpecifications;
        
        /// <summary>
        /// Gets the NumericalValueSpecifications within this collection.
        /// </summary>
        public IAutosarObjectCollection<NumericalValueSpecification> NumericalValueSpecifications
        {
            get
            {
                if ((this._numericalValueSpecifications == null))
                {
                    this._numericalValueSpecifications = new AutosarObjectChoiceSubcollection<NumericalValueSpecification, IRecordValueSpecification_Field>(this);
                }
                return this._numericalValueSpecifications;
            }
        }
        
        #endregion RecordValueSpecification_FieldsCollection.NumericalValueSpecification
        
        #region RecordValueSpecification_FieldsCollection.RecordValueSpecification
        
        private IAutosarObjectCollection<RecordValueSpecification> _recordValueSpecifications;
        
        /// <summary>
        /// Gets the RecordValueSpecifications within this collection.
        /// </summary>
        public IAutosarObjectCollection<RecordValueSpecification> RecordValueSpecifications
        {
            get
            {
                if ((this._recordValueSpecifications == null))
                {
                    this._recordValueSpecifications = new AutosarObjectChoiceSubcollection<RecordValueSpecification, IRecordValueSpecification_Field>(this);
                }
                return this._recordValueSpecifications;
            }
        }
        
        #endregion RecordValueSpecification_FieldsCollection.RecordValueSpecification
        
        #region RecordValueSpecification_FieldsCollection.ReferenceValueSpecification
        
        private IAutosarObjectCollection<ReferenceValueSpecification> _referenceValueSpecifications;
        
        /// <summary>
        /// Gets the ReferenceValueSpecifications within this collection.
        /// </summary>
        public IAutosarObjectCollection<ReferenceValueSpecification> ReferenceValueSpecifications
        {
            get
            {
                if ((this._referenceValueSpecifications == null))
                {
                    this._referenceValueSpecifications = new AutosarObjectChoiceSubcollection<ReferenceValueSpecification, IRecordValueSpecification_Field>(this);
                }
                return this._referenceValueSpecifications;
            }
        }
        
        #endregion RecordValueSpecification_FieldsCollection.ReferenceValueSpecification
        
        #region RecordValueSpecification_FieldsCollection.TextValueSpecification
        
        private IAutosarObjectCollection<TextValueSpecification> _textValueSpecifications;
        
        /// <summary>
        /// Gets the TextValueSpecifications within this collection.
        /// </summary>
        public IAutosarObjectCollection<TextValueSpecification> TextValueSpecifications
        {
            get
            {
                if ((this._textValueSpecifications == null))
                {
                    this._textValueSpecifications = new AutosarObjectChoiceSubcollection<TextValueSpecification, IRecordValueSpecification_Field>(this);
                }
                return this._textValueSpecifications;
            }
        }
        
        #endregion RecordValueSpecification_FieldsCollection.TextValueSpecification
        	
        #endregion Properties
        
        #region Methods
        /// <summary>
        /// Adds an item to the collection.
        /// </summary>
        /// <param name="item">The item to add.</param>
        public new void Add(IRecordValueSpecification_Field item)
        {
            // The parent is set after the base add. A null item would reach the ParentElement
            // assignment and throw there.
            base.Add(item);
            
            // Set parent relationship
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates a new child of type TT and add it to the
        /// collection of child items with choiceality.
        /// </summary>
        /// <returns>The newly created child instance.</returns>
        public TT AddNew<TT>() where TT : IRecordValueSpecification_Field, new()
        {
            // The new() constraint allows any field type with a parameterless constructor to be
            // created here.
            TT newItem = new TT();
            
            // Add already sets the parent, so the assignment below sets it a second time to the
            // same collection.
            this.Add(newItem);
            
            // Set parent relationship
            newItem.ParentElement = this;
            
            return newItem;
        }
        
        /// <summary>
        /// Inserts an item at the specified index.
        /// </summary>
        /// <param name="index">The index to insert the item at.</param>
        /// <param name="item">The item to be inserted.</param>
        public new void Insert(int index, IRecordValueSpecification_Field item)
        {
            // An inserted item gets the same parent link that an added item gets.
            base.Insert(index, item);
            
            // Set parent relationship
            item.ParentElement = this;
        }
        #endregion Methods
    }
    #endregion RecordValueSpecification_FieldsCollection
}
