/*
 * Models an identifiable object that holds an optional double timeout and a reference to an event
 * object, and moves it between memory and XML. WriteAsXml emits the inherited content first, then
 * TIMEOUT and TRIGGER-REF. ReadFromXml reads the child elements in one fixed order, each at most
 * once, and stops on this element's end tag. AcceptVisitor walks the inherited documentation
 * children and the trigger reference, and the visitor sets how deep it goes. The timeout value and
 * the HasTimeout flag act as one piece of state: the Timeout getter throws until a value has been
 * assigned.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// The timeout is kept as a value plus a flag because a double cannot be null. TriggerRef has
	/// no setter and belongs to this object from its first read.
	/// </summary>
	public class WaitPoint : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V403.IWaitPoint
	{
		#region fields
		  
		private double _timeout;
		/// <summary>
		/// Records whether _timeout holds an assigned value. A 0.0 in _timeout by itself does not
		/// mean a timeout was set.
		/// </summary>
		private bool _hasTimeout;
		/// <summary>
		/// Stays null until TriggerRef is first read. Only the getter below ever assigns it.
		/// </summary>
		private torneTec.DomainClasses.Autosar.V403.RteEventObjectRef _triggerRef;
		#endregion //fields

		#region Constructors

		public WaitPoint() 
            : base()
		{
		}
  
		public WaitPoint(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
		{
		}
  
		public WaitPoint(string shortName)
            : base(shortName)
		{
		}

		#endregion

		#region Accessor Methods
 
		 	
	  	#region Timeout
	
		public double Timeout
		{
			get
			{
                // Reading before any assignment throws instead of returning the default 0.0, so
                // callers test HasTimeout first.
                if (!this.HasTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'WaitPoint.Timeout' failed. A value must be assigned first.");
                }
				return _timeout;
			}

			set
			{
				_timeout = value;
                // Any assigned value, including 0.0, marks the timeout as present, so WriteAsXml
                // will emit a TIMEOUT element for it.
                this.HasTimeout = true;
			}
		}

        public bool  HasTimeout
        {
            get
            {
                return _hasTimeout;
            }
            set
            {
                // Setting false makes the Timeout getter throw again and leaves TIMEOUT out on
                // write. The old number stays in _timeout and comes back if HasTimeout is set to
                // true again.
                _hasTimeout = value;
            }
        }
		
		#endregion // Timeout
		

 	
	  	#region TriggerRef
	
		public torneTec.DomainClasses.Autosar.V403.RteEventObjectRef TriggerRef
		{
			get
			{
                // Lazy creation with this object as parent means the getter never returns null, so
                // every null test on TriggerRef in this class passes.
                if (_triggerRef == null)
                {
				    _triggerRef = new torneTec.DomainClasses.Autosar.V403.RteEventObjectRef(this);
                }
				return _triggerRef;
			}
		}
		#endregion // TriggerRef
		



		#endregion // Accessor Methods

        #region Other Methods
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The node itself is visited before the depth check, so it is reported even when its
            // children are cut off.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            
            // Children are visited only while the raised level is below MaxLevel. Example:
            // CurrentLevel 0 and MaxLevel 1 becomes 1, 1 < 1 fails, and only this node is visited.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor);
                }			  
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor);
                }			  
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor);
                }			  
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor);
                }			  
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor);
                }			  
                // Reading TriggerRef here creates the reference if it did not exist, so a visit
                // always reaches it.
                if (this.TriggerRef != null)
                {
                    this.TriggerRef.AcceptVisitor(visitor);
                }			  
            } 
            // Puts the level back so the next sibling is visited at the same depth as this node.
            visitor.CurrentLevel--;
        } 
 


        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Inherited content is written first. TIMEOUT and then TRIGGER-REF follow, in the
            // order ReadFromXml reads them.
            base.WriteAsXml(xmlWriter);

            if (this.HasTimeout)
            {
                xmlWriter.WriteStartElement("TIMEOUT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Timeout));
                xmlWriter.WriteEndElement();
            }
            
            // TriggerRef is never null, so what decides whether TRIGGER-REF is written is a
            // non-empty TargetPath. A reference that was never pointed anywhere is left out.
            if (this.TriggerRef != null && !string.IsNullOrEmpty(TriggerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TRIGGER-REF", XmlFormatHelpers.NamespaceUrl);
                this.TriggerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on this element's end tag.
        /// A child that is unknown or out of order is not consumed, and the final end-tag check
        /// reports it.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // reading XML attributes   
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S, T and UUID attributes are taken. Any other attribute is passed over.
                if (xmlReader.LocalName == "S") {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T") {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName =="UUID") {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            
            // Moves back from the attribute nodes to the element so that IsEmptyElement tests the
            // element itself.
            xmlReader.MoveToElement();
             if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no end tag, so the reader stays on the element and
                // every child stays unset.
                return;
            }
            
            // Steps to the first child node, or to the end tag if there are no children.
            xmlReader.Read();
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // For <SHORT-NAME>Wp1</SHORT-NAME>, the first Read lands on the text,
                    // ReadContentAsString returns Wp1 and stops on the end tag, and the next Read
                    // moves past it. An empty pair gives an empty string.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // Each complex child is created first and then reads itself. The Read after it
                // moves on from wherever that child's ReadFromXml stopped.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        torneTec.DomainClasses.Autosar.V403.Annotation value;
                        // Each annotation gets this object as parent and is added to the list
                        // before it reads its own content.
                        value = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
                        this.Annotations.Add((torneTec.DomainClasses.Autosar.V403.Annotation)value);
                        value.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop the reader must be on </ANNOTATIONS>. Any other element
                    // inside the list ends the loop and is reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement ||xmlReader.LocalName != "ANNOTATIONS") 
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Steps past </ANNOTATIONS>, or past a self-closing <ANNOTATIONS/>, which adds
                // nothing.
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the Timeout setter, so a parsed value also sets HasTimeout. A
                    // self-closing <TIMEOUT/> leaves both unchanged.
                    this.Timeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-REF")
            {
                // Reads into the lazily created reference, which already has this object as its
                // parent.
                this.TriggerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Any node other than an end tag, such as an unknown or out-of-order child, is
            // reported as a format error here.
            if (xmlReader.NodeType != XmlNodeType.EndElement) 
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
	};
}
