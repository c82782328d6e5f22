/*
 * Represents a signal port with an optional communication direction, variation point, data filter
 * and timeout, on top of the identifiable data held by its base class. Value-type options pair a
 * field with a Has flag, and their getters throw until a value is set. AcceptVisitor descends into
 * the object-valued parts within the visitor's depth limit. WriteAsXml writes the port's own
 * elements after the base output. ReadFromXml reads the identifiable elements and the port
 * elements in one fixed sequence that must end on the closing tag.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the ISignalPort Element
	/// </summary>
	public class ISignalPort:AutosarIdentifiableObject,IISignalPort, ICommunicationConnector_EcuCommPortInstance
	{
		#region Fields

		/// <summary>
		/// A value-type field cannot be null, so the paired _hasCommunicationDirection flag records
		/// whether a value was ever assigned or read.
		/// </summary>
		private CommunicationDirectionType _communicationDirection;
		private bool _hasCommunicationDirection;

		private VariationPoint _variationPoint;

		private DataFilter _dataFilter;

		private double _timeout;
		private bool _hasTimeout;

		#endregion


        #region Constructors

		public ISignalPort()
		{
		}

		public ISignalPort(IAutosarObjectBase parent)
            : base(parent)
		{
		}

        #endregion

        #region Factory method
        /// <summary>
        /// The short name goes straight to the base constructor; no other property is set.
        /// </summary>
        public ISignalPort(string shortName)
            : base(shortName)
        {
        }
        #endregion

		#region Client Interface

		#region Public Properties

        /// <summary>
        /// Gets or sets CommunicationDirectionType CommunicationDirection
        /// </summary>
		public CommunicationDirectionType CommunicationDirection
		{
			// Reading before any value is set throws AutosarPropertyValueNotSetException. The
			// setter sets HasCommunicationDirection, and setting that flag back to false hides the
			// value again without clearing it.
			get {if (!this.HasCommunicationDirection)
                 {
                     throw new AutosarPropertyValueNotSetException("Getter for optional property 'ISignalPort.CommunicationDirection' failed. A value must be assigned first.");
                 }
                 return _communicationDirection;}
			set
			{
				_communicationDirection = value;
				this.HasCommunicationDirection = true;
			}
		}

        /// <summary>
        /// Gets or sets bool HasCommunicationDirection
        /// </summary>
		public bool HasCommunicationDirection
		{
			get { return _hasCommunicationDirection; }
			set { _hasCommunicationDirection = value; }
		}

        /// <summary>
        /// Gets or sets VariationPoint VariationPoint
        /// </summary>
		public VariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				// Assigning a variation point makes this port its parent. Assigning null leaves
				// the previous object's parent untouched.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

        /// <summary>
        /// Gets or sets DataFilter DataFilter
        /// </summary>
		public DataFilter DataFilter
		{
			get { return _dataFilter; }
			set
			{
				// Same parenting rule as VariationPoint: only a non-null filter has its
				// ParentElement set to this port.
				_dataFilter = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

        /// <summary>
        /// Gets or sets double Timeout
        /// </summary>
		public double Timeout
		{
			// Follows the same flag rule as CommunicationDirection. A timeout of 0 that was
			// actually assigned still counts as set, because HasTimeout, not the value, decides.
			get {if (!this.HasTimeout)
                 {
                     throw new AutosarPropertyValueNotSetException("Getter for optional property 'ISignalPort.Timeout' failed. A value must be assigned first.");
                 }
                 return _timeout;}
			set
			{
				_timeout = value;
				this.HasTimeout = true;
			}
		}

        /// <summary>
        /// Gets or sets bool HasTimeout
        /// </summary>
		public bool HasTimeout
		{
			get { return _hasTimeout; }
			set { _hasTimeout = value; }
		}
		#endregion


		#region Public Methods
		
		
		
		
		
        /// <summary>
        /// Adds a new VariationPoint
        /// </summary>
        /// <returns>The new VariationPoint object</returns>
		public VariationPoint AddNewVariationPoint()
		{
			// Replaces any existing variation point with a fresh one, parented through the setter.
			VariationPoint = new VariationPoint();
			return VariationPoint;
		}
		
        /// <summary>
        /// Adds a new DataFilter
        /// </summary>
        /// <returns>The new DataFilter object</returns>
		public DataFilter AddNewDataFilter()
		{
			// Replaces any existing data filter with a fresh one, parented through the setter.
			DataFilter = new DataFilter();
			return DataFilter;
		}
		#endregion


		#region Visitor handling

		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);

			// Children are tested after the level is raised. With MaxLevel 2 and this port at
			// level 1, the level becomes 2 and no child is visited.
			visitor.CurrentLevel += 1;

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            // Annotations is visited as one collection, and only when it holds at least one item.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.DataFilter != null))
            {
                this.DataFilter.AcceptVisitor(visitor);
            }

            // Lowering the level afterwards keeps sibling elements at the depth this port started
            // from.
            visitor.CurrentLevel -= 1;
        }
		#endregion


		#region XML Format Handling

    	public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			// Written with plain ToString, without the underscore-to-hyphen swap that ISignalProps
			// uses. The XML text is therefore the enum member name exactly as declared, which
			// ReadFromXml parses back unchanged.
			if (this.HasCommunicationDirection == true)
			{
				xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.CommunicationDirection.ToString());
				xmlWriter.WriteEndElement();
			}
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.DataFilter != null)
            {
                xmlWriter.WriteStartElement("DATA-FILTER", XmlFormatHelpers.NamespaceUrl);
                this.DataFilter.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			if (this.HasTimeout == true)
			{
				xmlWriter.WriteStartElement("TIMEOUT", XmlFormatHelpers.NamespaceUrl);
				// DomainClassHelpers.Float64ToString turns the double into its XML text.
				// ReadFromXml parses it back with ReadContentAsDouble.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Timeout));
				xmlWriter.WriteEndElement();
			}
        }
        

    	public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only S, T and UUID are taken from the attributes; any other attribute is ignored.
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
					
				
			}
			xmlReader.MoveToElement();
			// A self-closing port has no children, so every optional part stays unset and the Has
			// flags stay false.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
            // Read first element node
			xmlReader.Read();
			
			
			
			
			// Each child is checked once in a fixed order: SHORT-NAME, LONG-NAME, DESC, CATEGORY,
			// ADMIN-DATA, INTRODUCTION, ANNOTATIONS, COMMUNICATION-DIRECTION, VARIATION-POINT,
			// DATA-FILTER, TIMEOUT. An element out of this order is left unread and trips the
			// final EndElement check.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); 
					// The content may be text or, for an element written as an open and close tag
					// pair with nothing between, directly the EndElement. In that case
					// ReadContentAsString returns an empty string.
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}
				// Steps past the child's EndElement, or past a self-closing tag, to the next
				// sibling or to this port's own EndElement.
				xmlReader.Read();
			}
			
			
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
			{
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
    			
                // Read last EndElement node of current element or first element node of contained element
                xmlReader.Read();
			}
            
            
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
			{
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
    			
                // Read last EndElement node of current element or first element node of contained element
                xmlReader.Read();
			}
            
            
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); 
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
			{
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
    			
                // Read last EndElement node of current element or first element node of contained element
                xmlReader.Read();
			}
            
            
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
			{
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
    			
                // Read last EndElement node of current element or first element node of contained element
                xmlReader.Read();
			}
            
            
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
					{
						// Each annotation gets this port as parent and is added to the collection
						// before its content is read.
						Annotation tmpAnnotation = new Annotation(this);
						this.Annotations.Add(tmpAnnotation);
						tmpAnnotation.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// The loop ends on the first node that is not an ANNOTATION element, and that
					// node must be the closing ANNOTATIONS tag.
					if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}
			
			
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-DIRECTION"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); 
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Empty content yields an empty string, which Enum.Parse rejects with an
					// ArgumentException. The text must match a member name exactly, as written by
					// WriteAsXml.
					this.CommunicationDirection = (CommunicationDirectionType) Enum.Parse(typeof(CommunicationDirectionType), xmlReader.ReadContentAsString());
				}
				xmlReader.Read();
			}
			
			
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
    			
                // Read last EndElement node of current element or first element node of contained element
                xmlReader.Read();
			}
            
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-FILTER"))
			{
                this.DataFilter = new DataFilter();
                this.DataFilter.ReadFromXml(xmlReader);
    			
                // Read last EndElement node of current element or first element node of contained element
                xmlReader.Read();
			}
            
            
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMEOUT"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); 
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// ReadContentAsDouble parses the text in XML number format, independent of the
					// current culture, and raises an exception for text that is not a number.
					// Assigning through the property also sets HasTimeout.
					this.Timeout = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}




			// After the last optional child, the reader must stand on the port's closing tag;
			// otherwise HandleXmlFormatError is called.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion
		#endregion
	}
}
