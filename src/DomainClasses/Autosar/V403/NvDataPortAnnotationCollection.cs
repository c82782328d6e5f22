using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Collection class to manage objects the the Autosar domain class NvDataPortAnnotation.
   /// </summary>
   /// <remarks>
   /// Package : M2::AUTOSARTemplates::SystemTemplate::PortInterface::NvRelatedPortInterface::NvDataInterface::NvDataPortAnnotation
   /// </remarks>
   public class NvDataPortAnnotationCollection : AutosarObjectCollection<NvDataPortAnnotation>, INvDataPortAnnotationCollection
   {

      #region Constructors/Destructors

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      public NvDataPortAnnotationCollection()
      {
      }

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      public NvDataPortAnnotationCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      #region Public Members

      /// <summary>
      /// Adds an item to this collection.
      /// </summary>
      /// <param name="item">The item to add into this collection.</param>
      public new void Add(NvDataPortAnnotation item)
      {
         //after adding item to the list, then the list must preserve item instance,
         //not deep copy the item
         base.Add(item);
         // The stored instance itself is re-parented to the collection, so it is no longer
         // parented to a previous owner.
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new object and adds it to the collection.
      /// </summary>
      /// <returns>The newly create object.</returns>
      public NvDataPortAnnotation AddNew()
      {
         // Created with no parent; ParentElement is set after the item is added, just as Add does.
         NvDataPortAnnotation obj = new NvDataPortAnnotation();
         base.Add(obj);
         obj.ParentElement = this;
         return obj;
      }

      /// <summary>
      /// Inserts an item into this collection at the specified index.
      /// </summary>
      /// <param name="index">index identifier</param>
      /// <param name="item">An object to insert at the specified index into this collection.</param>
      public new void Insert(int index, NvDataPortAnnotation item)
      {
         base.Insert(index, item);
         // Insert re-parents the item like Add, so items added either way point back to this
         // collection.
         item.ParentElement = this;
      }

      #endregion
   }
}
