#region Using directives

using System;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

#endregion

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Specifies a time-based debouncing algorithm. The time based debouncing method is implemented as follows:<br/>
    /// As long as the DiagnosticMonitor resulted in test failed, the test failed timer is incremented until the timer reaches the failed threshold. When this threshold is reached, debouncedStatus() returns test status "failed".<br/>
    /// As long as the DiagnosticMonitor resulted in test passed, the test passed timer is incremented until the timer reaches the passed threshold. When this threshold is reached, debouncedStatus() returns test status "passed".<br/>
    /// <br/>
    /// Tags: atp.recommendedPackage=DebounceAlgorithms<br/>
    /// </summary>
    public class DiagEventDebounceTimeBased
        : AutosarIdentifiableObject,
          IDiagEventDebounceTimeBased,
          torneTec.DomainClasses.Autosar.V403.IDiagnosticEventNeeds_DiagEventDebounceAlgorithm
    {
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DiagEventDebounceTimeBased() : base()
        {
        }

        /// <summary>
        /// Constructor which sets the parent.
        /// </summary>
        /// <param name="parent">Object to be set as the parent.</param>
        public DiagEventDebounceTimeBased(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructor which sets 'ShortName'.
        /// </summary>
        /// <param name="shortName">Short name to set.</param>
        public DiagEventDebounceTimeBased(string shortName) : base(shortName)
        {
        }
        #endregion


        #region Attributes

        /// <summary>
        /// Doubles cannot hold null, so a separate Has flag records whether each threshold has been
        /// set; 0.0 is a valid value that is still written.
        /// </summary>
        private double _timeFailedThreshold;
        private bool _hasTimeFailedThreshold;
        private double _timePassedThreshold;
        private bool _hasTimePassedThreshold;
        #endregion

        #region DiagEventDebounceTimeBased Members


        #region TimeFailedThreshold

        /// <summary>
        /// Gets a value indicating whether 'TimeFailedThreshold' was set.
        /// </summary>
        public bool HasTimeFailedThreshold
        {
            get
            {
                return _hasTimeFailedThreshold;
            }
            // Setting the flag to false makes the threshold count as unset again without clearing
            // the stored number, and a later true exposes the old value.
            set
            {
                _hasTimeFailedThreshold = value;
            }
        }

        /// <summary>
        /// Description:<br/>
        /// Time which has to elapse with test results [error_detected] of the monitoringFunction before DebouncedStatus() reports "testFailed".<br/>
        /// <br/>
        /// Getter:<br/>
        /// If the value of property 'TimeFailedThreshold' is retrieved but no value was set an Exception of type AutosarPropertyValueNotSetException will occur.
        /// </summary>
        public double TimeFailedThreshold
        {
            get
            {
                // Reading an unset threshold throws instead of returning 0.0, so callers test
                // HasTimeFailedThreshold first.
                if (!this.HasTimeFailedThreshold)
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException(
                        "Getter for optional property 'DiagEventDebounceTimeBased.TimeFailedThreshold' failed. A value must be assigned first.");
                }
                return _timeFailedThreshold;
            }
            set
            {
                // Assigning any value, including 0.0 or NaN, marks the threshold as set.
                _timeFailedThreshold = value;
                this.HasTimeFailedThreshold = true;
            }
        }
        #endregion

        #region TimePassedThreshold

        /// <summary>
        /// Gets a value indicating whether 'TimePassedThreshold' was set.
        /// </summary>
        public bool HasTimePassedThreshold
        {
            get
            {
                return _hasTimePassedThreshold;
            }
            set
            {
                _hasTimePassedThreshold = value;
            }
        }

        /// <summary>
        /// Description:<br/>
        /// Time which has to elapse with test results [no_error_detected] of the monitoringFunction before DebouncedStatus() reports "testPassed".<br/>
        /// <br/>
        /// Getter:<br/>
        /// If the value of property 'TimePassedThreshold' is retrieved but no value was set an Exception of type AutosarPropertyValueNotSetException will occur.
        /// </summary>
        public double TimePassedThreshold
        {
            get
            {
                if (!this.HasTimePassedThreshold)
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException(
                        "Getter for optional property 'DiagEventDebounceTimeBased.TimePassedThreshold' failed. A value must be assigned first.");
                }
                return _timePassedThreshold;
            }
            set
            {
                _timePassedThreshold = value;
                this.HasTimePassedThreshold = true;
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
            
            visitor.Visit<DiagEventDebounceTimeBased>(this);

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
            visitor.CurrentLevel -= 1;
        }

        #endregion

        #region IAutosarObjectImplementation Members

        /// <summary>
        /// Writes the content of an <see cref="torneTec.DomainClasses.Autosar.V403.DiagEventDebounceTimeBased"/> object as XML.<br />
        /// </summary>
        /// <param name="xmlWriter"><see cref="System.Xml.XmlWriter"/> used for writing.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // The Has flag, not the value, decides whether the element is written, so an unset
            // threshold is omitted and a zero one is written.
            if (this.HasTimeFailedThreshold)
            {
                xmlWriter.WriteStartElement("TIME-FAILED-THRESHOLD", XmlFormatHelpers.NamespaceUrl);
                // Float64ToString does the formatting so that reading with ReadContentAsDouble
                // later gives the same number back.
                xmlWriter.WriteString(
                    DomainClassHelpers.Float64ToString(this.TimeFailedThreshold));
                xmlWriter.WriteEndElement();
            }
            if (this.HasTimePassedThreshold)
            {
                xmlWriter.WriteStartElement("TIME-PASSED-THRESHOLD", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(
                    DomainClassHelpers.Float64ToString(this.TimePassedThreshold));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the content of an <see cref="torneTec.DomainClasses.Autosar.V403.DiagEventDebounceTimeBased"/> object from XML.<br />
        /// </summary>
        /// <param name="xmlReader"><see cref="System.Xml.XmlReader"/> used for reading.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
                        // Only S, T and UUID are taken from the attributes.
                        while (xmlReader.MoveToNextAttribute())
            {
                if(xmlReader.LocalName == "S"){ this.S = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "T") { this.T = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "UUID") { this.Uuid = xmlReader.ReadContentAsString(); }
            }
            xmlReader.MoveToElement();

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
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (
                        (xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();   
            }

            // Read <LONG-NAME> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "LONG-NAME"))
            {
                LongName = 
                    new MultilanguageLongName();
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
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && 
                        (xmlReader.LocalName == "ANNOTATION"))
                    {
                        Annotation ci = new Annotation(this);
                        Annotations.Add(ci);
                        ci.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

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



            // Read <TIME-FAILED-THRESHOLD> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "TIME-FAILED-THRESHOLD"))
            {
                // An empty TIME-FAILED-THRESHOLD element leaves the threshold unset rather than
                // setting it to zero.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (
                        (xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // ReadContentAsDouble uses XML number syntax independent of culture; text that
                    // is not a number makes the reader throw instead of calling
                    // HandleXmlFormatError.
                    this.TimeFailedThreshold = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();   
            }

            // Read <TIME-PASSED-THRESHOLD> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "TIME-PASSED-THRESHOLD"))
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

                    this.TimePassedThreshold = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();   
            }


			// The reader must be on this object's end tag at this point; any trailing or reordered
			// child is reported as a format error.
			if((xmlReader.NodeType != XmlNodeType.EndElement))
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion

	}
}
