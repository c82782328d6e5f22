namespace torneTec.DomainClasses.Autosar.V403
{
	using System;
	using System.Xml;
	using System.Linq;
	using torneTec.DomainClasses.Autosar;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// A figure entry holding an optional caption, an L-GRAPHIC, optional verbatim text and an
	/// optional variation point, plus layout attributes. Enum attributes carry a separate Has flag
	/// because a value type cannot be null.
	/// </summary>
	public class MlFigure : AutosarObject, IMlFigure, IEntry_ChoiceItem, ITraceableText_ChoiceItem, INote_ChoiceItem, ILabeledItem_ChoiceItem, IItem_ChoiceItem, IDocumentationBlock_ChoiceItem, ITopicContent_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, ITopic1_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapter_ChoiceItem, IPaginateable, IDocumentViewSelectable
	{		
		#region Member Definition
		
		private string _si;		
		private string _view;		
		private ChapterEnumBreak _break;				
		private bool _hasBreak;		
		private KeepWithPreviousEnum _keepWithPrevious;				
		private bool _hasKeepWithPrevious;		
		private FrameEnum _frame;				
		private bool _hasFrame;		
		private string _helpEntry;		
		private PgwideEnum _pgwide;				
		private bool _hasPgwide;		
		private Caption _figureCaption;		
		private LGraphic _lGraphic;		
		private MultiLanguageVerbatim _verbatim;		
		private VariationPoint _variationPoint;
		
		#endregion // Member Definition
		
		#region Constructors
		
		/// <summary>
		/// Default constructor for MlFigure.
		/// </summary>
		public MlFigure()
		{
		}
		
		/// <summary>
		/// Constructor for MlFigure.
		/// </summary>
		/// <param name="parent">Parent element of MlFigure.</param>
		public MlFigure(IAutosarObjectBase parent): base(parent) {}
		#endregion // Constructors
		
		#region Properties and Setter/Getter
		
		/// <summary>
		/// This property represents the 'SI' attribute for 'MlFigure'.
		/// </summary>
		public string Si
		{
			get { return _si; }
			set { _si = value; }
		}		
		
		/// <summary>
		/// This property represents the 'VIEW' attribute for 'MlFigure'.
		/// </summary>
		public string View
		{
			get { return _view; }
			set
			{
				// The check runs before the store, so a rejected value leaves the previous View in
				// place; ReadFromXml goes through this setter, so a bad VIEW attribute in a file
				// throws here.
				if (!DomainClassHelpers.CheckViewTokensFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property MlFigure.View is invalid or out of range.");
				}
			
				_view = value;
			}
		}		
		
		/// <summary>
		/// This property represents the 'BREAK' attribute for 'MlFigure'.
		/// </summary>
		/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">Exception is thrown on read access to 'Break' if property is not assigned first.</exception>		
		public ChapterEnumBreak Break
		{
			get
			{
				// Reading an unset optional enum throws instead of returning the enum's default
				// value; test HasBreak first.
				if (!HasBreak)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'MlFigure.Break' failed. A value must be assigned first.");
				}
				return _break;
			}
			set
			{
				_break = value;
				// Assigning any value, the default value included, marks the attribute as present
				// so that WriteAsXml emits it.
				HasBreak = true;
			}
		}
		
		/// <summary>
		/// For optional attributes the 'HasBreak' property may be used to query whether the attribute was assigned a value or not.
		/// </summary>
		public bool HasBreak
		{
			get { return _hasBreak; }
			// Setting this to false hides the stored value from getter and writer without clearing
			// it.
			set { _hasBreak = value; }
		}		
		
		/// <summary>
		/// This property represents the 'KEEP-WITH-PREVIOUS' attribute for 'MlFigure'.
		/// </summary>
		/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">Exception is thrown on read access to 'KeepWithPrevious' if property is not assigned first.</exception>		
		public KeepWithPreviousEnum KeepWithPrevious
		{
			get
			{
				if (!HasKeepWithPrevious)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'MlFigure.KeepWithPrevious' failed. A value must be assigned first.");
				}
				return _keepWithPrevious;
			}
			set
			{
				_keepWithPrevious = value;
				HasKeepWithPrevious = true;
			}
		}
		
		/// <summary>
		/// For optional attributes the 'HasKeepWithPrevious' property may be used to query whether the attribute was assigned a value or not.
		/// </summary>
		public bool HasKeepWithPrevious
		{
			get { return _hasKeepWithPrevious; }
			set { _hasKeepWithPrevious = value; }
		}		
		
		/// <summary>
		/// This property represents the 'FRAME' attribute for 'MlFigure'.
		/// </summary>
		/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">Exception is thrown on read access to 'Frame' if property is not assigned first.</exception>		
		public FrameEnum Frame
		{
			get
			{
				if (!HasFrame)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'MlFigure.Frame' failed. A value must be assigned first.");
				}
				return _frame;
			}
			set
			{
				_frame = value;
				HasFrame = true;
			}
		}
		
		/// <summary>
		/// For optional attributes the 'HasFrame' property may be used to query whether the attribute was assigned a value or not.
		/// </summary>
		public bool HasFrame
		{
			get { return _hasFrame; }
			set { _hasFrame = value; }
		}		
		
		/// <summary>
		/// This property represents the 'HELP-ENTRY' attribute for 'MlFigure'.
		/// </summary>
		public string HelpEntry
		{
			get { return _helpEntry; }
			set { _helpEntry = value; }
		}		
		
		/// <summary>
		/// This property represents the 'PGWIDE' attribute for 'MlFigure'.
		/// </summary>
		/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">Exception is thrown on read access to 'Pgwide' if property is not assigned first.</exception>		
		public PgwideEnum Pgwide
		{
			get
			{
				if (!HasPgwide)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'MlFigure.Pgwide' failed. A value must be assigned first.");
				}
				return _pgwide;
			}
			set
			{
				_pgwide = value;
				HasPgwide = true;
			}
		}
		
		/// <summary>
		/// For optional attributes the 'HasPgwide' property may be used to query whether the attribute was assigned a value or not.
		/// </summary>
		public bool HasPgwide
		{
			get { return _hasPgwide; }
			set { _hasPgwide = value; }
		}		
		
		/// <summary>
		/// This property represents the 'FIGURE-CAPTION' element for 'MlFigure'.
		/// </summary>
		public Caption FigureCaption
		{
			get { return _figureCaption; }
			set
			{
				_figureCaption = value;
				if (value != null)
			    {
					// Assigning a child adopts it by re-pointing its ParentElement; a null
					// assignment only drops the reference.
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// This property represents the 'L-GRAPHIC' element for 'MlFigure'.
		/// </summary>
		public LGraphic LGraphic
		{
			get { return _lGraphic; }
			set
			{
				_lGraphic = value;
				if (value != null)
			    {
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// This property represents the 'VERBATIM' element for 'MlFigure'.
		/// </summary>
		public MultiLanguageVerbatim Verbatim
		{
			get { return _verbatim; }
			set
			{
				_verbatim = value;
				if (value != null)
			    {
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// This property represents the 'VARIATION-POINT' element for 'MlFigure'.
		/// </summary>
		public VariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				if (value != null)
			    {
					value.ParentElement = this;
				}
			}
		}
		#endregion // Properties and Setter/Getter
				
		
		#region Factory operations
		
		/// <summary>
		/// This method creates a new element of type 'Caption'.
		/// </summary>
		/// <returns>Newly created 'Caption' element.</returns>
		public Caption AddNewFigureCaption()
		{
			// Replaces any existing caption instead of adding a second one.
			FigureCaption = new Caption();
			return FigureCaption;
		}
		
		/// <summary>
		/// This method creates a new element of type 'MultiLanguageVerbatim'.
		/// </summary>
		/// <returns>Newly created 'MultiLanguageVerbatim' element.</returns>
		public MultiLanguageVerbatim AddNewVerbatim()
		{
			Verbatim = new MultiLanguageVerbatim();
			return Verbatim;
		}
		
		/// <summary>
		/// This method creates a new element of type 'VariationPoint'.
		/// </summary>
		/// <returns>Newly created 'VariationPoint' element.</returns>
		public VariationPoint AddNewVariationPoint()
		{
			VariationPoint = new VariationPoint();
			return VariationPoint;
		}
		#endregion // Factory operations
				
		#region Visitor operation
		
		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <param name="visitor">The visitor to accept.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			// CurrentLevel counts depth while children are visited and is restored at the end, so
			// siblings see the same level; children are skipped once the level reaches MaxLevel.
			visitor.CurrentLevel++;
			
			if (visitor.CurrentLevel < visitor.MaxLevel && FigureCaption != null)
			{
				FigureCaption.AcceptVisitor(visitor);
			}			
			if (visitor.CurrentLevel < visitor.MaxLevel && LGraphic != null)
			{
				LGraphic.AcceptVisitor(visitor);
			}			
			if (visitor.CurrentLevel < visitor.MaxLevel && Verbatim != null)
			{
				Verbatim.AcceptVisitor(visitor);
			}			
			if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor);
			}	
			visitor.CurrentLevel--;
		}
		#endregion // Visitor operation
		
		#region Persistency (IO)
		/// <summary>
		/// Writes the element into an Xml-Stream using the provided Xml writer.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter to use.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// base
			base.WriteAsXml(xmlWriter);
			
			// attributes

			if (Si != null)
            {
				xmlWriter.WriteStartAttribute("SI");
				xmlWriter.WriteString(Si);
				xmlWriter.WriteEndAttribute();
			}

			if (View != null)
            {
				xmlWriter.WriteStartAttribute("VIEW");
				xmlWriter.WriteString(View);
				xmlWriter.WriteEndAttribute();
			}

			// attributes for optional property 'Break'
			if (HasBreak)
			{
				xmlWriter.WriteStartAttribute("BREAK");
				// Enum member names use '_' where the XML values use '-', for example a member A_B
				// is written as "A-B"; ReadFromXml reverses this.
				xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}

			// attributes for optional property 'KeepWithPrevious'
			if (HasKeepWithPrevious)
			{
				xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
				xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}

			// attributes for optional property 'Frame'
			if (HasFrame)
			{
				xmlWriter.WriteStartAttribute("FRAME");
				// FRAME is written from the plain enum name with no '_' to '-' mapping, matching
				// how it is read.
				xmlWriter.WriteString(Frame.ToString());
				xmlWriter.WriteEndAttribute();
			}

			if (HelpEntry != null)
            {
				xmlWriter.WriteStartAttribute("HELP-ENTRY");
				xmlWriter.WriteString(HelpEntry);
				xmlWriter.WriteEndAttribute();
			}

			// attributes for optional property 'Pgwide'
			if (HasPgwide)
			{
				xmlWriter.WriteStartAttribute("PGWIDE");
				xmlWriter.WriteString(Pgwide.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}
			// elements
			
			if (FigureCaption != null)
			{
				xmlWriter.WriteStartElement("FIGURE-CAPTION", XmlFormatHelpers.NamespaceUrl);
				FigureCaption.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}			
			
			// L-GRAPHIC is written even when LGraphic is null, so LGraphic must be assigned before
			// writing or the call fails.
			xmlWriter.WriteStartElement("L-GRAPHIC", XmlFormatHelpers.NamespaceUrl);
			LGraphic.WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
						
			
			if (Verbatim != null)
			{
				xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.NamespaceUrl);
				Verbatim.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}			
			
			
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}			
		}

		/// <summary>
		/// Reads the element from an XmlReader that points to the appropriate XML element.
		/// </summary>
		/// <param name="xmlReader">XmlReader to read from.</param>		
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Attributes
			while (xmlReader.MoveToNextAttribute())
			{

				// S and T are set on members this class inherits; unknown attributes are skipped
				// without error.
				if (xmlReader.LocalName == "S")
				{
					this.S = xmlReader.ReadContentAsString();
				}				
				else
				if (xmlReader.LocalName == "T")
				{
					this.T = xmlReader.ReadContentAsString();
				}				
				else
				if (xmlReader.LocalName == "SI")
				{
					this.Si = xmlReader.ReadContentAsString();
				}				
				else
				if (xmlReader.LocalName == "VIEW")
				{
					this.View = xmlReader.ReadContentAsString();
				}				
				else
				if (xmlReader.LocalName == "BREAK")
				{
					// Enum.Parse is case-sensitive here and throws on a value with no matching
					// member.
					this.Break = (ChapterEnumBreak)Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"));
				}				
				else
				if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
				{
					this.KeepWithPrevious = (KeepWithPreviousEnum)Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}				
				else
				if (xmlReader.LocalName == "FRAME")
				{
					this.Frame = (FrameEnum)Enum.Parse(typeof(FrameEnum), xmlReader.ReadContentAsString());
				}				
				else
				if (xmlReader.LocalName == "HELP-ENTRY")
				{
					this.HelpEntry = xmlReader.ReadContentAsString();
				}				
				else
				if (xmlReader.LocalName == "PGWIDE")
				{
					this.Pgwide = (PgwideEnum)Enum.Parse(typeof(PgwideEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}				
			}
			
			// Returns from the attribute list to the element node so IsEmptyElement and Read work
			// on the element itself.
			xmlReader.MoveToElement();

			//  Elements

			// Read <FigureCaption> if present.
			if (xmlReader.IsEmptyElement)
			{
				// A self-closing element has no children and no end tag, so reading stops here.
				return;
			}
			xmlReader.Read();
			
			// Children are matched in schema order, one pass each; an element out of order is not
			// picked up and reaches the end-tag check below.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIGURE-CAPTION")
			{
				FigureCaption = new Caption();
				FigureCaption.ReadFromXml(xmlReader);
				// Each child reader leaves the reader on that child's last node, so one Read moves
				// on to the next sibling.
				xmlReader.Read();
			}			
				
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "L-GRAPHIC")
			{
				LGraphic = new LGraphic();
				LGraphic.ReadFromXml(xmlReader);
				xmlReader.Read();
					
			}			
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
			{
				Verbatim = new MultiLanguageVerbatim();
				Verbatim.ReadFromXml(xmlReader);
				xmlReader.Read();
			}			
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}			
			
			// Any leftover node other than the parent's end tag is reported as a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
			    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion // Persistency (IO)
	}
}
