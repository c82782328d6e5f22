/*
 * Holds FlatInstanceDescriptor items with lookup, replacement and removal by short name, and sets
 * the ParentElement of every item it takes in to this collection.
 */
using System;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403 {
    public class FlatInstanceDescriptorCollection : AutosarObjectCollection<FlatInstanceDescriptor>, IFlatInstanceDescriptorCollection {
        public FlatInstanceDescriptorCollection() : base()
        {
        }
        public FlatInstanceDescriptorCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        public FlatInstanceDescriptor this[string shortName]
        {
            // A linear scan that compares ShortName with == (ordinal string equality) and returns
            // the first match, or null if none matches. With duplicate names, only the first is
            // ever found.
            get {
                IEnumerator enumerator = this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    FlatInstanceDescriptor item = ((FlatInstanceDescriptor)(enumerator.Current));
                    if ((item.ShortName == shortName))
                    {
                        return item;
                    }
                    
                }
                
                return null;
            }
            // The first item whose short name matches is replaced by the value, or removed if the
            // value is null. If no item matches, a non-null value is appended and a null value
            // does nothing.
            set {
                for (int loopIndex = 0; (loopIndex < this.Count); loopIndex = (loopIndex + 1))
                {
                    if ((base[loopIndex].ShortName == shortName))
                    {
                        if ((value == null))
                        {
                            this.RemoveAt(loopIndex);
                            return;
                        }
                        
                        base[loopIndex] = value;
                        value.ParentElement = this;
                        return;
                    }
                    
                }
                
                // The appended value keeps its own ShortName; it is not renamed to the key. For
                // example, this["a"] = item, where item.ShortName is "b", appends the item, and a
                // later this["a"] still returns null.
                if ((value != null))
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
                
            }
        }
        public void Add(FlatInstanceDescriptor item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// The new descriptor is linked to this collection before its short name is set, and it is
        /// returned so the caller can fill in the rest.
        /// </summary>
        public FlatInstanceDescriptor AddNew(string shortName)
        {
            FlatInstanceDescriptor newElement = new FlatInstanceDescriptor();
            base.Add(newElement);
            newElement.ParentElement = this;
            newElement.ShortName = shortName;
            return newElement;
        }
        public void Insert(int index, FlatInstanceDescriptor item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
