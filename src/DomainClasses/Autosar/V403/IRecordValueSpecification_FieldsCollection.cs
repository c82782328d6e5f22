/*
 * Holds the fields of a record value specification as IRecordValueSpecification_Field items. It
 * adds a typed collection property for each of seven concrete value specification kinds.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IRecordValueSpecification_FieldsCollection.  
	/// </summary>



    public interface IRecordValueSpecification_FieldsCollection : IAutosarObjectCollection<IRecordValueSpecification_Field>
    {

        /// <summary>
        /// new hides the Add inherited from IAutosarObjectCollection, so calls made through this
        /// interface type bind here.
        /// </summary>
        new void Add(IRecordValueSpecification_Field item);

        /// <summary>
        /// TT must implement IRecordValueSpecification_Field and have a public parameterless
        /// constructor, so an implementation can construct the value kind the caller chooses.
        /// </summary>
        TT AddNew<TT>() where TT: IRecordValueSpecification_Field, new();
        

        new void Insert(int index, IRecordValueSpecification_Field item);

        
        IAutosarObjectCollection<ApplicationValueSpecification> ApplicationValueSpecifications { get; }
        
        IAutosarObjectCollection<ArrayValueSpecification> ArrayValueSpecifications { get; }
        
        IAutosarObjectCollection<ConstantReference> ConstantReferences { get; }
        
        IAutosarObjectCollection<NumericalValueSpecification> NumericalValueSpecifications { get; }
        
        IAutosarObjectCollection<RecordValueSpecification> RecordValueSpecifications { get; }
        
        IAutosarObjectCollection<ReferenceValueSpecification> ReferenceValueSpecifications { get; }
        
        IAutosarObjectCollection<TextValueSpecification> TextValueSpecifications { get; }
        
    }

}
