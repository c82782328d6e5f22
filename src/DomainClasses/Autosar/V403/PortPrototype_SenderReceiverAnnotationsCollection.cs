/*
 * Keeps an ordered list of sender and receiver annotations for a port prototype and links each
 * added item back to the list as its ParentElement. Two typed views, one for receiver annotations
 * and one for sender annotations, are created on first access and bound to this list.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 
{
	public class PortPrototype_SenderReceiverAnnotationsCollection : AutosarObjectCollection<IPortPrototype_SenderReceiverAnnotation>, IPortPrototype_SenderReceiverAnnotationsCollection, IAutosarObjectCollection<IPortPrototype_SenderReceiverAnnotation>, IAutosarObjectBase, System.Collections.IEnumerable
	{
		#region Constructors / Destructor

		/// <summary>
		/// Represents the <see cref="PortPrototype_SenderReceiverAnnotationsCollection" /> class.
		/// </summary>
		public PortPrototype_SenderReceiverAnnotationsCollection()
			: base()
		{
		}
	

		/// <summary>
		/// Represents the <see cref="PortPrototype_SenderReceiverAnnotationsCollection" /> class.
		/// </summary>
		/// <param name="parent">Parent object of this object.</param>
		public PortPrototype_SenderReceiverAnnotationsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		

		#endregion Constructors / Destructor

		#region Methods

		/// <summary>
		/// The view is created once on first access with this collection as its source, and later
		/// calls return the same instance.
		/// </summary>
		public IAutosarObjectCollection<ReceiverAnnotation> ReceiverAnnotations
		{
			get
			{
				if (_receiverAnnotations == null)
				{
					_receiverAnnotations = new AutosarObjectChoiceSubcollection<ReceiverAnnotation, IPortPrototype_SenderReceiverAnnotation>(this);
				}
				return _receiverAnnotations;
			}
		}
		public IAutosarObjectCollection<SenderAnnotation> SenderAnnotations
		{
			get
			{
				if (_senderAnnotations == null)
				{
					_senderAnnotations = new AutosarObjectChoiceSubcollection<SenderAnnotation, IPortPrototype_SenderReceiverAnnotation>(this);
				}
				return _senderAnnotations;
			}
		}

        /// <summary>
        /// This adds the item through the base collection and then sets the collection as the
        /// item's ParentElement, so the item can reach its owner.
        /// </summary>
        public void Add(IPortPrototype_SenderReceiverAnnotation item)
        {
            base.Add(item);
			item.ParentElement = this;
        }

        /// <summary>
        /// TT must be an annotation type with a parameterless constructor. The new item is added
        /// and parented like one passed to Add, and then returned.
        /// </summary>
        public TT AddNew<TT>()
            where TT : IPortPrototype_SenderReceiverAnnotation, new()
        {
            var newItem = new TT();
            base.Add(newItem);
			newItem.ParentElement = this;
            return newItem;
        }

        /// <summary>
        /// The item is placed at the given position by the base Insert, and the collection becomes
        /// the item's ParentElement.
        /// </summary>
        public void Insert(int index, IPortPrototype_SenderReceiverAnnotation item)
        {
            base.Insert(index, item);
			item.ParentElement = this;
        }
	
		#endregion Methods

		#region Fields

        /// <summary>
        /// Both fields stay null until their property is first read.
        /// </summary>
        private IAutosarObjectCollection<ReceiverAnnotation> _receiverAnnotations;
        private IAutosarObjectCollection<SenderAnnotation> _senderAnnotations;	

		#endregion Fields
	}


}
