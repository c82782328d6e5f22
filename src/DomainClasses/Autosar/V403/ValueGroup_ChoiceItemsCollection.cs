/*
 * Keeps a value group's mixed items in one ordered collection and exposes four per-type
 * subcollections, each created on first access with this collection as its argument and then
 * cached. Add, AddNew and Insert hide the base versions so that each item gets this collection as
 * its ParentElement right after the base call.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class ValueGroup_ChoiceItemsCollection : AutosarObjectCollection<IValueGroup_ChoiceItem>, IValueGroup_ChoiceItemsCollection
   {
      private IAutosarObjectCollection<NumericalValueVariationPoint> _numericalValueVariationPoints;
      private IAutosarObjectCollection<VerbatimStringObject> _verbatimStringObjects;
      private IAutosarObjectCollection<NumericalValueObject> _numericalValueObjects;
      private IAutosarObjectCollection<ValueGroup> _valueGroups;
      public ValueGroup_ChoiceItemsCollection()
      {
      }
      public ValueGroup_ChoiceItemsCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      public IAutosarObjectCollection<NumericalValueVariationPoint> NumericalValueVariationPoints
      {
         get
         {
            // Built only on first use and reused afterwards, so repeated reads of the property
            // return the same object.
            if (_numericalValueVariationPoints == null)
            {
               _numericalValueVariationPoints = new AutosarObjectChoiceSubcollection<NumericalValueVariationPoint, IValueGroup_ChoiceItem>(this);
            }
            return _numericalValueVariationPoints;
         }
      }
      public IAutosarObjectCollection<VerbatimStringObject> VerbatimStringObjects
      {
         get
         {
            if (_verbatimStringObjects == null)
            {
               _verbatimStringObjects = new AutosarObjectChoiceSubcollection<VerbatimStringObject, IValueGroup_ChoiceItem>(this);
            }
            return _verbatimStringObjects;
         }
      }
      public IAutosarObjectCollection<NumericalValueObject> NumericalValueObjects
      {
         get
         {
            if (_numericalValueObjects == null)
            {
               _numericalValueObjects = new AutosarObjectChoiceSubcollection<NumericalValueObject, IValueGroup_ChoiceItem>(this);
            }
            return _numericalValueObjects;
         }
      }
      public IAutosarObjectCollection<ValueGroup> ValueGroups
      {
         get
         {
            if (_valueGroups == null)
            {
               _valueGroups = new AutosarObjectChoiceSubcollection<ValueGroup, IValueGroup_ChoiceItem>(this);
            }
            return _valueGroups;
         }
      }

      public new void Add(IValueGroup_ChoiceItem item)
      {
         base.Add(item);
         // Runs after the base add, so the item's ParentElement ends up as this collection even if
         // the item was constructed with another parent object, as ValueGroup.ReadFromXml does.
         item.ParentElement = this;
      }

      public new TT AddNew<TT>() where TT : IValueGroup_ChoiceItem, new()
      {
         TT item;
         // default(TT) is non-null only when TT is a value type, and then that default is added;
         // for a class a new instance is created.
         if (default(TT) != null)
         {
            item = default(TT);
         }
         else
         {
            item = new TT();
         }
         base.Add(item);
         item.ParentElement = this;
         return item;
      }
      public new void Insert(int index, IValueGroup_ChoiceItem item)
      {
         // The index goes straight to the base Insert, and the parent is set only once that call
         // returns.
         base.Insert(index, item);
         item.ParentElement = this;
      }
   }

}
