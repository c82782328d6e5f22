/*
 * Stores an integer value as mixed text content together with four optional attributes (a binding
 * time, a blueprint value, an SD string and a short label) and converts them to and from XML.
 * Value reads and writes the text of MixedContentItems, which is created on first use and also
 * carries the element content through ReadItems and WriteItems. ReadFromXml sets attributes
 * through the property setters, so the short label check and the binding time flag take effect
 * while reading.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the Autosar meta class IntegerValueVariationPoint.
	/// </summary>
	public class IntegerValueVariationPoint : AutosarObject, IVariationPointProxy_ValueAcces, IAttributeValueVariationPoint, IIntegerValueVariationPoint
	{

		private BindingTimeEnum _bindingTime;
		/// <summary>
		/// Records whether BindingTime was assigned, since the enum field always holds some value;
		/// the getter throws while this is false.
		/// </summary>
		private bool _hasBindingTime = false;
		private string _blueprintValue;
		private string _sd;
		private string _shortLabel;

		public IntegerValueVariationPoint() {}
		public IntegerValueVariationPoint(IAutosarObjectBase parent) : base(parent) {}

		public BindingTimeEnum BindingTime
		{
			get 
			{
				if (HasBindingTime == false)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'IntegerValueVariationPoint.BindingTime' failed. A value must be assigned first.");
				}
				return _bindingTime; 
			}
			set
			{ 
				_bindingTime = value; 
				HasBindingTime = true;
			}
		}
		
		public bool HasBindingTime
		{
			get { return _hasBindingTime; }
			set { _hasBindingTime = value; }
		}
		
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}
		
		public string Sd
		{
			get { return _sd; }
			set { _sd = value; }
		}
		
		public string ShortLabel
		{
			get { return _shortLabel; }
			set 
			{ 
				// A label that fails the check throws and keeps the previous label; during
				// ReadFromXml this aborts reading at the SHORT-LABEL attribute.
				if(DomainClassHelpers.CheckIdentifierFacets(value) == false)
				{
					throw new AutosarArgumentOutOfRangeException("The value for property IntegerValueVariationPoint.ShortLabel is invalid or out of range.");
				} 
				_shortLabel = value; 
			}
		}
		
		public string Value
		{
			get { return MixedContentItems.Text; }
			set { MixedContentItems.Text = value; }
		}

		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			
			if (HasBindingTime == true)
			{
				xmlWriter.WriteStartAttribute("BINDING-TIME");
				xmlWriter.WriteString(BindingTime.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}
			
			// Only null suppresses the attribute, so an empty string is written as an empty
			// BLUEPRINT-VALUE.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
			
			if (this.Sd != null)
			{
				xmlWriter.WriteStartAttribute("SD");
				xmlWriter.WriteString(this.Sd);
				xmlWriter.WriteEndAttribute();
			}
			
			if (ShortLabel != null)
			{
				xmlWriter.WriteStartAttribute("SHORT-LABEL");
				xmlWriter.WriteString(ShortLabel);
				xmlWriter.WriteEndAttribute();
			}
			
			// Written after every attribute, since an XmlWriter accepts no attributes once element
			// content has started.
			MixedContentItems.WriteItems(xmlWriter);
		}
		
		public override void ReadFromXml(System.Xml.XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
				{
					S = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "T")
				{
					T = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "BINDING-TIME")
				{
					// Hyphens become underscores to match enum member names, the reverse of
					// WriteAsXml; an unknown name makes Enum.Parse throw ArgumentException.
					BindingTime = (BindingTimeEnum)Enum.Parse(typeof (BindingTimeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
				else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
				{
					BlueprintValue = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "SD")
				{
					this.Sd = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "SHORT-LABEL")
				{
					ShortLabel = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();
			
			if (xmlReader.IsEmptyElement == true)
			{
				return;
			}
			
			// read next node due to one of the following cases:
			// case EmptyElement: this node has no content
			// case TextElement: this node contains plain text which has been read by ReadContentAsString earlier
			// otherwise: this node has contents and can be read as a normal element
			xmlReader.Read();
			
			// The mixed content collection handles the content, and it must leave the reader on
			// this element's end tag for the check below to pass.
			MixedContentItems.ReadItems(xmlReader);
			
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		/// <summary>
		/// The content of this element as text items; <see cref="Value" /> is their text.
		/// </summary>
		public MixedContentItemsCollection<IIntegerValueVariationPoint_MixedContentItem> MixedContentItems
		{
			get
			{
				// Created with this object as parent on first access, so Value never dereferences
				// a null collection.
				if (_mixedContentItems == null)
				{
					_mixedContentItems = new MixedContentItemsCollection<IIntegerValueVariationPoint_MixedContentItem>(this);
				}
				return _mixedContentItems;
			}
		}
		private MixedContentItemsCollection<IIntegerValueVariationPoint_MixedContentItem> _mixedContentItems;
	}
}	
