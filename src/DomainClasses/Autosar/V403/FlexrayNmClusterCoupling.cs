/*
 * Models a coupling between FlexRay NM clusters and converts it to and from AUTOSAR XML. Its state
 * is a lazily built collection of cluster references, two validated string flags, and an optional
 * schedule variant that has its own has-value flag. WriteAsXml and ReadFromXml share one fixed
 * element order: the references, then the two flags, then the schedule variant. AcceptVisitor
 * hands a visitor to this object and, if the depth allows, on to the references.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class FlexrayNmClusterCoupling : AutosarObject, IFlexrayNmClusterCoupling, INmConfig_NmClusterCoupling 
    { 
        #region constructors

        public FlexrayNmClusterCoupling(): base() {}

        public FlexrayNmClusterCoupling(IAutosarObjectBase parent): base(parent) {}
      

        #endregion
 
        #region IFlexrayNmClusterCoupling Members

        private IFlexrayNmClusterObjectRefCollection _coupledClusterRefs;
        /// <summary>
        /// Built on first access with this object as parent, so it is never null. AcceptVisitor and
        /// both XML methods check Count through here, which creates an empty collection if none
        /// exists.
        /// </summary>
        public IFlexrayNmClusterObjectRefCollection CoupledClusterRefs {
            get {
                if (_coupledClusterRefs == null) {
                    _coupledClusterRefs = new FlexrayNmClusterObjectRefCollection(this);
                }
                return _coupledClusterRefs;
            }
        } 
    
        private string _nmControlBitVectorEnabled = null;
        /// <summary>
        /// Null means unset and leaves the element out of the XML. The setter throws when
        /// CheckBooleanFacets returns false and keeps the old value. ReadFromXml assigns through
        /// this setter, so rejected file text fails the read. NmDataDisabled follows the same
        /// rules.
        /// </summary>
        public string NmControlBitVectorEnabled {
            get {
                return _nmControlBitVectorEnabled;
            } 
            set {
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for " + 
                          "property FlexrayNmClusterCoupling.NmControlBitVectorEnabled is invalid or out of range.");
    
                _nmControlBitVectorEnabled = value;
            }
        }
    
        private string _nmDataDisabled = null;
        public string NmDataDisabled {
            get {
                return _nmDataDisabled;
            } 
            set {
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for " + 
                          "property FlexrayNmClusterCoupling.NmDataDisabled is invalid or out of range.");
    
                _nmDataDisabled = value;
            }
        }
    
        private FlexrayNmScheduleVariant _nmScheduleVariant;
        private bool _hasNmScheduleVariant = false;
        public FlexrayNmScheduleVariant NmScheduleVariant {
            get {
                // An enum field always holds some value, so the separate flag records whether one
                // was assigned. Reading before that throws.
                if (!HasNmScheduleVariant) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property " +
                                                     "'FlexrayNmClusterCoupling.NmScheduleVariant' failed. A value " + 
                                                     "must be assigned first.");
                }
                return _nmScheduleVariant;
            }
            set {
                _nmScheduleVariant = value;
                HasNmScheduleVariant = true;
            }
        }
    
        public bool HasNmScheduleVariant {
            get {
                return _hasNmScheduleVariant;
            }
            set {
                // Setting this to false makes the getter throw and WriteAsXml skip the element,
                // while the field keeps its old value. Any assignment to NmScheduleVariant sets
                // the flag back to true.
                _hasNmScheduleVariant = value;
            }
        }


        #endregion

        #region IAutosarObject implementation

        /// <summary>
        /// CurrentLevel is raised before the depth test and lowered afterwards, so siblings visited
        /// later see the level this call started with.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor) {
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            // For example, starting at level 0 with MaxLevel 1, the level is now 1, the test 1 < 1
            // fails, and the references are skipped. With MaxLevel 2 they are visited.
            if (visitor.CurrentLevel < visitor.MaxLevel) {
                if (CoupledClusterRefs.Count > 0) {
                    CoupledClusterRefs.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel -= 1;
        }
        
        public override void WriteAsXml(XmlWriter xmlWriter) {
            base.WriteAsXml(xmlWriter);
            // The wrapper is written only for a non-empty collection, so an empty list produces no
            // element at all.
            if(CoupledClusterRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("COUPLED-CLUSTER-REFS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = CoupledClusterRefs.GetEnumerator();
                while (enumerator.MoveNext()) {
                    FlexrayNmClusterObjectRef element = (FlexrayNmClusterObjectRef)enumerator.Current;
                    xmlWriter.WriteStartElement("COUPLED-CLUSTER-REF", XmlFormatHelpers.NamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (_nmControlBitVectorEnabled != null) {
               xmlWriter.WriteStartElement("NM-CONTROL-BIT-VECTOR-ENABLED", XmlFormatHelpers.NamespaceUrl);
               xmlWriter.WriteString(NmControlBitVectorEnabled);
               xmlWriter.WriteEndElement();
            }
            if (_nmDataDisabled != null) {
               xmlWriter.WriteStartElement("NM-DATA-DISABLED", XmlFormatHelpers.NamespaceUrl);
               xmlWriter.WriteString(NmDataDisabled);
               xmlWriter.WriteEndElement();
            }
            if(HasNmScheduleVariant) {
                xmlWriter.WriteStartElement("NM-SCHEDULE-VARIANT", XmlFormatHelpers.NamespaceUrl);
                // Underscores in the enum name become hyphens, so a member X_Y is written as X-Y.
                // ReadFromXml reverses this.
                xmlWriter.WriteString(NmScheduleVariant.ToString().Replace("_","-"));
                xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// Reads the S and T attributes and ignores any others, then consumes child elements one
        /// optional block at a time in the fixed write order. An element that is out of order or
        /// unknown matches no block and reaches the final EndElement check. On return the reader
        /// sits on this element's closing tag, or on the element itself when it is empty.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader) {        
            while (xmlReader.MoveToNextAttribute()) { 
                if (xmlReader.LocalName == "S") { 
                    S = xmlReader.ReadContentAsString();
                } 
                else if (xmlReader.LocalName == "T") {
                    T = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) {
                return;
            }

            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLED-CLUSTER-REFS") {
                if(!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLED-CLUSTER-REF") {
                        // Each reference is added before it reads itself, and Add sets its
                        // ParentElement to the collection. The item leaves the reader on its own
                        // end tag, and the Read below moves on to the next sibling.
                        FlexrayNmClusterObjectRef item = new FlexrayNmClusterObjectRef(this);
                        CoupledClusterRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COUPLED-CLUSTER-REFS") {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COUPLED-CLUSTER-REFS'.");
                    }
                }          
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CONTROL-BIT-VECTOR-ENABLED") {
               if (!xmlReader.IsEmptyElement) {
                   xmlReader.Read();
                   // An end tag straight after the start tag is accepted as well. Whatever is read
                   // still passes through the validating setter.
                   if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                       XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                   }
                   NmControlBitVectorEnabled = xmlReader.ReadContentAsString();
               }
               // Moves past this element's end tag, or past the empty element itself, so the next
               // check sees the following sibling.
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-DATA-DISABLED") {
               if (!xmlReader.IsEmptyElement) {
                   xmlReader.Read();
                   if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                       XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                   }
                   NmDataDisabled = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-SCHEDULE-VARIANT") {  
                if(!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                       XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Hyphens are turned back into underscores first. Enum.Parse throws for text
                    // that names no member.
                    NmScheduleVariant = (FlexrayNmScheduleVariant)Enum.Parse(typeof(FlexrayNmScheduleVariant), xmlReader.ReadContentAsString().Replace("-","_"));
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType != XmlNodeType.EndElement) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
