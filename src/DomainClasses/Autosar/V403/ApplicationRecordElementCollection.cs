/*
 * Holds the ordered record elements of a record data type and looks them up by short name. Each
 * insertion path shown here sets the element's ParentElement to this collection. The string
 * indexer acts as replace, remove or append, depending on whether a name matches and whether the
 * value is null.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class ApplicationRecordElementCollection : AutosarObjectCollection<ApplicationRecordElement>, IApplicationRecordElementCollection, IAutosarObjectCollection<ApplicationRecordElement>, IAutosarObjectBase, IEnumerable, IReferrableCollection
    {
        public ApplicationRecordElementCollection()
            : base()
        {
        }

        public ApplicationRecordElementCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ApplicationRecordElement this[string shortName]
        {
            get
            {
                // Linear search in which the first element with an equal short name wins; null is
                // returned when none matches.
                foreach (ApplicationRecordElement element in this)
                {
                    if (element.ShortName == shortName)
                    {
                        return element;
                    }
                }
                return null;
            }
            set
            {
                // Setting a value replaces the first match in place and keeps its position, while
                // setting null removes that match. With no match, a non-null value is appended and
                // a null value does nothing.
                for (int index = 0; index < Count; index++)
                {
                    if (base[index].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The replacement keeps its own ShortName, which need not equal the
                            // key used here.
                            base[index] = value;
                            value.ParentElement = this;
                            return;
                        }
                        RemoveAt(index);
                        return;
                    }
                }
                if (value != null)
                {
                    base.Add((IAutosarObjectBase)value);
                    value.ParentElement = this;
                }
            }
        }

        public void Add(ApplicationRecordElement item)
        {
            base.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
        }

        public ApplicationRecordElement AddNew(string shortName)
        {
            ApplicationRecordElement element = new ApplicationRecordElement();
            base.Add((IAutosarObjectBase)element);
            element.ParentElement = this;
            element.ShortName = shortName;
            return element;
        }

        public void Insert(int index, ApplicationRecordElement item)
        {
            base.Insert(index, (IAutosarObjectBase)item);
            item.ParentElement = this;
        }
    }
}
