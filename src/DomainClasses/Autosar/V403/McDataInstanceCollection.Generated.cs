namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// List of McDataInstance that also allows lookup and replacement by short name; every item
    /// added through it is re-parented to the collection.
    /// </summary>
    public class McDataInstanceCollection: AutosarObjectCollection<McDataInstance>,IMcDataInstanceCollection,IReferrableCollection
    {
        
        /// <summary>
        /// Initializes a new instance of the McDataInstanceCollection class.
        /// </summary>
        public McDataInstanceCollection()
            : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the McDataInstanceCollection class.
        /// </summary>
        /// <param name="parent">Parent of the object.</param>
        public McDataInstanceCollection(IAutosarObjectBase parent)
            : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Access to a sub-object by shortname
        /// </summary>
        /// <param name="shortName">Short-name ot the sub-object.</param>
        /// <returns>
        /// If an object with the given shortname is found, it is returned. Otherwise null will be returned.</returns>
        public McDataInstance this[string shortName]
        {
            // Linear scan that returns the first match; duplicates after it are unreachable by
            // name, and an absent name gives null.
            get
            {
                IEnumerator enumerator = ((IEnumerator)(this.GetEnumerator()));
                while (enumerator.MoveNext())
                {
                    McDataInstance item = ((McDataInstance)(enumerator.Current));
                    if ((item.ShortName == shortName))
                    {
                        return item;
                    }
                }
                return null;
            }
            // Setter semantics: a match with a non-null value replaces the item in place, a match
            // with null removes it, no match with a value appends it, and no match with null does
            // nothing. Only the first matching item is affected.
            set
            {
                int i;
                for (i = 0; (i < this.Count); i = (i + 1))
                {
                    if ((this[i].ShortName == shortName))
                    {
                        if ((value != null))
                        {
                            this[i] = value;
                            value.ParentElement = this;
                            return;
                        }
                        this.RemoveAt(i);
                        return;
                    }
                }
                if ((value != null))
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Adds an object of type McDataInstance to the collection.
        /// </summary>
        /// <param name="item">The object of type McDataInstance that has to be added.</param>
        /// <remarks>
        /// The parent object of item must be set already and must be identical with
        /// the parent object of the McDataInstanceCollection object which contains the item.
        /// </remarks>
        public new void Add(McDataInstance item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new default object of type McDataInstance to the collection.
        /// </summary>
        /// <param name="shortName">The value for the property Shortname to be assigned.</param>
        /// <returns>Returns the new created object.</returns>
        public McDataInstance AddNew(string shortName)
        {
            // The short name is set after parenting, so any checks on it run with the element path
            // in place.
            McDataInstance newObject = new McDataInstance();
            base.Add(newObject);
            newObject.ParentElement = this;
            newObject.ShortName = shortName;
            return newObject;
        }
        
        /// <summary>
        /// Inserts an object of type McDataInstance into the collection.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to be inserted.</param>
        /// <remarks>
        /// The parent object of item must be set already and must be identical with
        /// the parent object of the McDataInstanceCollection object which contains the item.
        /// </remarks>
        public new void Insert(int index, McDataInstance item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
