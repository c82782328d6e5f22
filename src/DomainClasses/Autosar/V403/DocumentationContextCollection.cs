/*
 * Keeps a list of documentation contexts that can be looked up, replaced or removed by short name,
 * and sets each added context's ParentElement to this collection.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Collections;
    using torneTec.DomainClasses.Autosar.Foundation; 
    using System.Collections.Generic;

    /// <summary>
    /// Definition of class collection DocumentationContextCollection.
    /// AUTOSAR version: 4.0.3.
    /// </summary>
    public class DocumentationContextCollection : AutosarObjectCollection<DocumentationContext>, IDocumentationContextCollection
    {
        #region Constructors

        /// <summary>
        /// Default constructor of class DocumentationContextCollection.
        /// </summary>
        public DocumentationContextCollection()
        {
        }

        /// <summary>
        /// Constructor of class DocumentationContextCollection.
        /// </summary>
        public DocumentationContextCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #endregion


        #region Properties

        /// <summary>
        /// Property Item of class DocumentationContextCollection.
        /// </summary>
        public DocumentationContext this[String shortName]
        {
            get
            {
                // Searches from the start of the list. The first item whose ShortName equals the
                // key wins, and null is returned when none does, including when the collection is
                // empty.
                IEnumerator enumerator = this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    DocumentationContext item = (DocumentationContext)enumerator.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }
            set
            {
                // A match with a non-null value is replaced in place, and a match with null is
                // removed. With no match, a value is appended and null does nothing. For example,
                // with items named A and B, this["B"] = null leaves only A, and this["C"] = x then
                // gives A, x. Only the first match is touched, and the new value's own ShortName
                // is not compared with the key.
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Method Add of class DocumentationContextCollection.
        /// </summary>
        public new void Add(DocumentationContext item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Method AddNew of class DocumentationContextCollection.
        /// </summary>
        public DocumentationContext AddNew(String shortName)
        {
            // The short name is set only after the item has been added and parented.
            DocumentationContext item = new DocumentationContext();
            this.Add(item);
            item.ParentElement = this;
            item.ShortName = shortName;
            return item;
        }

        /// <summary>
        /// Method Insert of class DocumentationContextCollection.
        /// </summary>
        public new void Insert(int index, DocumentationContext item)
        {
            // Like Add, this hides the base method, so only calls typed against this class set
            // ParentElement.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

    }
}
