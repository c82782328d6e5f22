/*
 * Holds one timing-description event tied to a BSW module entity, and converts it to and from XML.
 * Child objects assigned through the properties take this instance as their ParentElement, the
 * entity reference is created on first access, and the optional type enum is guarded by a
 * has-flag. WriteAsXml appends this class's elements after the base-class content. ReadFromXml
 * walks the inherited elements (SHORT-NAME through ANNOTATIONS) and then this class's own, in one
 * fixed order, each optional, and ends on this element's end tag. AcceptVisitor hands the visitor
 * this object and then each present child, one level deeper.
 */
using System;
using System.IO;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	public class TdEventBswInternalBehavior : AutosarIdentifiableObject, ITdEventBswInternalBehavior, ITimingDescriptionEvent, ITimingExtension_TimingDescription, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{	
		private VariationPoint _variationPoint;
		private TdEventOccurrenceExpression _occurrenceExpression;
		private BswModuleEntityObjectRef _bswModuleEntityRef;
		private TdEventBswInternalBehaviorTypeEnum _tdEventBswInternalBehaviorType;
		/// <summary>
		/// True only once a type value has been set, through the setter or while reading XML; the
		/// type getter and WriteAsXml both depend on it.
		/// </summary>
		private bool _hasTdEventBswInternalBehaviorType;
		
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TdEventBswInternalBehavior():
				base() 
		{ 
		}
		
		/// <summary>
		/// Constructor that sets 'Parent'.
		/// </summary>
		public TdEventBswInternalBehavior(IAutosarObjectBase parent):
				base(parent) 
		{ 
		}

		/// <summary>
		/// Constructor that sets 'ShortName'.
		/// </summary>
		public TdEventBswInternalBehavior(string shortName):
				base(shortName) 
		{ 
		}
		
		/// <summary>
		/// Assigning an object makes this instance its ParentElement; assigning null only clears
		/// the field and leaves the old object's parent as it was.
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
		/// Has no setter: the first read creates an empty reference owned by this object, so
		/// callers and ReadFromXml fill it in place and it is never null.
		/// </summary>
		public BswModuleEntityObjectRef BswModuleEntityRef
		{ 
			get { if (_bswModuleEntityRef == null) {
				_bswModuleEntityRef = new BswModuleEntityObjectRef(this);}
			return _bswModuleEntityRef; }
		}
		
		/// <summary>
		/// Reading the value before it has been set throws, so check
		/// HasTdEventBswInternalBehaviorType first; setting a value also raises that flag.
		/// </summary>
		public TdEventBswInternalBehaviorTypeEnum TdEventBswInternalBehaviorType
		{ 
			get { if (!HasTdEventBswInternalBehaviorType) {
				throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventBswInternalBehavior.TdEventBswInternalBehaviorType' failed. A value must be assigned first.");} 
			return _tdEventBswInternalBehaviorType; }
			set { _tdEventBswInternalBehaviorType = value; HasTdEventBswInternalBehaviorType = true; }
		}
		/// <summary>
		/// Setting this to false makes the value count as unset again; setting it to true without a
		/// value exposes the enum's default value.
		/// </summary>
		public bool HasTdEventBswInternalBehaviorType
		{ 
			get { return _hasTdEventBswInternalBehaviorType; }
			set { _hasTdEventBswInternalBehaviorType = value; }
		}
		
		#region Create methods
		
		/// <summary>
		/// Replaces any existing variation point rather than adding a second one; the setter links
		/// the new object back to this instance.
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
			// The visitor sees this object before its children, and the level is raised so that
			// children are only visited while CurrentLevel stays below MaxLevel.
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
			// Reading the property goes through the lazy getter, so the reference object exists
			// once this check has run.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (BswModuleEntityRef != null))
			{
				BswModuleEntityRef.AcceptVisitor(visitor);
			}
			
			// Restores the level so the caller's sibling checks compare against the same depth
			// they started with.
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
			// The reference object always exists because of the lazy getter, so an element is
			// written only when a target path has been filled in.
			if ((BswModuleEntityRef != null) && (!string.IsNullOrEmpty(BswModuleEntityRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("BSW-MODULE-ENTITY-REF", XmlFormatHelpers.NamespaceUrl);
				BswModuleEntityRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasTdEventBswInternalBehaviorType)
			{
				xmlWriter.WriteStartElement("TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE", XmlFormatHelpers.NamespaceUrl);
				// Underscores in the enum name become hyphens, so a member named X_Y is written as
				// X-Y; ReadFromXml reverses this.
				xmlWriter.WriteString(TdEventBswInternalBehaviorType.ToString().Replace("_","-"));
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
				// Attributes may come in any order; those with other names are skipped.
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
			// A self-closing element has no children, so the reader is left on the element itself.
			if (xmlReader.IsEmptyElement) 
			{
				return; 
			}
		
			// Read child nodes.
			xmlReader.Read();		// Move to first child node.
			// Each child block below runs only if the current node matches its name, so children
			// must appear in this order and any may be missing.
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "SHORT-NAME"))
			{
		
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// An end tag is also accepted here, which covers an element written with
					// separate start and end tags but no text; ReadContentAsString then yields an
					// empty string.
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
					while ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "ANNOTATION"))
					{
						// The annotation is created with this object as parent and added to the
						// list before its own content is read.
						Annotation newAnnotation = new Annotation(this);
						Annotations.Add(newAnnotation);
						newAnnotation.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// After the loop the reader must sit on the ANNOTATIONS end tag; any other
					// element inside it is reported here.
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
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "BSW-MODULE-ENTITY-REF"))
			{
						
				// Fills the lazily created reference in place rather than replacing it.
				BswModuleEntityRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && ( xmlReader.LocalName == "TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE"))
			{
		
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Hyphens are turned back into underscores before parsing, so X-Y maps to a
					// member named X_Y; a name with no matching member makes Enum.Parse throw.
					// Assigning through the property also sets the has-flag.
					TdEventBswInternalBehaviorType = (TdEventBswInternalBehaviorTypeEnum)Enum.Parse(typeof(TdEventBswInternalBehaviorTypeEnum), xmlReader.ReadContentAsString().Replace("-","_"));
				}
				xmlReader.Read();
			}
			// Any child that is unknown or out of order leaves the reader on an element instead of
			// this element's end tag, which is reported here.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	
		#endregion	

	}
	
}
