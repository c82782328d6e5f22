namespace torneTec.DomainClasses.Autosar.V403
{
	using System;
	using System.Xml;
	using System.Linq;
	using torneTec.DomainClasses.Autosar;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// A formula entry: like MlFigure but with TeX and generic math text instead of frame,
	/// help-entry and page-width attributes.
	/// </summary>
	public class MlFormula : AutosarObject, IMlFormula, IEntry_ChoiceItem, ITraceableText_ChoiceItem, INote_ChoiceItem, ILabeledItem_ChoiceItem, IItem_ChoiceItem, IDocumentationBlock_ChoiceItem, ITopicContent_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, ITopic1_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapter_ChoiceItem, IPaginateable, IDocumentViewSelectable
	{		
		#region Member Definition
		
		private string _si;		
		private string _view;		
		private ChapterEnumBreak _break;				
		private bool _hasBreak;		
		private KeepWithPreviousEnum _keepWithPrevious;				
		private bool _hasKeepWithPrevious;		
		private Caption _formulaCaption;		
		private LGraphic _lGraphic;		
		private MultiLanguageVerbatim _verbatim;		
		private MultiLanguagePlainText _texMath;		
		private MultiLanguagePlainText _genericMath;		
		private VariationPoint _variationPoint;
		
		#endregion // Member Definition
		
		#region Constructors
		
		/// <summary>
		/// Default constructor for MlFormula.
		/// </summary>
		public MlFormula()
		{
		}
		
		/// <summary>
		/// Constructor for MlFormula.
		/// </summary>
		/// <param name="parent">Parent element of MlFormula.</param>
		public MlFormula(IAutosarObjectBase parent): base(parent) {}
		#endregion // Constructors
		
		#region Properties and Setter/Getter
		
		/// <summary>
		/// This property represents the 'SI' attribute for 'MlFormula'.
		/// </summary>
		public string Si
		{
			get { return _si; }
			set { _si = value; }
		}		
		
		/// <summary>
		/// This property represents the 'VIEW' attribute for 'MlFormula'.
		/// </summary>
		public string View
		{
			get { return _view; }
			set
			{
				// A rejected value throws and keeps the previous View; this also applies while
				// reading from XML.
				if (!DomainClassHelpers.CheckViewTokensFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property MlFormula.View is invalid or out of range.");
				}
			
				_view = value;
			}
		}		
		
		/// <summary>
		/// This property represents the 'BREAK' attribute for 'MlFormula'.
		/// </summary>
		/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">Exception is thrown on read access to 'Break' if property is not assigned first.</exception>		
		public ChapterEnumBreak Break
		{
			get
			{
				// Reading an unset optional enum throws; check HasBreak first.
				if (!HasBreak)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'MlFormula.Break' failed. A value must be assigned first.");
				}
				return _break;
			}
			set
			{
				_break = value;
				// Any assignment, the default value included, marks the attribute as present for
				// writing.
				HasBreak = true;
			}
		}
		
		/// <summary>
		/// For optional attributes the 'HasBreak' property may be used to query whether the attribute was assigned a value or not.
		/// </summary>
		public bool HasBreak
		{
			get { return _hasBreak; }
			set { _hasBreak = value; }
		}		
		
		/// <summary>
		/// This property represents the 'KEEP-WITH-PREVIOUS' attribute for 'MlFormula'.
		/// </summary>
		/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">Exception is thrown on read access to 'KeepWithPrevious' if property is not assigned first.</exception>		
		public KeepWithPreviousEnum KeepWithPrevious
		{
			get
			{
				if (!HasKeepWithPrevious)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'MlFormula.KeepWithPrevious' failed. A value must be assigned first.");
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
		/// This property represents the 'FORMULA-CAPTION' element for 'MlFormula'.
		/// </summary>
		public Caption FormulaCaption
		{
			get { return _formulaCaption; }
			set
			{
				_formulaCaption = value;
				if (value != null)
			    {
					// The assigned child is adopted by setting its ParentElement to this formula.
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// This property represents the 'L-GRAPHIC' element for 'MlFormula'.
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
		/// This property represents the 'VERBATIM' element for 'MlFormula'.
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
		/// This property represents the 'TEX-MATH' element for 'MlFormula'.
		/// </summary>
		public MultiLanguagePlainText TexMath
		{
			get { return _texMath; }
			set
			{
				_texMath = value;
				if (value != null)
			    {
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// This property represents the 'GENERIC-MATH' element for 'MlFormula'.
		/// </summary>
		public MultiLanguagePlainText GenericMath
		{
			get { return _genericMath; }
			set
			{
				_genericMath = value;
				if (value != null)
			    {
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// This property represents the 'VARIATION-POINT' element for 'MlFormula'.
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
		public Caption AddNewFormulaCaption()
		{
			FormulaCaption = new Caption();
			return FormulaCaption;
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
		/// This method creates a new element of type 'MultiLanguagePlainText'.
		/// </summary>
		/// <returns>Newly created 'MultiLanguagePlainText' element.</returns>
		public MultiLanguagePlainText AddNewTexMath()
		{
			TexMath = new MultiLanguagePlainText();
			return TexMath;
		}
		
		/// <summary>
		/// This method creates a new element of type 'MultiLanguagePlainText'.
		/// </summary>
		/// <returns>Newly created 'MultiLanguagePlainText' element.</returns>
		public MultiLanguagePlainText AddNewGenericMath()
		{
			GenericMath = new MultiLanguagePlainText();
			return GenericMath;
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
			// Depth is raised while children are visited and restored afterwards; no child is
			// visited at MaxLevel or deeper.
			visitor.CurrentLevel++;
			
			if (visitor.CurrentLevel < visitor.MaxLevel && FormulaCaption != null)
			{
				FormulaCaption.AcceptVisitor(visitor);
			}			
			if (visitor.CurrentLevel < visitor.MaxLevel && LGraphic != null)
			{
				LGraphic.AcceptVisitor(visitor);
			}			
			if (visitor.CurrentLevel < visitor.MaxLevel && Verbatim != null)
			{
				Verbatim.AcceptVisitor(visitor);
			}			
			if (visitor.CurrentLevel < visitor.MaxLevel && TexMath != null)
			{
				TexMath.AcceptVisitor(visitor);
			}			
			if (visitor.CurrentLevel < visitor.MaxLevel && GenericMath != null)
			{
				GenericMath.AcceptVisitor(visitor);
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
				// Enum names map '_' to '-' for the XML form, and ReadFromXml maps back.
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
			// elements
			
			if (FormulaCaption != null)
			{
				xmlWriter.WriteStartElement("FORMULA-CAPTION", XmlFormatHelpers.NamespaceUrl);
				FormulaCaption.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}			
			
			// L-GRAPHIC is written only when LGraphic is set.
			if (LGraphic != null)
			{
				xmlWriter.WriteStartElement("L-GRAPHIC", XmlFormatHelpers.NamespaceUrl);
				LGraphic.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
						
			
			if (Verbatim != null)
			{
				xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.NamespaceUrl);
				Verbatim.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}			
			
			if (TexMath != null)
			{
				xmlWriter.WriteStartElement("TEX-MATH", XmlFormatHelpers.NamespaceUrl);
				TexMath.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}			
			
			if (GenericMath != null)
			{
				xmlWriter.WriteStartElement("GENERIC-MATH", XmlFormatHelpers.NamespaceUrl);
				GenericMath.WriteAsXml(xmlWriter);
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
					// Throws if the value, after mapping '-' to '_', names no enum member.
					this.Break = (ChapterEnumBreak)Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"));
				}				
				else
				if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
				{
					this.KeepWithPrevious = (KeepWithPreviousEnum)Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}				
			}
			
			// Return to the element node before testing IsEmptyElement and reading children.
			xmlReader.MoveToElement();

			//  Elements

			// Read <FormulaCaption> if present.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();
			
			// Children must appear in this order; an element out of order is left for the end-tag
			// check below.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA-CAPTION")
			{
				FormulaCaption = new Caption();
				FormulaCaption.ReadFromXml(xmlReader);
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
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEX-MATH")
			{
				TexMath = new MultiLanguagePlainText();
				TexMath.ReadFromXml(xmlReader);
				xmlReader.Read();
			}			
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GENERIC-MATH")
			{
				GenericMath = new MultiLanguagePlainText();
				GenericMath.ReadFromXml(xmlReader);
				xmlReader.Read();
			}			
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}			
			
			// Anything but the closing tag at this point is reported as a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
			    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion // Persistency (IO)
	}
}
