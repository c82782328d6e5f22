/*
 * Holds one timing-description event tied to a BSW module description and to mode declarations,
 * and converts it to and from XML. The object's state consists of optional child objects that take
 * this instance as their ParentElement, four references that are created on first access, and an
 * optional type enum guarded by a has-flag. WriteAsXml appends this class's elements after the
 * base-class content and skips references with no target path. ReadFromXml reads the inherited
 * elements (SHORT-NAME through ANNOTATIONS) and then this class's own, in one fixed order, each
 * optional, ending on this element's end tag. AcceptVisitor visits this object and then each
 * present child one level deeper, bounded by the visitor's MaxLevel.
 */
using System;
using System.IO;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	public class TdEventBswModeDeclaration : AutosarIdentifiableObject, ITdEventBswModeDeclaration, ITdEventBsw, ITimingDescriptionEvent, ITimingExtension_TimingDescription, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{	
		private VariationPoint _variationPoint;
		private TdEventOccurrenceExpression _occurrenceExpression;
		private BswModuleDescriptionObjectRef _bswModuleDescriptionRef;
		/// <summary>
		/// The entry and exit references share one type but are separate objects, written and read
		/// under different element names.
		/// </summary>
		private ModeDeclarationObjectRef _entryModeDeclarationRef;
		private ModeDeclarationObjectRef _exitModeDeclarationRef;
		private ModeDeclarationGroupPrototypeObjectRef _modeDeclarationGroupRef;
		private TdEventBswModeDeclarationTypeEnum _tdEventBswModeDeclarationType;
		/// <summary>
		/// True only once a type value has been set, through the setter or while reading XML; both
		/// the type getter and WriteAsXml check it.
		/// </summary>
		private bool _hasTdEventBswModeDeclarationType;
		
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TdEventBswModeDeclaration():
				base() 
		{ 
		}
		
		/// <summary>
		/// Constructor that sets 'Parent'.
		/// </summary>
		public TdEventBswModeDeclaration(IAutosarObjectBase parent):
				base(parent) 
		{ 
		}

		/// <summary>
		/// Constructor that sets 'ShortName'.
		/// </summary>
		public TdEventBswModeDeclaration(string shortName):
				base(shortName) 
		{ 
		}
		
		/// <summary>
		/// Assigning an object makes this instance its ParentElement; assigning null only clears
		/// the field.
		/// </summary>
		public VariationPoint VariationPoint
		{ 
			get { return _variationPoint; }
			set { _variationPoint = value;
					if (value != null) {
						value.ParentElement = this;
					} 
				}
		}
		
		public TdEventOccurrenceExpression OccurrenceExpression
		{ 
			get { return _occurrenceExpression; }
			set { _occurrenceExpression = value;
					if (value != null) {
						value.ParentElement = this;
					} 
				}
		}
		
		/// <summary>
		/// Has no setter: the first read creates an empty reference owned by this object, so it is
		/// never null and ReadFromXml fills it in place.
		/// </summary>
		public BswModuleDescriptionObjectRef BswModuleDescriptionRef
		{ 
			get { if (_bswModuleDescriptionRef == null) {
				_bswModuleDescriptionRef = new BswModuleDescriptionObjectRef(this);}
			return _bswModuleDescriptionRef; }
		}
		
		/// <summary>
		/// Created on first read like the other references; an unfilled one has an empty target
		/// path and is left out of the XML.
		/// </summary>
		public ModeDeclarationObjectRef EntryModeDeclarationRef
		{ 
			get { if (_entryModeDeclarationRef == null) {
				_entryModeDeclarationRef = new ModeDeclarationObjectRef(this);}
			return _entryModeDeclarationRef; }
		}
		
		/// <summary>
		/// Lazily created like EntryModeDeclarationRef, but held in its own field, so the two can
		/// point at different targets.
		/// </summary>
		public ModeDeclarationObjectRef ExitModeDeclarationRef
		{ 
			get { if (_exitModeDeclarationRef == null) {
				_exitModeDeclarationRef = new ModeDeclarationObjectRef(this);}
			return _exitModeDeclarationRef; }
		}
		
		/// <summary>
		/// Lazily created on first read and filled in place when the MODE-DECLARATION-GROUP-REF
		/// element is read.
		/// </summary>
		public ModeDeclarationGroupPrototypeObjectRef ModeDeclarationGroupRef
		{ 
			get { if (_modeDeclarationGroupRef == null) {
				_modeDeclarationGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);}
			return _modeDeclarationGroupRef; }
		}
		
		/// <summary>
		/// Reading the value before it has been set throws, so check
		/// HasTdEventBswModeDeclarationType first; the setter also raises that flag.
		/// </summary>
		public TdEventBswModeDeclarationTypeEnum TdEventBswModeDeclarationType
		{ 
			get { if (!HasTdEventBswModeDeclarationType) {
				throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventBswModeDeclaration.TdEventBswModeDeclarationType' failed. A value must be assigned first.");} 
			return _tdEventBswModeDeclarationType; }
			set { _tdEventBswModeDeclarationType = value; HasTdEventBswModeDeclarationType = true; }
		}
		/// <summary>
		/// Setting this to false makes the value count as unset again; setting it to true without a
		/// value exposes the enum's default value.
		/// </summary>
		public bool HasTdEventBswModeDeclarationType
		{ 
			get { return _hasTdEventBswModeDeclarationType; }
			set { _hasTdEventBswModeDeclarationType = value; }
		}
		
		#region Create methods
		
		/// <summary>
		/// Replaces any existing variation point; the setter makes this instance the new object's
		/// parent.
		/// </summary>
		public VariationPoint AddNewVariationPoint()
		{
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
		
		/// <summary>
		/// Adds a new object of type 'TdEventOccurrenceExpression'.
		/// </summary>
		public TdEventOccurrenceExpression AddNewOccurrenceExpression()
		{
			// Replaces any existing occurrence expression, and the setter makes this instance its
			// parent.
			OccurrenceExpression = new TdEventOccurrenceExpression();
			return OccurrenceExpression;
		}
		
		#endregion
		
		#region Accept methods

		/// <summary>
		/// Accepts a visitor according to the Autosar Visitor Pattern.
		/// </summary>
		/// <param name = "visitor">The accepted visitor.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// This object is visited first; raising the level before visiting children makes every
			// child check compare against the deeper level.
			visitor.Visit(this);
			visitor.CurrentLevel++;
	
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
			{
				LongName.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
			{
				Desc.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null))
			{
				AdminData.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
			{
				Introduction.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
			{
				Annotations.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null))
			{
				VariationPoint.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (OccurrenceExpression != null))
			{
				OccurrenceExpression.AcceptVisitor(visitor);
			}
			// Reading each reference property runs its lazy getter, so all four reference objects
			// exist once the visit reaches here.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (BswModuleDescriptionRef != null))
			{
				BswModuleDescriptionRef.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (EntryModeDeclarationRef != null))
			{
				EntryModeDeclarationRef.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (ExitModeDeclarationRef != null))
			{
				ExitModeDeclarationRef.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (ModeDeclarationGroupRef != null))
			{
				ModeDeclarationGroupRef.AcceptVisitor(visitor);
			}
			
			// Restores the level so sibling checks in the caller see the depth they started from.
			visitor.CurrentLevel--;
		}
	
		#endregion	
		
		#region Xml writing methods

		/// <summary>
		/// Internal method that writes the object in Xml format.
		/// </summary>
		/// <param name = "xmlWriter">Stream object the output is written to.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (OccurrenceExpression != null)
			{
				xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.NamespaceUrl);
				OccurrenceExpression.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Because the getter never returns null, the target-path test is what decides whether
			// this element is written.
			if ((BswModuleDescriptionRef != null) && (!string.IsNullOrEmpty(BswModuleDescriptionRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("BSW-MODULE-DESCRIPTION-REF", XmlFormatHelpers.NamespaceUrl);
				BswModuleDescriptionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((EntryModeDeclarationRef != null) && (!string.IsNullOrEmpty(EntryModeDeclarationRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("ENTRY-MODE-DECLARATION-REF", XmlFormatHelpers.NamespaceUrl);
				EntryModeDeclarationRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((ExitModeDeclarationRef != null) && (!string.IsNullOrEmpty(ExitModeDeclarationRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("EXIT-MODE-DECLARATION-REF", XmlFormatHelpers.NamespaceUrl);
				ExitModeDeclarationRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((ModeDeclarationGroupRef != null) && (!string.IsNullOrEmpty(ModeDeclarationGroupRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
				ModeDeclarationGroupRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasTdEventBswModeDeclarationType)
			{
				xmlWriter.WriteStartElement("TD-EVENT-BSW-MODE-DECLARATION-TYPE", XmlFormatHelpers.NamespaceUrl);
				// Underscores in the enum name become hyphens, so a member named X_Y is written as
				// X-Y; ReadFromXml reverses this.
				xmlWriter.WriteString(TdEventBswModeDeclarationType.ToString().Replace("_","-"));
				xmlWriter.WriteEndElement();
			}
		}
	
		#endregion	
	
		#region Xml reading methods
	
		/// <summary>
		/// Internal method that reads the object in Xml format.
		/// </summary>
		/// <param name = "xmlReader">Stream object the input is read from.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Read attributes.
			while (xmlReader.MoveToNextAttribute())
			{
				// Attributes are matched by local name in any order; those with other names are
				// skipped.
				if (xmlReader.LocalName == "S")
				{
					S = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "T")
				{
					T = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "UUID")
				{
					Uuid = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();		// Move back to element node if reader moved to an attribute node.
			// A self-closing element has no children to read, so the reader stays on it.
			if (xmlReader.IsEmptyElement) 
			{
				return; 
			}
		
			// Read child nodes.
			xmlReader.Read();		// Move to first child node.
			// Each child block below matches only when the current node has its name, which makes
			// the order of the blocks the required element order; any block may be skipped.
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "SHORT-NAME"))
			{
		
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// An end tag is accepted as well, for an element with no text;
					// ReadContentAsString then yields an empty string and does not move the
					// reader.
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					ShortName = xmlReader.ReadContentAsString();
				}
				// Moves past the SHORT-NAME end tag, or past the self-closing element, to the next
				// sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "LONG-NAME"))
			{
		
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "DESC"))
			{
		
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "CATEGORY"))
			{
		
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "ADMIN-DATA"))
			{
		
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "INTRODUCTION"))
			{
		
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "ANNOTATIONS"))
			{
		
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Each ANNOTATION is created with this object as parent and added to the list
					// before its own content is read.
					while ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "ANNOTATION"))
					{
						Annotation newAnnotation = new Annotation(this);
						Annotations.Add(newAnnotation);
						newAnnotation.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// The loop stops at the first node that is not an ANNOTATION element, which
					// must be the closing ANNOTATIONS tag.
					if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "VARIATION-POINT"))
			{
						
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "OCCURRENCE-EXPRESSION"))
			{
		
				OccurrenceExpression = new TdEventOccurrenceExpression();
				OccurrenceExpression.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "BSW-MODULE-DESCRIPTION-REF"))
			{
						
				// The four reference blocks fill the lazily created objects in place, in this
				// order: module description, entry mode, exit mode, then group.
				BswModuleDescriptionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "ENTRY-MODE-DECLARATION-REF"))
			{
						
				EntryModeDeclarationRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "EXIT-MODE-DECLARATION-REF"))
			{
						
				ExitModeDeclarationRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "MODE-DECLARATION-GROUP-REF"))
			{
						
				ModeDeclarationGroupRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "TD-EVENT-BSW-MODE-DECLARATION-TYPE"))
			{
		
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Hyphens are turned back into underscores before parsing, so X-Y maps to a
					// member named X_Y; an unknown name makes Enum.Parse throw. The property
					// setter also raises the has-flag.
					TdEventBswModeDeclarationType = (TdEventBswModeDeclarationTypeEnum)Enum.Parse(typeof(TdEventBswModeDeclarationTypeEnum), xmlReader.ReadContentAsString().Replace("-","_"));
				}
				xmlReader.Read();
			}
			// An unknown or out-of-order child leaves the reader on an element rather than on this
			// element's end tag, and is reported here.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	
		#endregion	

	}
	
}
