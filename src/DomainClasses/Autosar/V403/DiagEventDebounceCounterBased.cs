#region Using directives

using System;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

#endregion

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Base (intermediate) class which represents the debounce algorithm with counter based storage. The counter is incremented by one whenever a test of a DiagnosticMonitor resulted in "test failed". The counter is decremented by one when a DiagnosticMonitor test resulted in "test passed". The debouncing is limited by a lower threshold (resulting in test status "passed") and an upper threshold (resulting in test status "failed").<br/>
    /// The adjustment of the debounce counter can be configured with several attributes.<br/>
    /// In case of counterJumpUp=true, the counter is immediately set to a specific value (set by parameter jumpUpValue) if the trigger condition is passed. The trend bit is set to "failed".<br/>
    /// In case of counterJumpDown=true, the counter is immediately set to a specific value (set by parameter jumpDownValue) if the trigger condition is failed. The trend bit is set to "passed".<br/>
    /// Parameters jumpDown value and jumpUpValue have to be ordered so that jumpDownValue is smaller or equal than jumpUpValue.<br/>
    /// <br/>
    /// Tags: atp.recommendedPackage=DebounceAlgorithms<br/>
    /// </summary>
    public class DiagEventDebounceCounterBased
        : AutosarIdentifiableObject,
          IDiagEventDebounceCounterBased,
          torneTec.DomainClasses.Autosar.V403.IDiagnosticEventNeeds_DiagEventDebounceAlgorithm
    {
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DiagEventDebounceCounterBased() : base()
        {
        }

        /// <summary>
        /// Constructor which sets the parent.
        /// </summary>
        /// <param name="parent">Object to be set as the parent.</param>
        public DiagEventDebounceCounterBased(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructor which sets 'ShortName'.
        /// </summary>
        /// <param name="shortName">Short name to set.</param>
        public DiagEventDebounceCounterBased(string shortName) : base(shortName)
        {
        }
        #endregion


        #region Attributes

        /// <summary>
        /// Every counter setting is kept as the text it had in the file, with null meaning not set,
        /// so values are written back exactly as read and no numeric range is applied here beyond
        /// the facet check.
        /// </summary>
        private string _counterDecrementStepSize;
        private string _counterFailedThreshold;
        private string _counterIncrementStepSize;
        private string _counterJumpDown;
        private string _counterJumpDownValue;
        private string _counterJumpUp;
        private string _counterJumpUpValue;
        private string _counterPassedThreshold;
        #endregion

        #region DiagEventDebounceCounterBased Members


        #region CounterDecrementStepSize

        /// <summary>
        /// Description:<br/>
        /// If counterJumpDown is "false" the value is subtracted from the counter if the counter is not in a threshold state (counterFailed- or PassedThreshold).
        /// </summary>
        public string CounterDecrementStepSize
        {
            get
            {
                return _counterDecrementStepSize;
            }
            set
            {
                // The check runs before the field is assigned, so a rejected value leaves the
                // previous setting in place and the exception message names this object's element
                // path.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".CounterDecrementStepSize is invalid or out of range.");
                }
                 _counterDecrementStepSize = value; 
            }
        }
        #endregion

        #region CounterFailedThreshold

        /// <summary>
        /// Description:<br/>
        /// Threshold above which debouncedStatus() changes to "test failed".
        /// </summary>
        public string CounterFailedThreshold
        {
            get
            {
                return _counterFailedThreshold;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".CounterFailedThreshold is invalid or out of range.");
                }
                 _counterFailedThreshold = value; 
            }
        }
        #endregion

        #region CounterIncrementStepSize

        /// <summary>
        /// Description:<br/>
        /// If counterJumpUp is "false" the value is added to the counter if the counter is not in a threshold state (counterFailed- or PassedThreshold).
        /// </summary>
        public string CounterIncrementStepSize
        {
            get
            {
                return _counterIncrementStepSize;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".CounterIncrementStepSize is invalid or out of range.");
                }
                 _counterIncrementStepSize = value; 
            }
        }
        #endregion

        #region CounterJumpDown

        /// <summary>
        /// Description:<br/>
        /// If the value is set to true, the counter is set to CounterJumpDownValue when the counter is not in a threshold state (counterFailed- or PassedThreshold).
        /// </summary>
        public string CounterJumpDown
        {
            get
            {
                return _counterJumpDown;
            }
            set
            {
                // Jump flags are validated as boolean text rather than integers; the text that
                // passes is whatever CheckBooleanFacets accepts, and it is stored as given.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".CounterJumpDown is invalid or out of range.");
                }
                 _counterJumpDown = value; 
            }
        }
        #endregion

        #region CounterJumpDownValue

        /// <summary>
        /// Description:<br/>
        /// Value to which the counter is set if CounterJumpDown is true.
        /// </summary>
        public string CounterJumpDownValue
        {
            get
            {
                return _counterJumpDownValue;
            }
            set
            {
                // Only the integer form is checked here; the rule that the jump-down value must
                // not exceed the jump-up value is not enforced by either setter.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".CounterJumpDownValue is invalid or out of range.");
                }
                 _counterJumpDownValue = value; 
            }
        }
        #endregion

        #region CounterJumpUp

        /// <summary>
        /// Description:<br/>
        /// If the value is set to true, the counter is set to CounterJumpUpValue when the counter is not in a threshold state (counterFailed- or PassedThreshold).
        /// </summary>
        public string CounterJumpUp
        {
            get
            {
                return _counterJumpUp;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".CounterJumpUp is invalid or out of range.");
                }
                 _counterJumpUp = value; 
            }
        }
        #endregion

        #region CounterJumpUpValue

        /// <summary>
        /// Description:<br/>
        /// Value to which the counter is set if CounterJumpUp is true.
        /// </summary>
        public string CounterJumpUpValue
        {
            get
            {
                return _counterJumpUpValue;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".CounterJumpUpValue is invalid or out of range.");
                }
                 _counterJumpUpValue = value; 
            }
        }
        #endregion

        #region CounterPassedThreshold

        /// <summary>
        /// Description:<br/>
        /// Threshold below which debouncedStatus() changes to "test passed".
        /// </summary>
        public string CounterPassedThreshold
        {
            get
            {
                return _counterPassedThreshold;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".CounterPassedThreshold is invalid or out of range.");
                }
                 _counterPassedThreshold = value; 
            }
        }
        #endregion

		#endregion

        #region AutosarObject Members

        /// <summary>
        /// Accepts an <see cref="torneTec.DomainClasses.Autosar.Foundation.IVisitor"/> instance.
        /// </summary>
        /// <param name="visitor"><see cref="torneTec.DomainClasses.Autosar.Foundation.IVisitor"/> instance to accept.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            
            // The visitor sees this object before its children, and the level is raised so
            // children are visited only while CurrentLevel stays below MaxLevel.
            visitor.Visit<DiagEventDebounceCounterBased>(this);

            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            // The level must be restored on the way out, or sibling objects visited later would be
            // cut off at a lower depth.
            visitor.CurrentLevel -= 1;
        }

        #endregion

        #region IAutosarObjectImplementation Members

        /// <summary>
        /// Writes the content of an <see cref="torneTec.DomainClasses.Autosar.V403.DiagEventDebounceCounterBased"/> object as XML.<br />
        /// </summary>
        /// <param name="xmlWriter"><see cref="System.Xml.XmlWriter"/> used for writing.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes the identifiable parts first, because the schema orders SHORT-NAME,
            // LONG-NAME and the other common elements before the counter elements.
            base.WriteAsXml(xmlWriter);

            // Each element is written only when its field is non-null, so an unset value is
            // omitted rather than written empty; the order here must match the order ReadFromXml
            // expects.
            if (this._counterDecrementStepSize != null)
            {
                xmlWriter.WriteStartElement("COUNTER-DECREMENT-STEP-SIZE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.CounterDecrementStepSize);
                xmlWriter.WriteEndElement();
            }
            if (this._counterFailedThreshold != null)
            {
                xmlWriter.WriteStartElement("COUNTER-FAILED-THRESHOLD", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.CounterFailedThreshold);
                xmlWriter.WriteEndElement();
            }
            if (this._counterIncrementStepSize != null)
            {
                xmlWriter.WriteStartElement("COUNTER-INCREMENT-STEP-SIZE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.CounterIncrementStepSize);
                xmlWriter.WriteEndElement();
            }
            if (this._counterJumpDown != null)
            {
                xmlWriter.WriteStartElement("COUNTER-JUMP-DOWN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.CounterJumpDown);
                xmlWriter.WriteEndElement();
            }
            if (this._counterJumpDownValue != null)
            {
                xmlWriter.WriteStartElement("COUNTER-JUMP-DOWN-VALUE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.CounterJumpDownValue);
                xmlWriter.WriteEndElement();
            }
            if (this._counterJumpUp != null)
            {
                xmlWriter.WriteStartElement("COUNTER-JUMP-UP", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.CounterJumpUp);
                xmlWriter.WriteEndElement();
            }
            if (this._counterJumpUpValue != null)
            {
                xmlWriter.WriteStartElement("COUNTER-JUMP-UP-VALUE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.CounterJumpUpValue);
                xmlWriter.WriteEndElement();
            }
            if (this._counterPassedThreshold != null)
            {
                xmlWriter.WriteStartElement("COUNTER-PASSED-THRESHOLD", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.CounterPassedThreshold);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the content of an <see cref="torneTec.DomainClasses.Autosar.V403.DiagEventDebounceCounterBased"/> object from XML.<br />
        /// </summary>
        /// <param name="xmlReader"><see cref="System.Xml.XmlReader"/> used for reading.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
                        // Only the S, T and UUID attributes are taken over; any other attribute on
                        // the element is skipped silently.
                        while (xmlReader.MoveToNextAttribute())
            {
                if(xmlReader.LocalName == "S"){ this.S = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "T") { this.T = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "UUID") { this.Uuid = xmlReader.ReadContentAsString(); }
            }
            // The reader has to return from the attributes to the element itself before
            // IsEmptyElement and Read give meaningful results.
            xmlReader.MoveToElement();

            // A self-closing element has no children and no end tag, so the method returns with
            // the reader still on it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Move to first child element, if any.
            xmlReader.Read();

            // Read <SHORT-NAME> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "SHORT-NAME"))
            {
                // An empty SHORT-NAME leaves ShortName unchanged; the following Read then steps
                // past the element either way.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An end tag directly after the start tag is accepted as empty content, and
                    // ReadContentAsString then returns an empty string.
                    if (
                        (xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // This Read moves past the end tag, so the next check sees the following sibling;
                // a missing Read would make every later element look absent.
                xmlReader.Read();   
            }

            // Read <LONG-NAME> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "LONG-NAME"))
            {
                LongName = 
                    new MultilanguageLongName();
                // The child reader consumes up to its own end tag, and the Read that follows moves
                // on to the next sibling.
                LongName.ReadFromXml(xmlReader);
                
                xmlReader.Read();   
            }

            // Read <DESC> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "DESC"))
            {
                Desc = 
                    new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                
                xmlReader.Read();   
            }

            // Read <CATEGORY> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "CATEGORY"))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (
                        (xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();   
            }

            // Read <ADMIN-DATA> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "ADMIN-DATA"))
            {
                this.AdminData = 
                    new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                
                xmlReader.Read();   
            }

            // Read <INTRODUCTION> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "INTRODUCTION"))
            {
                Introduction = 
                    new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                
                xmlReader.Read();   
            }

            // Read <ANNOTATIONS> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "ANNOTATIONS"))
            {
                // Just continue if element is an empty one.
                if(!xmlReader.IsEmptyElement)
                {
                    // Annotations are added to the list before being read, so a parse error part
                    // way through still leaves the partly read annotation in the collection.
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && 
                        (xmlReader.LocalName == "ANNOTATION"))
                    {
                        Annotation ci = new Annotation(this);
                        Annotations.Add(ci);
                        ci.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // Anything other than the ANNOTATIONS end tag after the last ANNOTATION is
                    // reported as a format error.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || 
                        (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(
                            xmlReader, 
                            "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();   
            }



            // Read <COUNTER-DECREMENT-STEP-SIZE> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "COUNTER-DECREMENT-STEP-SIZE"))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (
                        (xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Text from the file goes through the property setter, so an invalid integer
                    // in the XML raises AutosarArgumentOutOfRangeException during reading.
                    this.CounterDecrementStepSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();   
            }

            // Read <COUNTER-FAILED-THRESHOLD> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "COUNTER-FAILED-THRESHOLD"))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (
                        (xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.CounterFailedThreshold = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();   
            }

            // Read <COUNTER-INCREMENT-STEP-SIZE> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "COUNTER-INCREMENT-STEP-SIZE"))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (
                        (xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.CounterIncrementStepSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();   
            }

            // Read <COUNTER-JUMP-DOWN> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "COUNTER-JUMP-DOWN"))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (
                        (xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // A COUNTER-JUMP-DOWN text that fails the boolean check aborts the read at
                    // this point.
                    this.CounterJumpDown = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();   
            }

            // Read <COUNTER-JUMP-DOWN-VALUE> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "COUNTER-JUMP-DOWN-VALUE"))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (
                        (xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.CounterJumpDownValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();   
            }

            // Read <COUNTER-JUMP-UP> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "COUNTER-JUMP-UP"))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (
                        (xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.CounterJumpUp = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();   
            }

            // Read <COUNTER-JUMP-UP-VALUE> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "COUNTER-JUMP-UP-VALUE"))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (
                        (xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.CounterJumpUpValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();   
            }

            // Read <COUNTER-PASSED-THRESHOLD> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "COUNTER-PASSED-THRESHOLD"))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (
                        (xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.CounterPassedThreshold = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();   
            }


			// After the last known element the reader must be on this object's end tag; an unknown
			// or misplaced child is reported here.
			if((xmlReader.NodeType != XmlNodeType.EndElement))
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion

	}
}
