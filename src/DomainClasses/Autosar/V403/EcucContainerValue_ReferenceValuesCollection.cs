namespace torneTec.DomainClasses.Autosar.V403
{
	using torneTec.DomainClasses.Autosar.Foundation;

    // ========= user code - do not touch the following line ============
    

    /// <summary>
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class EcucContainerValue_ReferenceValuesCollection: AutosarObjectCollection<IEcucContainerValue_ReferenceValue>, IEcucContainerValue_ReferenceValuesCollection
    {
		#region Fields

        /// <summary>
        /// Lazily created typed views over this collection, one per reference kind.
        /// </summary>
        private IAutosarObjectCollection<EcucInstanceReferenceValue> _ecucInstanceReferenceValues;
        private IAutosarObjectCollection<EcucReferenceValue> _ecucReferenceValues;
		#endregion Fields

		#region Constructors

        /// <summary>
        /// Creates a new object of type  EcucContainerValue_ReferenceValuesCollection.
        /// </summary> 
        public EcucContainerValue_ReferenceValuesCollection():
            base()
        {
        }

        /// <summary>
        /// Creates a new object of type  EcucContainerValue_ReferenceValuesCollection.
        /// </summary> 
        public EcucContainerValue_ReferenceValuesCollection(IAutosarObjectBase parent):
            base(parent)
        {
        }
       
		#endregion Constructors

		#region Properties

	    /// <summary>
        /// This represents the element type EcucInstanceReferenceValue.
        /// </summary>
        public IAutosarObjectCollection<EcucInstanceReferenceValue> EcucInstanceReferenceValues
        {
            get 
            {
                if (_ecucInstanceReferenceValues == null)
                {
                    _ecucInstanceReferenceValues = new AutosarObjectChoiceSubcollection<EcucInstanceReferenceValue, IEcucContainerValue_ReferenceValue>(this);
                }
                return _ecucInstanceReferenceValues; 
            }
        }

	    /// <summary>
        /// This represents the element type EcucReferenceValue.
        /// </summary>
        public IAutosarObjectCollection<EcucReferenceValue> EcucReferenceValues
        {
            get 
            {
                if (_ecucReferenceValues == null)
                {
                    _ecucReferenceValues = new AutosarObjectChoiceSubcollection<EcucReferenceValue, IEcucContainerValue_ReferenceValue>(this);
                }
                return _ecucReferenceValues; 
            }
        }
        #endregion Properties

		#region Methods


	    /// <summary>
        /// Adds a new element of type I EcucContainerValue_ReferenceValue and adds it to this collection.
        /// </summary> 
		/// <param name="item">item to add</param>
        public void Add(IEcucContainerValue_ReferenceValue item)
        {
            // The parent is set to the collection after the item is stored; a null item fails here
            // after base.Add has run.
            base.Add( item );
            item.ParentElement = this;
        }


        /// <summary>
        /// Adds a new element of type TT and adds it to this collection.
        /// </summary> 
        /// <remarks>
		/// The references that refer to other containers defined in the BSW Module Description. This references are names in the definition with RefType1...RefType5. The reference is just a string containing the absolute or relative reference to the parameter instance. The names of the referenced instances have to be used to form the path in most cases.
        /// </remarks>
        public TT AddNew<TT>() where TT : IEcucContainerValue_ReferenceValue, new()
        {
			// For a class type the default is null, so a new instance is always created.
			TT wDefault; wDefault = default(TT);
			TT wItem;  wItem = wDefault != null ? wDefault:new TT();
            base.Add( wItem );
            wItem.ParentElement = this;
            return wItem;
        }

		/// <summary>
        /// Inserts an element of type I EcucContainerValue_ReferenceValue at a defined index in this collection.
        /// </summary> 
		public void Insert(int index, IEcucContainerValue_ReferenceValue item)
        {
			// Items inserted by index get the same parent link as those added.
			base.Insert( index, item );
            item.ParentElement = this;
        }
        #endregion Methods

    } // end of class EcucContainerValue_ReferenceValuesCollection

} // end of namespace torneTec.DomainClasses.Autosar.V403
