#pragma warning disable 1591

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	//===================================================================================
	/// <summary>
	/// The element type TargetIPduRef.
	/// This element associates a target I-PDU to an I-PDU mapping.
	/// An I-PDU mapping carries independent PDUs. These independent PDUs have
	/// different triggerings. This restricts the destinations that are reachable
	/// for all I-PDUs transported by one I-PDU mapping.
	///
	/// <para>XML element tag name: TARGET-I-PDU-REF</para>
	/// <para>Atp.Status: candidate</para>
	/// <para>Due to version: 4.3.0</para>
	/// <para>Derived from: <see cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObject"/></para>
	/// <para>Base classes: <see cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObject"/>, <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>, <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase"/>, <see cref="System.IComparable"/>, <see cref="torneTec.DomainClasses.Autosar.Foundation.IXmlFormat"/>, <see cref="torneTec.DomainClasses.Autosar.V403.ITargetIPduRef"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec AutosarObject Generator", "2.9.0")]
	public  partial class TargetIPduRef : AutosarObject, ITargetIPduRef
	{
		// atp-element 'defaultValue' of data type 'PduMappingDefaultValue'
		private PduMappingDefaultValue _defaultValue;
		// atp-element 'targetIPduRef' of data type 'PduTriggeringObjectRef'
		private PduTriggeringObjectRef _targetIPduRefProperty;

		/// <summary>
		/// Constructor of class TargetIPduRef.
		/// </summary>
		public TargetIPduRef() : base()
		{
		}

		/// <summary>
		/// Constructor of class TargetIPduRef.
		/// </summary>
		/// <param name="parent">Parent AUTOSAR object.</param>
		public TargetIPduRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// XML element 'defaultValue'.
		/// </summary>
		public PduMappingDefaultValue DefaultValue
		{
			get
			{
				return _defaultValue;
			}
			set
			{
				_defaultValue = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// XML element 'targetIPduRefProperty'.
		/// </summary>
		public PduTriggeringObjectRef TargetIPduRefProperty
		{
			get
			{
				if ( _targetIPduRefProperty == null )
				{
					// Created lazily with this object as parent, so the getter never returns null
					// and the null checks on it in AcceptVisitor and WriteAsXml always pass.
					_targetIPduRefProperty = new PduTriggeringObjectRef(this);
				}
				return _targetIPduRefProperty;
			}
		}

		/// <summary>
		/// Creates a new attribute element of type 'DefaultValue' and assigns it to the property 'DefaultValue'.
		/// </summary>
		/// <returns>The created attribute element.</returns>
		public PduMappingDefaultValue AddNewDefaultValue()
		{
			// Create the object
			DefaultValue = new PduMappingDefaultValue();
			// Be sure that the parent is correctly set.
			return DefaultValue;
		}

		/// <summary>
		/// Calls the method VisitTargetIPduRef() on the specified visitor object.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Call the visitor for this object
			visitor.Visit(this);

			// Call the visitor for atp-element child objects
			visitor.CurrentLevel += 1;
			if ( (visitor.CurrentLevel < visitor.MaxLevel) && (DefaultValue != null)  )
			    DefaultValue.AcceptVisitor( visitor );
			// Because the getter creates the reference on demand, this always visits it, even when
			// it was never set.
			if ( (visitor.CurrentLevel < visitor.MaxLevel) && (TargetIPduRefProperty != null) )
			    TargetIPduRefProperty.AcceptVisitor( visitor );
			visitor.CurrentLevel -= 1;
		}

		/// <summary>
		/// The WriteAsXml method writes the content of the complete element to an XML file.
		/// </summary>
		/// <param name="xmlWriter">The XML file to which the element is written.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			// Write atp-element 'defaultValue'
			if ( DefaultValue != null )
			{
				xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.NamespaceUrl );
				DefaultValue.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Write atp-element 'targetIPduRefProperty'
			if ( (TargetIPduRefProperty != null) && !string.IsNullOrEmpty(TargetIPduRefProperty.TargetPath) )
			{
				xmlWriter.WriteStartElement("TARGET-I-PDU-REF", XmlFormatHelpers.NamespaceUrl );
				TargetIPduRefProperty.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// The ReadFromXml method reads the element from an XML file.
		/// </summary>
		/// <param name="xmlReader">The XML file from which the element is read.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Read XML attributes and store it in the this instance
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
			}

			// Go to the element to read next XML node.
			xmlReader.MoveToElement();

			// If the element is empty, ReadContentXml must not be called.
			if (xmlReader.IsEmptyElement)
				return;

			// Move to the first XML child node.
			xmlReader.Read();

			// Read child elements.
			if ( (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEFAULT-VALUE" ) )
			{
				// atp-element 'DefaultValue'
				DefaultValue = new PduMappingDefaultValue();
				DefaultValue.ReadFromXml(xmlReader);

				// Move to the next XML child node.
				xmlReader.Read();
			}
			// The reference is read into the lazily created instance rather than a new one, so it
			// keeps this object as its parent.
			if ( (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-I-PDU-REF" ) )
			{
				// atp-element 'TargetIPduRefProperty'
				TargetIPduRefProperty.ReadFromXml(xmlReader);

				// Move to the next XML child node.
				xmlReader.Read();
			}

			// If there is not an end element at the end of ReadXml, there is a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
