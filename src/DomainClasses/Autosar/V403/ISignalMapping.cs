/*
 * Models a mapping from a source signal to a target signal: an optional introduction, two
 * signal-triggering refs and an optional variation point, each made a child of this mapping when
 * assigned or created. AcceptVisitor walks these parts one level deeper, bounded by the visitor's
 * MaxLevel. WriteAsXml and ReadFromXml use the same fixed child order: INTRODUCTION,
 * SOURCE-SIGNAL-REF, TARGET-SIGNAL-REF, VARIATION-POINT. The reader needs that order and must end
 * on the element's own closing tag.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the ISignalMapping Element
	/// </summary>
	public class ISignalMapping:AutosarObject,IISignalMapping
	{
		#region Fields

		private DocumentationBlock _introduction;
		private ISignalTriggeringObjectRef _sourceSignalRef;
		private ISignalTriggeringObjectRef _targetSignalRef;
		private VariationPoint _variationPoint;

		#endregion


        #region Constructors

		public ISignalMapping()
		{
		}

		public ISignalMapping(IAutosarObjectBase parent)
            : base(parent)
		{
		}

        #endregion


        #region Client Interface

		#region Public Properties

        /// <summary>
        /// Gets or sets DocumentationBlock Introduction
        /// </summary>
		public DocumentationBlock Introduction
		{
			get { return _introduction; }
			// Assigning a block also makes this mapping its parent. Assigning null only clears the
			// field and leaves the old block's ParentElement unchanged.
			set
			{
				_introduction = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

        /// <summary>
        /// Gets ISignalTriggeringObjectRef SourceSignalRef
        /// </summary>
		public ISignalTriggeringObjectRef SourceSignalRef
		{
			// This getter never returns null. The first read creates an empty ref whose parent is
			// this mapping, so callers can fill it in place without a setter.
			get
			{
				if (_sourceSignalRef == null)
				{
					_sourceSignalRef = new ISignalTriggeringObjectRef(this);
				}
				return _sourceSignalRef;
			}
		}

        /// <summary>
        /// Gets ISignalTriggeringObjectRef TargetSignalRef
        /// </summary>
		public ISignalTriggeringObjectRef TargetSignalRef
		{
			get
			{
				if (_targetSignalRef == null)
				{
					_targetSignalRef = new ISignalTriggeringObjectRef(this);
				}
				return _targetSignalRef;
			}
		}

        /// <summary>
        /// Gets or sets VariationPoint VariationPoint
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

		#endregion


		#region Public Methods

        /// <summary>
        /// Adds a new DocumentationBlock
        /// </summary>
        /// <returns>The new DocumentationBlock object</returns>
		public DocumentationBlock AddNewIntroduction()
		{
			// Goes through the property setter so the new block gets this mapping as parent. Any
			// existing introduction is replaced, not merged.
			Introduction = new DocumentationBlock();
			return Introduction;
		}

        /// <summary>
        /// Adds a new VariationPoint
        /// </summary>
        /// <returns>The new VariationPoint object</returns>
		public VariationPoint AddNewVariationPoint()
		{
			// As with AddNewIntroduction, a previous variation point is dropped and the new one is
			// parented through the setter.
			VariationPoint = new VariationPoint();
			return VariationPoint;
		}
		#endregion


		#region Visitor handling

		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);

			// The level is raised before the children are tested. With MaxLevel 1 and CurrentLevel
			// 0, the level becomes 1, 1 < 1 is false, and only this mapping itself is visited.
			visitor.CurrentLevel += 1;

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            // SourceSignalRef and TargetSignalRef create their refs on access, so these null
            // checks always pass and an unset ref is still visited.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.SourceSignalRef != null))
            {
                this.SourceSignalRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.TargetSignalRef != null))
            {
                this.TargetSignalRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }

            // Restoring the level lets siblings visited after this mapping start from the same
            // depth it did.
            visitor.CurrentLevel -= 1;
        }
		#endregion


		#region XML Format Handling

    	public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The base class writes its part first. The children then follow in the order
			// ReadFromXml expects; writing them in another order would make the reader reject the
			// output.
			base.WriteAsXml(xmlWriter);

            if (this.Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                this.Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A ref with a null or empty TargetPath is skipped. A ref that was only created by
            // reading the property therefore produces no empty SOURCE-SIGNAL-REF element.
            if (this.SourceSignalRef != null && !string.IsNullOrEmpty(this.SourceSignalRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SOURCE-SIGNAL-REF", XmlFormatHelpers.NamespaceUrl);
                this.SourceSignalRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.TargetSignalRef != null && !string.IsNullOrEmpty(this.TargetSignalRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-SIGNAL-REF", XmlFormatHelpers.NamespaceUrl);
                this.TargetSignalRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        

    	public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only the S and T attributes are kept; any other attribute is passed over without
			// error.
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
			// MoveToElement returns the reader from the attributes to the element itself. A
			// self-closing element has no children, so reading stops with every part left unset.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
            // Read first element node
			xmlReader.Read();


            // Each child gets exactly one check, in fixed order. An element that is out of order
            // or repeated is not consumed here and ends up at the final EndElement check.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);

                // Read last EndElement node of current element or first element node of contained element
                xmlReader.Read();
            }



            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOURCE-SIGNAL-REF"))
            {
                // No new object is made here. The getter supplies the ref, creating it on demand,
                // and the ref reads its own attributes and text.
                this.SourceSignalRef.ReadFromXml(xmlReader);

                // Read last EndElement node of current element or first element node of contained element
                xmlReader.Read();
            }



            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-SIGNAL-REF"))
            {
                this.TargetSignalRef.ReadFromXml(xmlReader);

                // Read last EndElement node of current element or first element node of contained element
                xmlReader.Read();
            }



            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);

                // Read last EndElement node of current element or first element node of contained element
                xmlReader.Read();
            }




			// After the last optional child, the reader must stand on this mapping's own
			// EndElement; anything else is passed to HandleXmlFormatError.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion
		#endregion
	}
}
