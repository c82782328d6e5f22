/*
 * Keeps a ValueList's choice items in one ordered collection and makes every item added through
 * Add, AddNew or Insert point back to the collection as its parent. Two typed sub-collections are
 * built on this collection the first time they are read and are then cached in fields.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    public class ValueList_ChoiceItemsCollection : AutosarObjectCollection<IValueList_ChoiceItem>, IValueList_ChoiceItemsCollection, IAutosarObjectCollection<IValueList_ChoiceItem>, IAutosarObjectBase, IEnumerable
    {
        
		private IAutosarObjectCollection<NumericalValueVariationPoint> _numericalValueVariationPoints;
        
		private IAutosarObjectCollection<NumericalValueObject> _numericalValueObjects;
        
		public ValueList_ChoiceItemsCollection()
        {
        }
        
		public ValueList_ChoiceItemsCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        /// <summary>
        ///This method is used to handle multiple choice 'Numerical Value Variation Point'.
        ///</summary>
		public IAutosarObjectCollection<NumericalValueVariationPoint> NumericalValueVariationPoints
        {			
			get
            {
				if((_numericalValueVariationPoints == null))
                {
					// Built with this collection as its source and kept, so repeated reads return
					// the same instance.
					_numericalValueVariationPoints = new AutosarObjectChoiceSubcollection<NumericalValueVariationPoint, IValueList_ChoiceItem>(this);
				}
				return _numericalValueVariationPoints;
			}
		}
        /// <summary>
        ///This method is used to handle multiple choice 'Numerical Value Object'.
        ///</summary>
		public IAutosarObjectCollection<NumericalValueObject> NumericalValueObjects
        {			
			get
            {
				if((_numericalValueObjects == null))
                {
					_numericalValueObjects = new AutosarObjectChoiceSubcollection<NumericalValueObject, IValueList_ChoiceItem>(this);
				}
				return _numericalValueObjects;
			}
		}
        
		public void Add(IValueList_ChoiceItem item)
        {			
			base.Add(item);
			// The parent is set after the base add and replaces any parent given at construction.
			// ValueList.ReadFromXml builds items with the list as their parent, and this line
			// makes the collection their parent instead.
			item.ParentElement = this;
		}
        
		public TT AddNew<TT>() where TT : IValueList_ChoiceItem, new()
        {
			// TT needs a public parameterless constructor. The new item is stored and parented
			// before it is returned, so the caller fills in an object that is already in the list.
			TT item = new TT();
			base.Add(item);
			item.ParentElement = this;
			return item;
		}
        
		public void Insert(int index, IValueList_ChoiceItem item)
        {			
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
