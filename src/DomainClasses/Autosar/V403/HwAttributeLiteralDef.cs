using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Object representation of AUTOSAR-XML element HwAttributeLiteralDef.
	/// </summary>
	public class HwAttributeLiteralDef : AutosarIdentifiableObject
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="HwAttributeLiteralDef"/> class with a default parent element.
		/// The default is <c>null</c>.
		/// </summary>
		public HwAttributeLiteralDef()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HwAttributeLiteralDef"/> class with a user-defined parent element.
		/// </summary>
		/// <param name="parent">The parent element of this instance.</param>
		public HwAttributeLiteralDef(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="HwAttributeLiteralDef" /> class with a user-defined short name.
		/// </summary>
		/// <param name="shortName">The short name of this element.</param>
		public HwAttributeLiteralDef(string shortName) : base(shortName)
		{
		}
		
		#endregion

		#region Methods

		/// <summary>
		/// Visitor pattern implementation according to <a href="http://en.wikipedia.org/wiki/Visitor_pattern">GoF</a>.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			// The level is raised before the children, so every child check compares its own depth
			// with MaxLevel. The level is restored at the end so that sibling visits see the same
			// depth.
			visitor.CurrentLevel += 1;
			if(visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor);
			}
			// Annotations is accessed without a null check, so the inherited property must always
			// return a collection.
			if(visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel -= 1;
		}

		/// <summary>
		/// Writes the current instance as an XML document.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to write to.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// All content comes from the identifiable base. This class adds no elements of its
			// own.
			base.WriteAsXml(xmlWriter);
		}

		/// <summary>
		/// Reads the current instance from an XML document.
		/// </summary>
		/// <param name="xmlReader">The XmlReader to read data from.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			while(xmlReader.MoveToNextAttribute())
			{
				if(xmlReader.LocalName == "S")
				{
					S = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "T")
				{
					T = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "UUID")
				{
					Uuid = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();
			if(xmlReader.IsEmptyElement)
			{
				return;
			}
			// Child elements are read in fixed schema order. Each block runs only if its element
			// is next, so out-of-order or unknown elements fall through to the final EndElement
			// check.
			xmlReader.Read();
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// On an element that holds only an end tag, this yields an empty string and
					// leaves the reader on that end tag, which the following Read passes.
					ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				// Each child reader stops on its own end element, so one extra Read is needed to
				// reach the next sibling.
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						// The annotation is added to the collection before it is read, so it is
						// attached even if its content later raises a format error.
						Annotation child = new Annotation(this);
						Annotations.Add(child);
						child.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Any element other than ANNOTATION inside ANNOTATIONS ends the loop and is
					// reported here.
					if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				// This Read passes either the ANNOTATIONS end tag or the self-closing ANNOTATIONS
				// element.
				xmlReader.Read();
			}
			// On success the reader stays on this element's end tag for the caller to consume.
			if(xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion
	}
}
