/*
 * Keeps EndToEndProtection objects in a list that can also be addressed by short name. Every item
 * that is added, inserted or assigned through this class gets the collection itself as its
 * ParentElement.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections;
    
    
    public class EndToEndProtectionCollection : AutosarObjectCollection<EndToEndProtection>, IEndToEndProtectionCollection {
        
        public EndToEndProtectionCollection() {
        }
        
        public EndToEndProtectionCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// Linear search that returns the first item whose ShortName matches exactly, or null when
        /// none does. With duplicate names, later matches cannot be reached through this getter.
        /// </summary>
        public new EndToEndProtection this[string shortName] {
            get {
                IEnumerator enumerator = ((IEnumerator)(this.GetEnumerator()));
                while (enumerator.MoveNext()) {
                    EndToEndProtection item = ((EndToEndProtection)(enumerator.Current));
                    if ((item.ShortName == shortName)) {
                        return item;
                    }
                }
                return null;
            }
            set {
                // Setting replaces the first match in place, removes it when value is null, or
                // appends value when nothing matches. Null with no match changes nothing.
                for (int i = 0; (i < this.Count); i = (i + 1)) {
                    if ((this[i].ShortName == shortName)) {
                        if ((value != null)) {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else {
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                if ((value != null)) {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        
        public void Add(EndToEndProtection item) {
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// The new item receives its short name only after it has been added; no check is made for
        /// an existing item with the same name.
        /// </summary>
        public EndToEndProtection AddNew(string shortName) {
            EndToEndProtection _item = new EndToEndProtection();
            this.Add(_item);
            _item.ParentElement = this;
            _item.ShortName = shortName;
            return _item;
        }
        
        public void Insert(int index, EndToEndProtection item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
