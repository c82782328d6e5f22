/*
 * Keeps an ordered list of component-to-implementation mappings that can also be looked up,
 * replaced or removed by short name. Add, AddNew, Insert and the name setter each set the item's
 * ParentElement to this collection after placing it. The explicit ISortableCollection.Sort simply
 * forwards to Sort.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwcToImplMappingCollection : AutosarObjectCollection<SwcToImplMapping>, ISwcToImplMappingCollection, ISortableCollection
    {
        #region Public Constructors

        public SwcToImplMappingCollection()
            : base()
        {
        }
    
        public SwcToImplMappingCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Linear search returning the first mapping whose ShortName matches, or null; with
        /// duplicate names the later ones are never returned.
        /// </summary>
        public SwcToImplMapping this[string shortName]
        {
            get
            {
                IEnumerator enumerator = (IEnumerator)GetEnumerator();
                while (enumerator.MoveNext())
                {
                    SwcToImplMapping swcToImplMapping = (SwcToImplMapping)enumerator.Current;
                    if (swcToImplMapping.ShortName == shortName)
                    {
                        return swcToImplMapping;
                    }
                }
                return null;
            }
            // Replaces the first mapping with that name, removes it when value is null, or appends
            // value when no name matches; a null value with no match does nothing.
            set
            {
                for (int count = 0; count < Count; count++)
                {
                    if (this[count].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[count] = value;
                            value.ParentElement = this;
                            return;
                        }
                        RemoveAt(count);
                        return;
                    }
                }
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region Public Methods

        public void Add(SwcToImplMapping item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
    
        /// <summary>
        /// No check for an existing name, so AddNew can create duplicates that the name indexer
        /// then shadows.
        /// </summary>
        public SwcToImplMapping AddNew(string shortName)
        {
            SwcToImplMapping swcToImplMapping =  new SwcToImplMapping();
            base.Add(swcToImplMapping);
            swcToImplMapping.ParentElement = this;
            swcToImplMapping.ShortName = shortName;
            return swcToImplMapping;
        }
    
        public void Insert(int index, SwcToImplMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

        #region Explicit Interface Methods

        void ISortableCollection.Sort()
        {
            Sort();
        }

        #endregion
    }
}
