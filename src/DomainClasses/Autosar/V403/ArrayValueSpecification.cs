/*
 * Models an array value as an optional short label, an optional variation point and an ordered
 * list of nested value specifications, and moves that tree to and from XML and through visitors.
 * WriteAsXml emits the children in the fixed order SHORT-LABEL, VARIATION-POINT, ELEMENTS, and
 * ReadFromXml accepts them only in that order, each one optional. ReadFromXml must be called with
 * the reader on this element's start tag. It leaves the reader on the matching end tag, or on the
 * start tag itself when the element is empty. Property setters and the element collection link
 * each child back to its parent, so the parsed tree can be navigated upward.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// The long interface list lets one instance be placed in each property or collection typed by
    /// any of these interfaces. Through IArrayValueSpecification_Element, that includes the
    /// Elements collection of another ArrayValueSpecification, so arrays can nest to any depth.
    /// </summary>
    public class ArrayValueSpecification : AutosarObject, IArrayValueSpecification, IArrayValueSpecification_Element, ICalibrationParameterValue_ApplInitValue, ICalibrationParameterValue_ImplInitValue, IConstantSpecification_ValueSpec, IISignal_InitValue, INonqueuedReceiverComSpec_InitValue, INonqueuedSenderComSpec_InitValue, INvProvideComSpec_RamBlockInitValue, INvProvideComSpec_RomBlockInitValue, INvRequireComSpec_InitValue, IParameterDataPrototype_InitValue, IParameterProvideComSpec_InitValue, IParameterRequireComSpec_InitValue, IPortDefinedArgumentValue_Value, IPortPrototypeBlueprintInitValue_Value, IRecordValueSpecification_Field, ISwDataDefPropsContent_InvalidValue, IVariableDataPrototype_InitValue, ICompositeRuleBasedValueSpecification_Argument
    {
        #region Fields
        
        /// <summary>
        /// Null means the label is absent, and WriteAsXml then writes no SHORT-LABEL element at
        /// all.
        /// </summary>
        private string _shortLabel;
        private VariationPoint _variationPoint;
        /// <summary>
        /// Created on first access by the Elements getter, so code should go through that property
        /// rather than read this field directly.
        /// </summary>
        private IArrayValueSpecification_ElementsCollection _elements;
        
        #endregion
        
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public ArrayValueSpecification()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent object of the instance to be created</param>
        public ArrayValueSpecification(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        #endregion
        
        #region Properties
        
        public string ShortLabel
        {
            get
            {
                return _shortLabel;
            }
            set
            {
                // The value is checked by DomainClassHelpers.CheckIdentifierFacets before it is
                // stored. If the check fails, the exception is thrown and the previous label is
                // kept.
                if (DomainClassHelpers.CheckIdentifierFacets(value))
                {
                    _shortLabel = value;
                }
                else
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property ArrayValueSpecification.ShortLabel is invalid or out of range.");
                }
            }
        }

		public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Stores the value first and then points its ParentElement at this object. Assigning
            // null clears the field without touching the previously held object.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;  
                }
            }
        }

        public IArrayValueSpecification_ElementsCollection Elements
        {
            get
            {
                // Created lazily with this object as parent, so the getter never returns null.
                // Reading Count in WriteAsXml or AcceptVisitor therefore creates an empty
                // collection as a side effect.
                if (_elements == null)
                {
                    _elements = new ArrayValueSpecification_ElementsCollection(this);
                }
                return _elements;
            }
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Adds a new child element of type <use cref="VariationPoint" /> .
        /// </summary>
        /// <returns>The new added child element</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Goes through the property setter, so the new object gets its parent link, and any
            // existing variation point is replaced rather than kept.
            VariationPoint = new VariationPoint();

            return VariationPoint;
        }

        
        /// <summary>
        /// Accepts a visitor (DesignPattern Visitor).
        /// Callback method for visitor objects; callback calls its
        /// corresponding Visit-method and forwards itself to it.
        /// </summary>
        /// <param name="visitor">Visitor object (TraceVisitor, TreeVisitor)</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // call visit for this object
            visitor.Visit(this);

            // The level is raised before the depth test, so children are visited only if the
            // raised level is still below MaxLevel. For example, with CurrentLevel 0 and MaxLevel
            // 1, the level becomes 1, which is not below 1, and only this node is visited.
            visitor.CurrentLevel += 1;

            // if maximum level is not exceeded...
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
				
                // call visit of childs (thus forward visit to these objects)
                // Only forward to objects that are not null.
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }  
              
                // Empty collections are not forwarded to the visitor.
                if (Elements.Count > 0)
                {
                    Elements.AcceptVisitor(visitor);
                }  
              
            } // if visitor.CurrentLevel ...
              
            // Restores the level on return, so sibling nodes visited afterwards see the same depth
            // as this one.
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// This method writes the element in xml format.
        /// The xml element of the class (writer must be valid and opened).
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter object</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base part is written before any child element is opened on the writer.
            base.WriteAsXml(xmlWriter);
            
            // The order of the child blocks here has to match the order ReadFromXml checks them
            // in. Otherwise a written file would fail to read back.
            if (_shortLabel != null)
            {
                xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortLabel);
                xmlWriter.WriteEndElement();
            } 
            
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            } 
            
            if (Elements.Count > 0)
            {
                xmlWriter.WriteStartElement("ELEMENTS", XmlFormatHelpers.NamespaceUrl);
                // Each element is wrapped in a tag chosen from its runtime type. The element's own
                // WriteAsXml writes only what goes inside that tag.
                System.Collections.IEnumerator iter = Elements.GetEnumerator();
                while (iter.MoveNext())
                {
                    if (iter.Current is ApplicationValueSpecification)
                    {
                        ApplicationValueSpecification obj = (ApplicationValueSpecification)iter.Current;
                        xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        (obj).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (iter.Current is ArrayValueSpecification)
                    {
                        ArrayValueSpecification obj = (ArrayValueSpecification)iter.Current;
                        xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        (obj).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (iter.Current is ConstantReference)
                    {
                        ConstantReference obj = (ConstantReference)iter.Current;
                        xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
                        (obj).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (iter.Current is NumericalValueSpecification)
                    {
                        NumericalValueSpecification obj = (NumericalValueSpecification)iter.Current;
                        xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        (obj).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (iter.Current is CompositeRuleBasedValueSpecification)
                    {
                        CompositeRuleBasedValueSpecification obj = (CompositeRuleBasedValueSpecification)iter.Current;
                        xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        (obj).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (iter.Current is ApplicationRuleBasedValueSpecification)
                    {
                        ApplicationRuleBasedValueSpecification obj = (ApplicationRuleBasedValueSpecification)iter.Current;
                        xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        (obj).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (iter.Current is NumericalRuleBasedValueSpecification)
                    {
                        NumericalRuleBasedValueSpecification obj = (NumericalRuleBasedValueSpecification)iter.Current;
                        xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        (obj).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (iter.Current is NotAvailableValueSpecification)
                    {
                        NotAvailableValueSpecification obj = (NotAvailableValueSpecification)iter.Current;
                        xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        (obj).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (iter.Current is RecordValueSpecification)
                    {
                        RecordValueSpecification obj = (RecordValueSpecification)iter.Current;
                        xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        (obj).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (iter.Current is ReferenceValueSpecification)
                    {
                        ReferenceValueSpecification obj = (ReferenceValueSpecification)iter.Current;
                        xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        (obj).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (iter.Current is TextValueSpecification)
                    {
                        TextValueSpecification obj = (TextValueSpecification)iter.Current;
                        xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        (obj).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }               
                // Closes the ELEMENTS wrapper that was opened only because at least one element
                // exists.
                xmlWriter.WriteEndElement();
            } 
            
        }

        /// <summary>
        /// This method reads the element from the xml.
        /// The xml reader object must be correctly initialized and opened.
        /// </summary>
        /// <param name="xmlReader">The XmlReader object</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are kept. Any other attribute on this element is passed
            // over.
            while (xmlReader.MoveToNextAttribute())
            {
                switch (xmlReader.LocalName)
                {
                    case "S":
                        S = xmlReader.ReadContentAsString();
                        break;
                    case "T":
                        T = xmlReader.ReadContentAsString();
                        break;               
                    default:
                        // unknown attribute -> ignore
                        break;
                }
            }
            // Returns from the last attribute to the element node, so IsEmptyElement below refers
            // to the element itself and not to an attribute.
            xmlReader.MoveToElement();
  
            
            // A self-closing tag has no children and no separate end tag. The reader stays on the
            // start tag, and the caller's next Read moves past it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            
            // Steps to the first child node. Each optional block below matches only when the
            // current node is a start tag with its name; otherwise it is skipped without consuming
            // anything.
            xmlReader.Read();
            
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName == "SHORT-LABEL"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Both a text node and an immediate end tag are accepted here. On a text node,
                    // ReadContentAsString consumes the text and stops on the SHORT-LABEL end tag,
                    // which the following Read then steps over.
                    if ((xmlReader.NodeType != XmlNodeType.Text)
                        && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigning through the property runs the identifier check, so a label that
                    // fails it throws AutosarArgumentOutOfRangeException in the middle of parsing.
                    ShortLabel = xmlReader.ReadContentAsString();
                }
                // Go to either the node type (Element) of the next
                // expected element or EndElement of this element
                xmlReader.Read();
            }
                               
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // The child reader starts on the VARIATION-POINT start tag and is expected to stop
                // on its end, and the following Read moves to the next sibling. Assigning through
                // the property sets the child's parent link.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Go to either the node type (Element) of the next
                // expected element or EndElement of this element
                xmlReader.Read();
            }
              
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName == "ELEMENTS"))
            {
                // An empty ELEMENTS tag adds nothing, and the Read at the end of this block steps
                // past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

					// Dispatches on the current tag name. Each matching child is created, added to
					// Elements, read in full and then stepped past. The loop stops at the first
					// node whose name matches none of the branches.
					while (true)
					{ 
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION"))
                        {
                            ApplicationValueSpecification obj = new ApplicationValueSpecification(this);
                            // Add in ArrayValueSpecification_ElementsCollection sets the child's
                            // ParentElement to the collection, after the constructor has already
                            // received this object.
                            Elements.Add(obj);
                            (obj).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION"))
                        {
                            // A nested array is read by a recursive call of this same method,
                            // which returns positioned on the nested array's end tag.
                            ArrayValueSpecification obj = new ArrayValueSpecification(this);
                            Elements.Add(obj);
                            (obj).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONSTANT-REFERENCE"))
                        {
                            ConstantReference obj = new ConstantReference(this);
                            Elements.Add(obj);
                            (obj).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION"))
                        {
                            NumericalValueSpecification obj = new NumericalValueSpecification(this);
                            Elements.Add(obj);
                            (obj).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"))
                        {
                            CompositeRuleBasedValueSpecification obj = new CompositeRuleBasedValueSpecification(this);
                            Elements.Add(obj);
                            (obj).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"))
                        {
                            ApplicationRuleBasedValueSpecification obj = new ApplicationRuleBasedValueSpecification(this);
                            Elements.Add(obj);
                            (obj).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"))
                        {
                            NumericalRuleBasedValueSpecification obj = new NumericalRuleBasedValueSpecification(this);
                            Elements.Add(obj);
                            (obj).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION"))
                        {
                            NotAvailableValueSpecification obj = new NotAvailableValueSpecification(this);
                            Elements.Add(obj);
                            (obj).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION"))
                        {
                            RecordValueSpecification obj = new RecordValueSpecification(this);
                            Elements.Add(obj);
                            (obj).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION"))
                        {
                            ReferenceValueSpecification obj = new ReferenceValueSpecification(this);
                            Elements.Add(obj);
                            (obj).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION"))
                        {
                            TextValueSpecification obj = new TextValueSpecification(this);
                            Elements.Add(obj);
                            (obj).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }               
                        else
                        {
                           // Any node that is not one of the listed start tags ends the loop, and
                           // the check below then decides whether it was the expected closing tag.
                           break;
                        }
                    }
                    // The loop must stop on </ELEMENTS>. An unlisted child element reaches this
                    // point instead and is reported as a format error.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement)
                        || (xmlReader.LocalName != "ELEMENTS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ELEMENTS'.");
                    }

                }
              
                // Steps past the ELEMENTS end tag, or past the self-closing tag when the element
                // list was empty.
                xmlReader.Read();
            }
            // After the optional blocks the reader must stand on this element's end tag. For
            // example, with VARIATION-POINT written before SHORT-LABEL, the label check fails, the
            // variation point is read, and the remaining SHORT-LABEL start tag lands here as an
            // error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }    
        }
        
        #endregion
    }
}
