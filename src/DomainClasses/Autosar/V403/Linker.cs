/*
 * Describes a linker entry with four optional free-text fields and converts it to and from XML
 * after the inherited identifiable content. Visiting covers only the inherited documentation
 * parts, because the four strings have no child objects. WriteAsXml writes NAME, OPTIONS, VENDOR
 * and VERSION only for fields that are not null. ReadFromXml accepts those fields only in that
 * same order, after the header elements.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class Linker : AutosarIdentifiableObject, ILinker, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		#region Private Members
		private string _name;
		private string _options;
		private string _vendor;
		private string _version;
		#endregion

		#region Constructors
		public Linker() {}

		public Linker(IAutosarObjectBase parent)
			: base(parent) {}

		public Linker(string shortName)
			: base(shortName) {}
		#endregion

		#region Properties
		public string Name {
			get { return _name; }
			set { _name = value; }
		}

		public string Options {
			get { return _options; }
			set { _options = value; }
		}

		public string Vendor {
			get { return _vendor; }
			set { _vendor = value; }
		}

		public string Version {
			get { return _version; }
			set { _version = value; }
		}
		#endregion

		#region Base Class Overrides
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Visits this object, then its inherited children one level deeper while CurrentLevel
			// stays below MaxLevel. The decrement at the end restores the caller's level.
			visitor.Visit(this);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null) {
				LongName.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null) {
				Desc.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null) {
				AdminData.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null) {
				Introduction.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0) {
				Annotations.AcceptVisitor(visitor);
			}

			visitor.CurrentLevel--;
		}

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			// A null field writes nothing; any other value, even an empty string, writes the
			// element.
			if (_name != null) {
				xmlWriter.WriteStartElement("NAME", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Name);
				xmlWriter.WriteEndElement();
			}
			if (_options != null) {
				xmlWriter.WriteStartElement("OPTIONS", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Options);
				xmlWriter.WriteEndElement();
			}
			if (_vendor != null) {
				xmlWriter.WriteStartElement("VENDOR", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Vendor);
				xmlWriter.WriteEndElement();
			}
			if (_version != null) {
				xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Version);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only the S, T and UUID attributes are kept; others are skipped silently.
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S") { S = xmlReader.ReadContentAsString(); continue; }
				if (xmlReader.LocalName == "T") { T = xmlReader.ReadContentAsString(); continue; }
				if (xmlReader.LocalName == "UUID") { Uuid = xmlReader.ReadContentAsString(); continue; }
			}

			xmlReader.MoveToElement();
			// A self-closing element has no children to read, so every property keeps its current
			// value.
			if (xmlReader.IsEmptyElement) return;
			xmlReader.Read();
			// Header elements come first in a fixed order. Each block ends with a Read that moves
			// past the child, so the next test sees the following sibling.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Accepts text or an immediate end tag. On an end tag ReadContentAsString
					// returns an empty string, so an empty SHORT-NAME pair sets the name to an
					// empty string, while a self-closing one leaves it unchanged.
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Each annotation joins the collection, with this object as parent, before its
					// own subtree is read.
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						Annotation annotation = new Annotation(this);
						Annotations.Add(annotation);
						annotation.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// After the loop the reader must be on the ANNOTATIONS end tag; any other
					// element inside the list is reported as a format error.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
				}
				xmlReader.Read();
			}
			// The four tool fields follow the header in the same order that WriteAsXml uses. A
			// field out of that order is not consumed and trips the final end-tag check.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					// A self-closing NAME leaves Name null, while an empty pair sets it to an
					// empty string; the same holds for the three fields below.
					Name = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPTIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					Options = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VENDOR")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					Vendor = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					Version = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// All optional children have been tried, so the reader must now rest on the Linker end
			// tag.
			if (xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
		}
		#endregion
	}
}
