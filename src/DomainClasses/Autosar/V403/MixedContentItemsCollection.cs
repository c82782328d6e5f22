using System.Text;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// The mixed content of an element: its text as <see cref="StringObject" /> items. The element's
	/// value is kept here; <see cref="Text" /> is that value, the text of the items one after another.
	/// </summary>
	/// <typeparam name="TT">The item type of the owning element's mixed content.</typeparam>
	public class MixedContentItemsCollection<TT> : AutosarObjectCollection<TT> where TT : class, IAutosarObjectBase
	{
		/// <summary>
		/// Creates the mixed content of the given element.
		/// </summary>
		public MixedContentItemsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Adds a new text item.
		/// </summary>
		public StringObject AddNewStringObject()
		{
			StringObject item = new StringObject();
			Add(item);
			item.ParentElement = this;
			return item;
		}

		/// <summary>
		/// The text of the items one after another, or <see langword="null" /> when there is no item.
		/// Setting it replaces all items by one text item; <see langword="null" /> leaves none.
		/// </summary>
		public string Text
		{
			get
			{
				if (Count == 0)
				{
					return null;
				}
				StringBuilder text = new StringBuilder();
				foreach (object item in this)
				{
					if (item is StringObject)
					{
						text.Append((item as StringObject).Value);
					}
				}
				return text.ToString();
			}
			set
			{
				Clear();
				if (value != null)
				{
					AddNewStringObject().Value = value;
				}
			}
		}
	}
}
