/*
 * Holds a list of references to affected configuration objects plus an optional affection kind,
 * and moves them between the object tree, a visitor and XML. Because an enum field cannot be null,
 * the kind uses a separate has-value flag. WriteAsXml writes AFFECTED-REFS, then AFFECTION-KIND.
 * ReadFromXml accepts them only in that order and ends on this element's end tag. In XML, the enum
 * appears with hyphens where its member names have underscores.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class EcucConfigurationClassAffection : AutosarObject
		, IEcucConfigurationClassAffection
		, IXmlFormat
	{
		private IEcucCommonAttributesObjectRefCollection _affectedRefs;
		private EcucAffectionEnum _affectionKind;
		/// <summary>
		/// Set true by the AffectionKind setter; WriteAsXml emits the kind only while this is true.
		/// </summary>
		private bool _hasAffectionKind;

		public EcucConfigurationClassAffection()
			: base()
		{
		}

		public EcucConfigurationClassAffection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Gets the AffectedRefs property.
		/// </summary>
		public IEcucCommonAttributesObjectRefCollection AffectedRefs
		{
			get
			{
				if (_affectedRefs == null)
				{
					// Created on first access with this object as parent, so visiting or writing
					// an object with no refs leaves an empty collection behind.
					_affectedRefs = new EcucCommonAttributesObjectRefCollection(this);
				}

				return _affectedRefs;
			}
		}

		/// <summary>
		/// Gets or sets the AffectionKind property.
		/// An exception occurs if the property is queried without being set.
		/// </summary>
		public EcucAffectionEnum AffectionKind
		{
			get
			{
				if (!HasAffectionKind)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucConfigurationClassAffection.AffectionKind' failed. A value must be assigned first.");
				}

				return _affectionKind;
			}
			set
			{
				_affectionKind = value;
				HasAffectionKind = true;
			}
		}

		/// <summary>
		/// Gets or sets the flag for the optional AffectionKind property.
		/// </summary>
		public bool HasAffectionKind
		{
			get { return _hasAffectionKind; }
			set
			{
				// Setting false hides the stored kind without resetting it. Setting true exposes
				// whatever _affectionKind holds, which is the enum default if nothing was
				// assigned.
				_hasAffectionKind = value;
			}
		}

		/// <summary>
		/// Overriden from IAutosarObject.
		/// </summary>
		/// <param name="visitor"></param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);

			visitor.CurrentLevel++;

			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				// Only the reference collection is visited; AffectionKind is a plain value with no
				// visitor hook.
				if (AffectedRefs.Count > 0)
				{
					AffectedRefs.AcceptVisitor(visitor);
				}
			}

			visitor.CurrentLevel--;
		}

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			if (AffectedRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("AFFECTED-REFS", XmlFormatHelpers.NamespaceUrl);
				foreach (EcucCommonAttributesObjectRef item in AffectedRefs)
				{
					xmlWriter.WriteStartElement("AFFECTED-REF", XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasAffectionKind )
			{
				xmlWriter.WriteStartElement("AFFECTION-KIND", XmlFormatHelpers.NamespaceUrl);
				// Each underscore in the member name becomes a hyphen, and ReadFromXml reverses
				// this. A member named A_B is written as A-B and read back as A_B.
				xmlWriter.WriteString( AffectionKind.ToString().Replace( "_", "-" ) );
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadFromXml(XmlReader xmlReader)
		{
			// S and T attribute inherited from base class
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

			xmlReader.MoveToElement();

			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			xmlReader.Read();

			// WRAPPER!? ................................................... <AFFECTED-REFS>
			if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AFFECTED-REFS" )
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					// COLLECTION!? ............................................... <AFFECTED-REF>
					while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AFFECTED-REF" )
					{
						// Each item is created with this object as parent and added before its own
						// content is read, so it sits in the collection even if that read fails.
						EcucCommonAttributesObjectRef affectedRefsItem = new EcucCommonAttributesObjectRef( this );
						AffectedRefs.Add( affectedRefsItem );
						affectedRefsItem.ReadFromXml( xmlReader );
						xmlReader.Read();
					}
					
					if ( xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "AFFECTED-REFS" )
					{
						XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected for 'AFFECTED-REFS'." );
					}
				}

				xmlReader.Read();
			}
			
			// SIMPLE!? ....................................................... <AFFECTION-KIND>
			if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AFFECTION-KIND" )
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					// Text or an immediate end tag is accepted; any other node, such as a nested
					// element, is reported.
					if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
					{
						XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected." );
					}
					// Enum.Parse throws ArgumentException for text that names no member after the
					// hyphen swap. On success, ReadContentAsString has moved the reader to the
					// element's end tag.
					AffectionKind = ( EcucAffectionEnum )Enum.Parse( typeof( EcucAffectionEnum ), xmlReader.ReadContentAsString().Replace( "-", "_" )  );
				}

				// Steps past the end tag, or past the start tag when the element is empty, so the
				// final check sees this object's own end tag.
				xmlReader.Read();
			}
			
			if ( xmlReader.NodeType != XmlNodeType.EndElement )
			{
				XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected." );
			}
		}
	}
}
