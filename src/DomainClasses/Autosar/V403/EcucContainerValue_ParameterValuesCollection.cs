namespace torneTec.DomainClasses.Autosar.V403
{
	using torneTec.DomainClasses.Autosar.Foundation;

    // ========= user code - do not touch the following line ============
    

    /// <summary>
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class EcucContainerValue_ParameterValuesCollection: AutosarObjectCollection<IEcucContainerValue_ParameterValue>, IEcucContainerValue_ParameterValuesCollection
    {
		#region Fields

        /// <summary>
        /// The typed views are created lazily and filter this same collection by element type
        /// rather than holding separate copies.
        /// </summary>
        private IAutosarObjectCollection<EcucAddInfoParamValue> _ecucAddInfoParamValues;
        private IAutosarObjectCollection<EcucNumericalParamValue> _ecucNumericalParamValues;
        private IAutosarObjectCollection<EcucTextualParamValue> _ecucTextualParamValues;
		#endregion Fields

		#region Constructors

        /// <summary>
        /// Creates a new object of type  EcucContainerValue_ParameterValuesCollection.
        /// </summary> 
        public EcucContainerValue_ParameterValuesCollection():
            base()
        {
        }

        /// <summary>
        /// Creates a new object of type  EcucContainerValue_ParameterValuesCollection.
        /// </summary> 
        public EcucContainerValue_ParameterValuesCollection(IAutosarObjectBase parent):
            base(parent)
        {
        }
       
		#endregion Constructors

		#region Properties

	    /// <summary>
        /// This represents the element type EcucAddInfoParamValue.
        /// </summary>
        public IAutosarObjectCollection<EcucAddInfoParamValue> EcucAddInfoParamValues
        {
            get 
            {
                if (_ecucAddInfoParamValues == null)
                {
                    _ecucAddInfoParamValues = new AutosarObjectChoiceSubcollection<EcucAddInfoParamValue, IEcucContainerValue_ParameterValue>(this);
                }
                return _ecucAddInfoParamValues; 
            }
        }

	    /// <summary>
        /// This represents the element type EcucNumericalParamValue.
        /// </summary>
        public IAutosarObjectCollection<EcucNumericalParamValue> EcucNumericalParamValues
        {
            get 
            {
                if (_ecucNumericalParamValues == null)
                {
                    _ecucNumericalParamValues = new AutosarObjectChoiceSubcollection<EcucNumericalParamValue, IEcucContainerValue_ParameterValue>(this);
                }
                return _ecucNumericalParamValues; 
            }
        }

	    /// <summary>
        /// This represents the element type EcucTextualParamValue.
        /// </summary>
        public IAutosarObjectCollection<EcucTextualParamValue> EcucTextualParamValues
        {
            get 
            {
                if (_ecucTextualParamValues == null)
                {
                    _ecucTextualParamValues = new AutosarObjectChoiceSubcollection<EcucTextualParamValue, IEcucContainerValue_ParameterValue>(this);
                }
                return _ecucTextualParamValues; 
            }
        }
        #endregion Properties

		#region Methods


	    /// <summary>
        /// Adds a new element of type I EcucContainerValue_ParameterValue and adds it to this collection.
        /// </summary> 
		/// <param name="item">item to add</param>
        public void Add(IEcucContainerValue_ParameterValue item)
        {
            // The parent is set to the collection, not to the owning container, after the item is
            // stored; a null item fails on this line after base.Add has run.
            base.Add( item );
            item.ParentElement = this;
        }


        /// <summary>
        /// Adds a new element of type TT and adds it to this collection.
        /// </summary> 
        /// <remarks>
		/// The parameters that can be edited in the parameter view are defined as a collection of parameters instances, that contain a reference to the definition element, further parameter instances are included into this parameter instance to represent arrays.
        /// </remarks>
        public TT AddNew<TT>() where TT : IEcucContainerValue_ParameterValue, new()
        {
			// For a class type the default is null, so a new instance is always created; the
			// default is used only when TT is a value type.
			TT wDefault; wDefault = default(TT);
			TT wItem;  wItem = wDefault != null ? wDefault:new TT();
            base.Add( wItem );
            wItem.ParentElement = this;
            return wItem;
        }

		/// <summary>
        /// Inserts an element of type I EcucContainerValue_ParameterValue at a defined index in this collection.
        /// </summary> 
		public void Insert(int index, IEcucContainerValue_ParameterValue item)
        {
			// The parent link is set the same way as in Add, so items placed by index are also
			// owned by this collection.
			base.Insert( index, item );
            item.ParentElement = this;
        }
        #endregion Methods

    } // end of class EcucContainerValue_ParameterValuesCollection

} // end of namespace torneTec.DomainClasses.Autosar.V403
