/*
 * Models a CAN transport-protocol channel element that is read from and written to ARXML. The
 * channel holds a channel id string checked by a positive-integer facet test, an optional channel
 * mode tracked by a separate has-value flag, and an optional variation point that is re-parented
 * to the channel. WriteAsXml adds CHANNEL-ID, CHANNEL-MODE and VARIATION-POINT after the inherited
 * content. ReadFromXml reads the attributes and then checks the child elements in that same fixed
 * order, so an element that is out of order or unknown is not consumed and ends up at the final
 * end-element check. AcceptVisitor visits the documentation children and the variation point,
 * limiting depth with the visitor's level counter.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
#region Usings
#endregion

namespace torneTec.DomainClasses.Autosar.V403
{
    public class CanTpChannel : AutosarIdentifiableObject, ICanTpChannel
    {
        #region Private members
        /// <summary>
        /// Null means no channel id is set; WriteAsXml then leaves out CHANNEL-ID completely.
        /// </summary>
        private string _channelId;
        /// <summary>
        /// Meaningful only while _hasChannelMode is true; otherwise it keeps the enum default or a
        /// stale earlier value.
        /// </summary>
        private CanTpChannelModeType _channelMode;
        private bool _hasChannelMode;
        private VariationPoint _variationPoint;
        
        #endregion

        #region Creation
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public CanTpChannel()
            : base()
        {
        }

        /// <summary>
        /// Constructor which takes the parent element as parameter.
        /// </summary>
        /// <param name="parent">Parent object</param>
        public CanTpChannel(IAutosarObjectBase parent) : base(parent) { }
        
        /// <summary>
        /// Constructor which takes short name as parameter.
        /// </summary>
        /// <param Name="shortName">ShortName for the element</param>
        public CanTpChannel(string shortName)
            : base(shortName)
        {
        }
        
        #endregion

        #region Public members

        public string ChannelId
        {
            get
            {
                return this._channelId;
            }
            set
            {
								// Values that CheckPositiveIntegerFacets rejects raise
								// AutosarArgumentOutOfRangeException before the field is assigned,
								// so a failed assignment keeps the previous id.
								if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                  throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".ChannelId is invalid or out of range.");                 
                this._channelId = value;
            }
        }

        public CanTpChannelModeType ChannelMode
        {
        	get
        	{
              // Reading an unset optional mode throws rather than returning the enum default, so
              // callers must test HasChannelMode first, as WriteAsXml does.
              if (!this.HasChannelMode)
                  throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanTpChannel.ChannelMode' failed. A value must be assigned first.");
            	return this._channelMode;
        	}
        	set
        	{
        		this._channelMode = value;
                // Any assignment marks the mode as present, including the enum's default value, so
                // that value will be written out.
                this.HasChannelMode = true;
        	}
        }


        /// <summary>
        /// Pseudo property for optional element.
        /// </summary>
        public bool HasChannelMode
        {
            get { return this._hasChannelMode; }
            // Setting this to false hides the stored mode without clearing it; setting it to true
            // without assigning a mode exposes whatever value _channelMode currently holds.
            set { this._hasChannelMode = value; }
        }
        
        
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Null removes the variation point; a non-null value gets this channel as its
                // parent element.
                if (value != null)
                {
                    this._variationPoint.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds a new <see cref="VariationPoint"/> object to the
        /// element <see cref="CanTpChannel.VariationPoint"/>
        /// </summary>
        /// <returns> The new <see cref="VariationPoint"/> object.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point, and the setter attaches the new one to this
            // channel.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }


        
        /// <summary>
        /// Accepts a visitor of type <see cref="IVisitor"/>.
        /// </summary>
        /// <param name="visitor">The visitor of type <see cref="IVisitor"/>.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            // The level is raised before the children are checked, so each check compares the
            // child depth with MaxLevel. For example, with CurrentLevel 0 on entry and MaxLevel 1,
            // the channel itself is visited, the level becomes 1, and no child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.LongName != null)
                    this.LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Desc != null)
                    this.Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.AdminData != null)
                    this.AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Introduction != null)
                    this.Introduction.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // The annotations collection is visited only when it holds at least one item.
                if (this.Annotations.Count > 0)
                    this.Annotations.AcceptVisitor(visitor);
            }
                    if (visitor.CurrentLevel < visitor.MaxLevel)
                    {
                        if (this.VariationPoint != null)
                            this.VariationPoint.AcceptVisitor(visitor);
                    }
                    

            // Restores the level so that siblings visited after this channel start at the same
            // depth.
            visitor.CurrentLevel--;        
        }


        /// <summary>
        /// Writes the element of the type <see cref="IXmlFormat" /> in ARXML format.
        /// It is possible that there are more then one elements that will be writen to the ARXML file (e.g. type colelction calss).
        /// </summary>
        /// <param name="xmlWriter"><see cref="XmlWriter"/> object used to write out the ARXML data.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The inherited identifiable content is written first; the three channel elements
            // follow in the order ReadFromXml expects them.
            base.WriteAsXml(xmlWriter);
            if (this._channelId != null)
            {
                xmlWriter.WriteStartElement("CHANNEL-ID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ChannelId);
                xmlWriter.WriteEndElement();
            }
		// Tests the flag instead of reading ChannelMode directly, because the getter throws when
		// no mode is set.
		if (this.HasChannelMode)
		{
			xmlWriter.WriteStartElement("CHANNEL-MODE", XmlFormatHelpers.NamespaceUrl);
			// Enum member names use underscores where ARXML uses hyphens, so a member A_B is
			// written as A-B; ReadFromXml reverses this mapping.
			xmlWriter.WriteString(this.ChannelMode.ToString().Replace("_", "-"));
              xmlWriter.WriteEndElement();
		}
            if (this.VariationPoint != null)
            {
                // The wrapper element is written here, while VariationPoint.WriteAsXml writes only
                // the inner content.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        ///  Reads the element of the type <see cref="IXmlFormat" /> from ARXML format.
        /// </summary>
        /// <param name="xmlReader"><see cref="XmlReader"/> object used to read in the ARXML data.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are stored; any other attribute is passed over.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Returns from the attributes to the element node so that IsEmptyElement refers to the
            // element itself. An empty element has no children, and the method returns with the
            // reader still on it.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            //move to child element
            xmlReader.Read();

            // Each block below consumes one named child and then calls Read to reach the next
            // sibling. If the current node has a different name, the block does nothing and the
            // next block tests the same node.
            if (xmlReader.NodeType == XmlNodeType.Element) 
            {
                if (xmlReader.LocalName == "SHORT-NAME")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        //move to text content
                        xmlReader.Read();
                        // An end tag is also accepted here, which covers an element written with
                        // separate open and close tags but no text.
                        if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        // ReadContentAsString stops on the closing tag, so the single Read below
                        // moves past it to the next sibling.
                        this.ShortName = xmlReader.ReadContentAsString();
                        
                    }
    
                    //move to next element node
                    xmlReader.Read();
                }    
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "LONG-NAME")
                {  this.LongName = new MultilanguageLongName();
                   // The child reader returns positioned on its own end tag or on its empty
                   // element, and the Read that follows steps to the next sibling.
                   this.LongName.ReadFromXml(xmlReader);                   
                    
                    //move to next element node
                    xmlReader.Read();
                }
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "DESC")
                {  this.Desc = new MultiLanguageOverviewParagraph();
                   this.Desc.ReadFromXml(xmlReader);                   
                    
                    //move to next element node
                    xmlReader.Read();
                }
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "CATEGORY")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        //move to text content
                        xmlReader.Read();
                        if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        this.Category = xmlReader.ReadContentAsString();
                        
                    }
    
                    //move to next element node
                    xmlReader.Read();
                }    
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "ADMIN-DATA")
                {  this.AdminData = new AdminData();
                   this.AdminData.ReadFromXml(xmlReader);                   
                    
                    //move to next element node
                    xmlReader.Read();
                }
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "INTRODUCTION")
                {  this.Introduction = new DocumentationBlock();
                   this.Introduction.ReadFromXml(xmlReader);                   
                    
                    //move to next element node
                    xmlReader.Read();
                }
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "ANNOTATIONS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        //move to child element
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                        {
                            // Each annotation gets this channel as its parent and is added to the
                            // collection before its content is read.
                            Annotation item = new Annotation ((IAutosarObjectBase)this); 
                            this.Annotations.Add(item);
                            item.ReadFromXml(xmlReader);
                            //move to next element node
                            xmlReader.Read();
                        }
                        // After the loop the reader must be on the ANNOTATIONS end tag; any child
                        // not named ANNOTATION stops the loop and is reported here.
                        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                        }
                        
                    }
                    //move to next element node
                    xmlReader.Read();
                }
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "CHANNEL-ID")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        //move to text content
                        xmlReader.Read();
                        if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        // Assigns through the validating setter, so an id that fails the facet
                        // check makes reading throw AutosarArgumentOutOfRangeException.
                        this.ChannelId = xmlReader.ReadContentAsString();
                        
                    }
    
                    //move to next element node
                    xmlReader.Read();
                }    
            }

            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "CHANNEL-MODE")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        //move to text content
                        xmlReader.Read();
                        if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        // Turns hyphens back into underscores before Enum.Parse, which throws for
                        // names the enum does not define. The setter also marks the mode as
                        // present. An empty CHANNEL-MODE element skips this step and leaves
                        // HasChannelMode unchanged.
                        this.ChannelMode = (CanTpChannelModeType)System.Enum.Parse(typeof(CanTpChannelModeType), xmlReader.ReadContentAsString().Replace("-", "_"));
                    }
					//move to next element node
					xmlReader.Read();
                }
            }

            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "VARIATION-POINT")
                {

                    // Assigning through the property parents the new variation point before its
                    // content is read.
                    this.VariationPoint = new VariationPoint();

                    this.VariationPoint.ReadFromXml(xmlReader);

                    //move to next element node
                    xmlReader.Read();
                }
            }
            

            // Every recognised child has now been consumed, so the reader must be on the channel's
            // end tag. A leftover element that is unknown or out of order is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
