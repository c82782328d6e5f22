using System.Text;
using System.Xml;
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
		/// Reads the text and the system constant references (SYSC-REF, SYSC-STRING-REF, AUTOSAR 4.1 and
		/// later) of the element the reader is in, in their order, up to the first other node.
		/// </summary>
		public void ReadItems(XmlReader xmlReader)
		{
			while (true)
			{
				if (xmlReader.NodeType == XmlNodeType.Text)
				{
					// ReadContentAsString leaves the reader past the text.
					AddNewStringObject().Value = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "SYSC-REF" || xmlReader.LocalName == "SYSC-STRING-REF"))
				{
					SwSystemconstObjectRef item = xmlReader.LocalName == "SYSC-REF" ? (SwSystemconstObjectRef)new SwSystemconstSyscObjectRef(ParentElement) : new SwSystemconstSyscStringObjectRef(ParentElement);
					Add((TT)(object)item);
					item.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else
				{
					break;
				}
			}
		}

		/// <summary>
		/// Writes the text and the system constant references in their order.
		/// </summary>
		public void WriteItems(XmlWriter xmlWriter)
		{
			foreach (object item in this)
			{
				if (item is SwSystemconstSyscStringObjectRef || item is SwSystemconstSyscObjectRef)
				{
					xmlWriter.WriteStartElement(item is SwSystemconstSyscStringObjectRef ? "SYSC-STRING-REF" : "SYSC-REF", XmlFormatHelpers.NamespaceUrl);
					(item as SwSystemconstObjectRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if (item is StringObject)
				{
					xmlWriter.WriteString((item as StringObject).Value);
				}
			}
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
