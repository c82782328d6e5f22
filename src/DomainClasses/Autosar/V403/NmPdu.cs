/*
 * Models an NM PDU: its identifiable base data plus a length, an optional variation point, NM data
 * and vote flags, an unused bit pattern and a list of signal-to-PDU mappings. Value setters check
 * their text before storing it, so bad XML content throws while it is being read. WriteAsXml and
 * ReadFromXml handle the child elements in one fixed order, and reading depends on that order.
 * AcceptVisitor descends into the same children, limited by the visitor's MaxLevel.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class NmPdu : AutosarIdentifiableObject, INmPdu, IArPackage_Element
	{
		#region Construction & Destruction

		public NmPdu()
			: base()
		{

		}

		public NmPdu(IAutosarObjectBase parent)
			: base(parent)
		{

		}

		public NmPdu(string shortName)
			: base(shortName)
		{

		}

		#endregion

		#region Properties
		/// <summary>
		/// When set through the property, the PDU becomes the variation point's parent.
		/// </summary>
		private VariationPoint _variationPoint;

public VariationPoint VariationPoint
{
	get { return _variationPoint; }
	set
	{
		_variationPoint = value;
		if(value != null) value.ParentElement = this;
	}
}

private string _length;

public string Length
{
	get { return _length; }
	set
	{
		// Values are kept as strings; CheckIntegerFacets decides what counts as valid, and a
		// rejected value throws before the stored one changes.
		if(!DomainClassHelpers.CheckIntegerFacets(value)) throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".Length is invalid or out of range.");
		_length = value;
	}
}

private IISignalToIPduMappingCollection _iSignalToIPduMappings;

public IISignalToIPduMappingCollection ISignalToIPduMappings
{
	get
	{
		// Built on first access with this PDU as parent, so the getter never returns null; even a
		// Count check creates the empty collection.
		if(this._iSignalToIPduMappings == null)
		{
			this._iSignalToIPduMappings = new ISignalToIPduMappingCollection(this);
		}
		return this._iSignalToIPduMappings;
	}
}

private string _nmDataInformation;

public string NmDataInformation
{
	get { return _nmDataInformation; }
	set
	{
		// Rejected text throws and the previous value stays.
		if(!DomainClassHelpers.CheckBooleanFacets(value)) throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".NmDataInformation is invalid or out of range.");
		_nmDataInformation = value;
	}
}

private string _nmVoteInformation;

public string NmVoteInformation
{
	get { return _nmVoteInformation; }
	set
	{
		if(!DomainClassHelpers.CheckBooleanFacets(value)) throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".NmVoteInformation is invalid or out of range.");
		_nmVoteInformation = value;
	}
}

private string _unusedBitPattern;

public string UnusedBitPattern
{
	get { return _unusedBitPattern; }
	set
	{
		if(!DomainClassHelpers.CheckIntegerFacets(value)) throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".UnusedBitPattern is invalid or out of range.");
		_unusedBitPattern = value;
	}
}

/// <summary>
/// Lookup by short name searches only the mappings, not any other child.
/// </summary>
public override IAutosarReferrableObject this[string shortName]
{
	get
	{
		return ISignalToIPduMappings[shortName];
	}
}

#endregion

#region Methods

public VariationPoint AddNewVariationPoint()
{
	// Replaces any existing variation point; because it goes through the property, the new one
	// gets this PDU as parent.
	this.VariationPoint = new VariationPoint();
	return this.VariationPoint;
}
#endregion

#region Visitor Implementation

		public override void AcceptVisitor(IVisitor visitor)
		{
			// The PDU is visited before the level is raised, so MaxLevel limits only its children.
			visitor.Visit(this);

			visitor.CurrentLevel++;

			// Each child is visited only while CurrentLevel is below MaxLevel; starting at level 0
			// with MaxLevel 1, the level becomes 1 and no child is visited.
			if(visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null) this.LongName.AcceptVisitor(visitor);
			if(visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null) this.Desc.AcceptVisitor(visitor);
			if(visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null) this.AdminData.AcceptVisitor(visitor);
			if(visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null) this.Introduction.AcceptVisitor(visitor);
			if(visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor);
			if(visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor);
			// Reading Count here creates the mapping collection if it does not exist yet.
			if(visitor.CurrentLevel < visitor.MaxLevel && this.ISignalToIPduMappings.Count > 0) this.ISignalToIPduMappings.AcceptVisitor(visitor);

			// Restores the level so that siblings visited after this PDU start at the same depth.
			visitor.CurrentLevel--;
		}
		#endregion

		#region XmlFormat Implementation

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Base content comes first, and the elements below follow in the order ReadFromXml
			// checks them.
			base.WriteAsXml(xmlWriter);

			// Optional values are written only when non-null, so an unset property produces no
			// element.
			if(this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);

				this.VariationPoint.WriteAsXml(xmlWriter);				

				xmlWriter.WriteEndElement();
			}

			if(this.Length != null)
			{
				xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.Length);
				xmlWriter.WriteEndElement();
			}

			if(this.ISignalToIPduMappings.Count > 0)
			{
				// An empty collection writes no wrapper; each mapping gets its own
				// I-SIGNAL-TO-I-PDU-MAPPING element and writes its own content.
				xmlWriter.WriteStartElement("I-SIGNAL-TO-I-PDU-MAPPINGS", XmlFormatHelpers.NamespaceUrl);				

				foreach(ISignalToIPduMapping iSignalToIPduMapping in this.ISignalToIPduMappings)
				{
					xmlWriter.WriteStartElement("I-SIGNAL-TO-I-PDU-MAPPING", XmlFormatHelpers.NamespaceUrl);
					
					iSignalToIPduMapping.WriteAsXml(xmlWriter);					
					
					xmlWriter.WriteEndElement();
				}
				
				xmlWriter.WriteEndElement();
			}

			if(this.NmDataInformation != null)
			{
				xmlWriter.WriteStartElement("NM-DATA-INFORMATION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.NmDataInformation);
				xmlWriter.WriteEndElement();
			}

			if(this.NmVoteInformation != null)
			{
				xmlWriter.WriteStartElement("NM-VOTE-INFORMATION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.NmVoteInformation);
				xmlWriter.WriteEndElement();
			}

			if(this.UnusedBitPattern != null)
			{
				xmlWriter.WriteStartElement("UNUSED-BIT-PATTERN", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.UnusedBitPattern);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only S, T and UUID are taken from the attributes; any other attribute is ignored.
			while(xmlReader.MoveToNextAttribute())
			{
				if(xmlReader.LocalName == "S")
				{
					this.S = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "T")
				{
					this.T = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "UUID")
				{
					this.Uuid = xmlReader.ReadContentAsString();
				}
			}

			xmlReader.MoveToElement();
			
			// An empty PDU element has no children, so the reader stays on it for the caller.
			if(xmlReader.IsEmptyElement)
			{
				return;
			}

			// Moves to the first child. Each block below handles one optional element and then
			// reads past it, so the next block sees the following sibling.
			xmlReader.Read();

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				// An empty SHORT-NAME leaves ShortName unset; otherwise reading the text leaves
				// the reader on the end tag.
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					// An end tag is accepted as well, so open and close tags with no text between
					// them raise no error.
					if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}

				// Steps past the end tag, or past the empty element.
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				// The child reads its own subtree and stops on its last node, which the following
				// Read skips.
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				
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
					this.Category = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						// Each annotation gets the PDU as parent and is added before it reads
						// itself.
						Annotation annotation = new Annotation(this);
						this.Annotations.Add(annotation);
						annotation.ReadFromXml(xmlReader);

						xmlReader.Read();
					}
					
					// Anything other than the closing ANNOTATIONS tag after the run of ANNOTATION
					// elements is reported as a format error.
					if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}

				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				
				xmlReader.Read();
			}

			// The blocks run in a fixed order, so an element that appears before its turn is
			// missed by every later block and hits the final EndElement error.
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Assigning through the property runs the integer check, so invalid LENGTH
					// text throws here.
					this.Length = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TO-I-PDU-MAPPINGS")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TO-I-PDU-MAPPING")
					{
						// Follows the annotation pattern: the mapping is created with the PDU as
						// parent, added, then filled from XML.
						ISignalToIPduMapping iSignalToIPduMapping = new ISignalToIPduMapping(this);
						this.ISignalToIPduMappings.Add(iSignalToIPduMapping);
						iSignalToIPduMapping.ReadFromXml(xmlReader);

						xmlReader.Read();
					}
					
					if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "I-SIGNAL-TO-I-PDU-MAPPINGS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'I-SIGNAL-TO-I-PDU-MAPPINGS'.");
					}
				}

				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-DATA-INFORMATION")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// The setter's boolean check runs on this assignment, as the integer check
					// does for LENGTH.
					this.NmDataInformation = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-VOTE-INFORMATION")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.NmVoteInformation = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNUSED-BIT-PATTERN")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Validated as an integer by the setter.
					this.UnusedBitPattern = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			// Any unconsumed child, including an unknown or misplaced element, lands here as a
			// format error; otherwise the reader rests on the PDU's end tag.
			if(xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion

	}
}
