/*
 * Holds one chapter of documentation text as an object tree and converts it to and from XML.
 * Scalar attributes sit in fields, and the two optional enum attributes are paired with presence
 * flags so an unset value can be told apart from a set one. The body content lives in a lazily
 * built ChoiceItems collection plus an optional VariationPoint. WriteAsXml and ReadFromXml follow
 * the same order (attributes, leading identity and documentation children, choice items in
 * collection order, then the variation point), so a written chapter reads back with its items in
 * the same sequence. AcceptVisitor walks the same children depth-first, limited by the visitor's
 * level bound, and nested chapters recurse through all three methods.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// A chapter is also a chapter choice item, so it can be placed in another chapter's
	/// ChoiceItems; the CHAPTER branches of both the reader and the writer rely on this to nest
	/// chapters to any depth.
	/// </summary>
	public class Chapter: AutosarIdentifiableObject, IChapterModel_ChoiceItem, IChapterOrMsrQuery_ChoiceItem, IChapter_ChoiceItem, IPredefinedChapter_ChoiceItem
	 , IChapter, IDocumentViewSelectable

	{
		#region Constructor

	/// <summary>
	/// Leaves the parent unset; a chapter built this way must be attached elsewhere before its
	/// ElementPath or parent links mean anything.
	/// </summary>
	public Chapter()
		{

		}

		/// <summary>
		/// ReadFromXml uses this form for nested chapters, so a child knows its owner before its
		/// own content is read.
		/// </summary>
		public Chapter(IAutosarObjectBase parent) : base(parent)
		{

		}

		public Chapter(string shortName) : base(shortName)
		{
			
		}
		
		
		#endregion Constructor

		#region Properties
		
		private string _si;
		/// <summary>
		/// Stored without any check; null means the SI attribute is left out on write.
		/// </summary>
		public string Si
		{
			get
			{	
				return this._si ;
			}
			
			set
			{
				
				{	
					this._si = value;
				}
			}
		}
		
		private string _view;
		public string View
		{
			 get
			{
				return this._view ;
			}
			
			set
			{
				// An invalid value throws before assignment, so the previous view is kept; because
				// ReadFromXml assigns VIEW through this setter, a bad attribute aborts the whole
				// read with this exception.
				if(!DomainClasses.Autosar.V403.DomainClassHelpers.CheckViewTokensFacets(value))
				{
						
					throw new AutosarArgumentOutOfRangeException(
					"The value for property " + this.ElementPath + ".View is " +
					"invalid or out of range.");
				}
				
				{
					this._view = value;
				}
			}
		}
		
		private ChapterEnumBreak _break;
		public ChapterEnumBreak Break
		{
			// Reading an unset Break throws rather than returning the enum default, so callers
			// must test HasBreak first, as WriteAsXml does.
			get
			{
				if(!this._hasBreak)
				{
					throw new AutosarPropertyValueNotSetException("Getter for " +
					"optional property 'Chapter.Break' failed. A value " +
					"must be assigned first.");
				}
				return this._break ;
			}
			set
			{
				
				// Assigning a value also marks it present, which is what makes the writer emit
				// BREAK.
				this._break = value;
				this._hasBreak = true;
				
			}
		}
		
		private bool _hasBreak;
		/// <summary>
		/// Setting this to false hides the stored value from the getter and the writer without
		/// clearing it; setting it to true without ever assigning Break exposes the field's default
		/// enum value.
		/// </summary>
		public bool HasBreak
		{
			get
			{
				return this._hasBreak;
			}
			set
			{
				this._hasBreak = value;
			}
		}
		
		private KeepWithPreviousEnum _keepWithPrevious;
		public KeepWithPreviousEnum KeepWithPrevious
		{
			// Same rule as Break: the getter throws until a value is assigned or
			// HasKeepWithPrevious is set to true.
			get
			{
				if(!this._hasKeepWithPrevious)
				{
					throw new AutosarPropertyValueNotSetException("Getter for " +
					"optional property 'Chapter.KeepWithPrevious' failed. A value " +
					"must be assigned first.");
				}
				return this._keepWithPrevious ;
			}
			set
			{
				
				this._keepWithPrevious = value;
				this._hasKeepWithPrevious = true;
				
			}
		}
		
		private bool _hasKeepWithPrevious;
		/// <summary>
		/// Writable for the same reason as HasBreak, and with the same effect on the getter and on
		/// WriteAsXml.
		/// </summary>
		public bool HasKeepWithPrevious
		{
			get
			{
				return this._hasKeepWithPrevious;
			}
			set
			{
				this._hasKeepWithPrevious = value;
			}
		}
		
		private string _helpEntry;
		/// <summary>
		/// Unvalidated; null means HELP-ENTRY is not written.
		/// </summary>
		public string HelpEntry
		{
			get
			{	
				return this._helpEntry ;
			}
			
			set
			{
				
				{	
					this._helpEntry = value;
				}
			}
		}
		
        private IChapter_ChoiceItemsCollection _choiceItems;
        public IChapter_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                // Created on first access with this chapter as owner. AcceptVisitor and WriteAsXml
                // read Count, so even a plain traversal creates an empty collection here.
                if (this._choiceItems == null)
                {
                    this._choiceItems = new Chapter_ChoiceItemsCollection(this);
                }
                return this._choiceItems;
            }
        }

		private VariationPoint _variationPoint;
		public VariationPoint VariationPoint
		{
			get
			{	
				return this._variationPoint ;
			}
			
			set
			{
				
				{	
					// Only the new value is given this chapter as parent; the object being
					// replaced is not touched, and assigning null simply removes the variation
					// point.
					this._variationPoint = value;
					if(value != null)
					{
						value.ParentElement = this;
					}
				}
			}
		}
		
		/// <summary>
		/// Replaces any existing variation point. It goes through the property setter, so the new
		/// object's ParentElement is set.
		/// </summary>
		public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
		#endregion Properties

		#region Methods

		/// <summary>
		/// Visits this node first, then its children one level deeper. Each child is skipped once
		/// CurrentLevel reaches MaxLevel. For example, with CurrentLevel 0 and MaxLevel 1, the
		/// chapter itself is visited, the level becomes 1, and no child is visited.
		/// </summary>
		public override void AcceptVisitor (IVisitor visitor)
		{
			visitor.Visit(this);
			
			visitor.CurrentLevel += 1;
            
			if(visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
			{
				this.Introduction.AcceptVisitor(visitor);
			}
			// Annotations and the identity children above come from the base class; they are
			// visited in the same order the reader expects them in XML.
			if(visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel && this.ChoiceItems.Count > 0)
			{
				this.ChoiceItems.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor);
			}
            // Restoring the level lets the caller visit this chapter's siblings at the depth they
            // started from.
            visitor.CurrentLevel -= 1;

		}

		/// <summary>
		/// The caller must already have opened this chapter's element and must close it afterwards;
		/// this method only fills in attributes and children, as the nested-chapter branch below
		/// shows.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Chapter's attributes come first: the base class writes the shared attributes and then
			// the leading children (short name, long name, desc, category, admin data and the like),
			// and no attribute may follow a child.
			if(this.Si != null)
			{
				xmlWriter.WriteStartAttribute("SI");
				xmlWriter.WriteString(this.Si);
				xmlWriter.WriteEndAttribute();
			}
			if(this.View != null)
			{
				xmlWriter.WriteStartAttribute("VIEW");
				xmlWriter.WriteString(this.View);
				xmlWriter.WriteEndAttribute();
			}
			if(this.HasBreak)
			{
				xmlWriter.WriteStartAttribute("BREAK");
				// Enum member names use underscores where the XML value uses hyphens; for example,
				// a member named X_Y is written as "X-Y". ReadFromXml reverses this.
				xmlWriter.WriteString(this.Break.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}
			if(this.HasKeepWithPrevious)
			{
				xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
				xmlWriter.WriteString(this.KeepWithPrevious.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}
			if(this.HelpEntry != null)
			{
				xmlWriter.WriteStartAttribute("HELP-ENTRY");
				xmlWriter.WriteString(this.HelpEntry);
				xmlWriter.WriteEndAttribute();
			}
			base.WriteAsXml(xmlWriter);
            if (ChoiceItems.Count > 0)
            {
                // Items are written in collection order, which is the document order when they
                // were read. An item whose type matches none of the branches is skipped, and
                // nothing is written for it.
                IEnumerator enumArObjs = ChoiceItems.GetEnumerator();

                while (enumArObjs.MoveNext())
                {

	                // Each item is wrapped in an element named for its type, in the XML namespace
	                // used throughout; the item's own WriteAsXml then supplies its attributes and
	                // content, matching the element names ReadFromXml dispatches on.
	                if (enumArObjs.Current is MsrQueryP1)
	                {
	                	MsrQueryP1 arObjLocal = (MsrQueryP1)enumArObjs.Current ;
	                    xmlWriter.WriteStartElement("MSR-QUERY-P-1", XmlFormatHelpers.NamespaceUrl );
	                    arObjLocal.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                else
	                if (enumArObjs.Current is MultiLanguageParagraph)
	                {
	                	MultiLanguageParagraph ctor = (MultiLanguageParagraph)enumArObjs.Current ;
	                    xmlWriter.WriteStartElement("P", XmlFormatHelpers.NamespaceUrl );
	                    ctor.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                else
	                if (enumArObjs.Current is MultiLanguageVerbatim)
	                {
	                	MultiLanguageVerbatim arObjLocal = (MultiLanguageVerbatim)enumArObjs.Current ;
	                    xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.NamespaceUrl );
	                    arObjLocal.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                else
	                if (enumArObjs.Current is List)
	                {
	                	List ctor = (List)enumArObjs.Current ;
	                    xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.NamespaceUrl );
	                    ctor.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                else
	                if (enumArObjs.Current is DefList)
	                {
	                	DefList ctor = (DefList)enumArObjs.Current ;
	                    xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.NamespaceUrl );
	                    ctor.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                else
	                if (enumArObjs.Current is LabeledList)
	                {
	                	LabeledList ctor = (LabeledList)enumArObjs.Current ;
	                    xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.NamespaceUrl );
	                    ctor.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                else
	                if (enumArObjs.Current is MlFormula)
	                {
	                	MlFormula ctor = (MlFormula)enumArObjs.Current ;
	                    xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.NamespaceUrl );
	                    ctor.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                else
	                if (enumArObjs.Current is MlFigure)
	                {
	                	MlFigure ctor = (MlFigure)enumArObjs.Current ;
	                    xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.NamespaceUrl );
	                    ctor.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                else
	                if (enumArObjs.Current is Note)
	                {
	                	Note ctor = (Note)enumArObjs.Current ;
	                    xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.NamespaceUrl );
	                    ctor.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                else
	                if (enumArObjs.Current is TraceableText)
	                {
	                	TraceableText ctor = (TraceableText)enumArObjs.Current ;
	                    xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.NamespaceUrl );
	                    ctor.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                else
	                if (enumArObjs.Current is StructuredReq)
	                {
	                	StructuredReq ctor = (StructuredReq)enumArObjs.Current ;
	                    xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.NamespaceUrl );
	                    ctor.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                else
	                if (enumArObjs.Current is Table)
	                {
	                	Table ctor = (Table)enumArObjs.Current ;
	                    xmlWriter.WriteStartElement("TABLE", XmlFormatHelpers.NamespaceUrl );
	                    ctor.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                else
	                if (enumArObjs.Current is Prms)
	                {
	                	Prms ctor = (Prms)enumArObjs.Current ;
	                    xmlWriter.WriteStartElement("PRMS", XmlFormatHelpers.NamespaceUrl );
	                    ctor.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                else
	                if (enumArObjs.Current is Topic1)
	                {
	                	Topic1 ctor = (Topic1)enumArObjs.Current ;
	                    xmlWriter.WriteStartElement("TOPIC-1", XmlFormatHelpers.NamespaceUrl );
	                    ctor.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                else
	                if (enumArObjs.Current is MsrQueryTopic1)
	                {
	                	MsrQueryTopic1 arObjLocal = (MsrQueryTopic1)enumArObjs.Current ;
	                    xmlWriter.WriteStartElement("MSR-QUERY-TOPIC-1", XmlFormatHelpers.NamespaceUrl );
	                    arObjLocal.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                else
	                if (enumArObjs.Current is Chapter)
	                {
	                	Chapter ctor = (Chapter)enumArObjs.Current ;
	                    // A nested chapter recurses through this same method, so its attributes,
	                    // leading children and choice items appear inside its own CHAPTER element.
	                    xmlWriter.WriteStartElement("CHAPTER", XmlFormatHelpers.NamespaceUrl );
	                    ctor.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                else
	                if (enumArObjs.Current is MsrQueryChapter)
	                {
	                	MsrQueryChapter ctor = (MsrQueryChapter)enumArObjs.Current ;
	                    xmlWriter.WriteStartElement("MSR-QUERY-CHAPTER", XmlFormatHelpers.NamespaceUrl );
	                    ctor.WriteAsXml(xmlWriter);
	                    xmlWriter.WriteEndElement();
	                }
	                    			
                }

            }
			// Written after all choice items, because the reader only looks for VARIATION-POINT
			// once the choice loop has ended.
			if(this.VariationPoint != null)
			{
	                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl );
	                this.VariationPoint.WriteAsXml(xmlWriter);
	                xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader to be on this chapter's start element. It ends on the chapter's end
		/// element, or on the start element itself if that element is empty. In both cases the
		/// caller's next Read moves past the chapter.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
            // Each attribute is matched by local name. Unknown attributes are ignored. S, T and
            // UUID go into properties inherited from the base class.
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
                else if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();					
                }
                else if (xmlReader.LocalName == "SI")
                {
                    Si = xmlReader.ReadContentAsString();					
                }
                else if (xmlReader.LocalName == "VIEW")
                {
                    View = xmlReader.ReadContentAsString();					
                }
                else if (xmlReader.LocalName == "BREAK")
                {
                    // Hyphens become underscores to match the enum member names, the reverse of
                    // the writer. A value with no matching member makes Enum.Parse throw.
                    // Assigning through the property also sets HasBreak.
                    Break = (ChapterEnumBreak) Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                else if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
                {
                    KeepWithPrevious = (KeepWithPreviousEnum) Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                else if (xmlReader.LocalName == "HELP-ENTRY")
                {
                    HelpEntry = xmlReader.ReadContentAsString();					
                }
			}			

			// Moves the reader back from the last attribute to the element, so IsEmptyElement
			// describes the element itself.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				// An empty chapter has no children, so the reader is left on the element for the
				// caller to step past.
				return;
			}
			// Moves to the first child node; every optional block below checks the current node
			// before consuming anything.
			xmlReader.Read();

			// SHORT-NAME?
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
			{
			// An empty SHORT-NAME leaves ShortName unchanged, and only the Read after this block
			// is needed to pass it.
			if (!xmlReader.IsEmptyElement)
			{
			xmlReader.Read();

			// As SHORT-NAME can (and must) occur only once and therefore does 
            // not reference other objects, this (ReadContentAsString) is ok:
			if ((xmlReader.NodeType != XmlNodeType.Text) && 
			    (xmlReader.NodeType != XmlNodeType.EndElement)) 
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
			}
			// ReadContentAsString consumes the text and stops on the SHORT-NAME end element; the
			// Read after this block then moves past it to the next sibling.
			ShortName = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
			}

			// LONG-NAME?
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
			{
			// Each child object's ReadFromXml leaves the reader on that child's end element, so
			// the following Read is needed to reach the next sibling. Without it, the next check
			// would see an end element and skip every remaining block.
			this.LongName = new MultilanguageLongName();
			this.LongName.ReadFromXml(xmlReader);
			xmlReader.Read();
			}

			// DESC?
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
			{
			this.Desc = new MultiLanguageOverviewParagraph();
			this.Desc.ReadFromXml(xmlReader);
			xmlReader.Read();
			}

			// CATEGORY?
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
			{
			if (!xmlReader.IsEmptyElement)
			{
			xmlReader.Read();

			// As CATEGORY can (and must) occur only once and therefore does 
            // not reference other objects, this (ReadContentAsString) is ok:
			if ((xmlReader.NodeType != XmlNodeType.Text) && 
			    (xmlReader.NodeType != XmlNodeType.EndElement)) 
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
			}
			// Handled like SHORT-NAME: an empty CATEGORY keeps the previous value, and the Read
			// after this block moves past the element.
			this.Category = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
			}

			// ADMIN-DATA?
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
			{
			this.AdminData = new AdminData();
			this.AdminData.ReadFromXml(xmlReader);
			xmlReader.Read();
			}

			// INTRODUCTION?
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
			{
			this.Introduction = new DocumentationBlock();
			this.Introduction.ReadFromXml(xmlReader);
			xmlReader.Read();
			}

            // ANNOTATIONS?
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
			{
			if (!xmlReader.IsEmptyElement)
			{
			xmlReader.Read();
            while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
            {             
				// Each annotation is created with this chapter as parent and added before its
				// content is read, so it is already linked when its own ReadFromXml runs.
				Annotation arObjLocal = new Annotation(this);
                
				Annotations.Add(arObjLocal);

                arObjLocal.ReadFromXml(xmlReader);                
				xmlReader.Read();
			}
			// Inside ANNOTATIONS only ANNOTATION elements are accepted. Any other node reached
			// here is reported as a format error through the helper.
			if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ANNOTATIONS")) 
			{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
			}
			}
			// Moves past either the ANNOTATIONS end element or an empty ANNOTATIONS element.
			xmlReader.Read();
			}

			// Please note that a choice is NOT formated as an element itself. Rather,
			// the choice items follow each other directly, in any order.

			bool foundChoiceItem = true;
			// Repeats until the current node is not one of the known choice elements. This allows
			// any number of items in any mix and order, including none, and each item's position
			// in ChoiceItems follows document order.
			while(foundChoiceItem)
			{	
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-P-1")
				{
                    MsrQueryP1 arObjLocal = new MsrQueryP1(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P")
				{
                    MultiLanguageParagraph arObjLocal = new MultiLanguageParagraph(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
				{
                    MultiLanguageVerbatim arObjLocal = new MultiLanguageVerbatim(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIST")
				{
                    List arObjLocal = new List(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
				{
                    DefList arObjLocal = new DefList(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
				{
                    LabeledList arObjLocal = new LabeledList(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
				{
                    MlFormula arObjLocal = new MlFormula(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
				{
                    MlFigure arObjLocal = new MlFigure(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTE")
				{
                    Note arObjLocal = new Note(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE")
				{
                    TraceableText arObjLocal = new TraceableText(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
				{
                    StructuredReq arObjLocal = new StructuredReq(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TABLE")
				{
                    Table arObjLocal = new Table(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRMS")
				{
                    Prms arObjLocal = new Prms(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TOPIC-1")
				{
                    Topic1 arObjLocal = new Topic1(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-TOPIC-1")
				{
                    MsrQueryTopic1 arObjLocal = new MsrQueryTopic1(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHAPTER")
				{
                    // A nested chapter recurses through this method; it returns on its own end
                    // element, so the Read that follows moves on to the next sibling.
                    Chapter arObjLocal = new Chapter(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-CHAPTER")
				{
                    MsrQueryChapter arObjLocal = new MsrQueryChapter(this);
					ChoiceItems.Add(arObjLocal);
                    arObjLocal.ReadFromXml(xmlReader);
		    		xmlReader.Read();
                }
				else 
				{
					// The node that stops the loop is not consumed. It is then tested for
					// VARIATION-POINT and, failing that, must be the chapter's end element.
					foundChoiceItem = false;
				}					
			}
			// VARIATION-POINT?
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
			// Created through the property setter, so the variation point's parent is set to this
			// chapter before its content is read.
			this.VariationPoint = new VariationPoint();
			this.VariationPoint.ReadFromXml(xmlReader);
			xmlReader.Read();
			}


			// The reader is left on the chapter's end element for the caller to step past. Any
			// unexpected child element reaching this point, including one out of the expected
			// order, is reported here.
			if (!(xmlReader.NodeType == XmlNodeType.EndElement))
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}       
		}
		#endregion Methods
	}
}
