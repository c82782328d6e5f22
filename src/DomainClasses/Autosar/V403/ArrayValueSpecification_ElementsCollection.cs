using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// IArrayValueSpecificationElements collection class.
    /// </summary>
    public class ArrayValueSpecification_ElementsCollection : AutosarObjectCollection<IArrayValueSpecification_Element>,
        IArrayValueSpecification_ElementsCollection
    {
        #region Fields
        
        /// <summary>
        /// Typed views over the single mixed element list, each created on first use.
        /// </summary>
        private IAutosarObjectCollection<ApplicationValueSpecification> _applicationValueSpecifications;
        private IAutosarObjectCollection<ArrayValueSpecification> _arrayValueSpecifications;
        private IAutosarObjectCollection<ConstantReference> _constantReferences;
        private IAutosarObjectCollection<NumericalValueSpecification> _numericalValueSpecifications;
        private IAutosarObjectCollection<RecordValueSpecification> _recordValueSpecifications;
        private IAutosarObjectCollection<ReferenceValueSpecification> _referenceValueSpecifications;
        private IAutosarObjectCollection<TextValueSpecification> _textValueSpecifications;
        
        #endregion

        #region Constructors
        
        /// <summary>
        /// Constructor
        /// </summary>
        public ArrayValueSpecification_ElementsCollection()
            : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent object of the collection</param>
        public ArrayValueSpecification_ElementsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
		/// Returns a read-only list of child objects of type ApplicationValueSpecification. 
		/// </summary>
		public IAutosarObjectCollection<ApplicationValueSpecification> ApplicationValueSpecifications
        {
            get
            {
                if (_applicationValueSpecifications == null)
                {
                    // Holds a filtered view bound to this collection, so it follows the later
                    // contents of the mixed list rather than a copy.
                    _applicationValueSpecifications = new AutosarObjectChoiceSubcollection<ApplicationValueSpecification, IArrayValueSpecification_Element>(this);
                }
                return _applicationValueSpecifications;
            }
        }

        /// <summary>
		/// Returns a read-only list of child objects of type ArrayValueSpecification. 
		/// </summary>
		public IAutosarObjectCollection<ArrayValueSpecification> ArrayValueSpecifications
        {
            get
            {
                if (_arrayValueSpecifications == null)
                {
                    // Gives the ArrayValueSpecification entries as their own typed list, filtered
                    // from the shared mixed list.
                    _arrayValueSpecifications = new AutosarObjectChoiceSubcollection<ArrayValueSpecification, IArrayValueSpecification_Element>(this);
                }
                return _arrayValueSpecifications;
            }
        }

        /// <summary>
		/// Returns a read-only list of child objects of type ConstantReference. 
		/// </summary>
		public IAutosarObjectCollection<ConstantReference> ConstantReferences
        {
            get
            {
                if (_constantReferences == null)
                {
                    // Gives the ConstantReference entries, filtered from the shared mixed list.
                    _constantReferences = new AutosarObjectChoiceSubcollection<ConstantReference, IArrayValueSpecification_Element>(this);
                }
                return _constantReferences;
            }
        }

        /// <summary>
		/// Returns a read-only list of child objects of type NumericalValueSpecification. 
		/// </summary>
		public IAutosarObjectCollection<NumericalValueSpecification> NumericalValueSpecifications
        {
            get
            {
                if (_numericalValueSpecifications == null)
                {
                    // Gives the NumericalValueSpecification entries, filtered from the shared
                    // mixed list.
                    _numericalValueSpecifications = new AutosarObjectChoiceSubcollection<NumericalValueSpecification, IArrayValueSpecification_Element>(this);
                }
                return _numericalValueSpecifications;
            }
        }

        /// <summary>
		/// Returns a read-only list of child objects of type RecordValueSpecification. 
		/// </summary>
		public IAutosarObjectCollection<RecordValueSpecification> RecordValueSpecifications
        {
            get
            {
                if (_recordValueSpecifications == null)
                {
                    // Gives the RecordValueSpecification entries, filtered from the shared mixed
                    // list.
                    _recordValueSpecifications = new AutosarObjectChoiceSubcollection<RecordValueSpecification, IArrayValueSpecification_Element>(this);
                }
                return _recordValueSpecifications;
            }
        }

        /// <summary>
		/// Returns a read-only list of child objects of type ReferenceValueSpecification. 
		/// </summary>
		public IAutosarObjectCollection<ReferenceValueSpecification> ReferenceValueSpecifications
        {
            get
            {
                if (_referenceValueSpecifications == null)
                {
                    // Gives the ReferenceValueSpecification entries, filtered from the shared
                    // mixed list.
                    _referenceValueSpecifications = new AutosarObjectChoiceSubcollection<ReferenceValueSpecification, IArrayValueSpecification_Element>(this);
                }
                return _referenceValueSpecifications;
            }
        }

        /// <summary>
		/// Returns a read-only list of child objects of type TextValueSpecification. 
		/// </summary>
		public IAutosarObjectCollection<TextValueSpecification> TextValueSpecifications
        {
            get
            {
                if (_textValueSpecifications == null)
                {
                    // Gives the TextValueSpecification entries, filtered from the shared mixed
                    // list.
                    _textValueSpecifications = new AutosarObjectChoiceSubcollection<TextValueSpecification, IArrayValueSpecification_Element>(this);
                }
                return _textValueSpecifications;
            }
        }


        #endregion
        
        #region Methods  

        /// <summary>
        /// Adds an object to the collection.
        /// </summary>
        /// <param name="item">Object to be added</param>
        public new void Add(IArrayValueSpecification_Element item)
        {
            base.Add(item);
            // Every added element is re-parented to this collection, not to the owning
            // ArrayValueSpecification passed in by the reader.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new object and adds it to the collection.
        /// </summary>
        /// <typeparam name="T">Metatype of the new object You have to specify the metatype explicit, e.g. 'AddNew&lt;MMetaElement&gt;().'
        /// There is no parameterless version of this method.</typeparam>
        /// <returns> The new created object </returns>
        public T AddNew<T>() 
            where T: IArrayValueSpecification_Element, new()
        {
            // For a reference type, default(T) is null, so a new instance is built; for a value
            // type, the default value is used.
            T newObject = default(T) == null ? new T() : default(T);
            // Add already sets the parent, so the assignment on the next line repeats it.
            this.Add(newObject);
            newObject.ParentElement = this;
            return newObject;
        }

        /// <summary>
        /// Inserts an object at a specified position in the collection.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted</param>
        /// <param name="item">The object to insert</param>
        public new void Insert(int index, IArrayValueSpecification_Element item) 
        {
            base.Insert(index, item);
            // Inserting by index re-parents the element just as Add does.
            item.ParentElement = this;
        }

        #endregion
    }
}
