/*
 * Represents a named, identifiable package element that groups CalibrationParameterValue entries
 * with an optional VariationPoint. The entries live in a collection created on first access with
 * this set as parent. Writer and reader both wrap them as CALIBRATION-PARAMETER-VALUES holding one
 * CALIBRATION-PARAMETER-VALUE per entry, whose inner content each entry handles itself.
 * ReadFromXml walks the inherited elements and then these two in one fixed order, and
 * AcceptVisitor descends into the same members, limited in depth by the visitor.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
using System.Collections;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Indexes 11 and 12 mark the two members declared here; ReadFromXml reads them last, after the
    /// inherited elements.
    /// </summary>
    [Serializable, AutosarType(typeName = "CalibrationParameterValueSet", isAbstract = false, 
isCollection = false, baseClass = typeof(AutosarIdentifiableObject))]
    public class CalibrationParameterValueSet : AutosarIdentifiableObject, ICalibrationParameterValueSet, IArPackage_Element
    {
        #region Constructors
        public CalibrationParameterValueSet()
            : base()
        {
        }
        public CalibrationParameterValueSet(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        public CalibrationParameterValueSet(string shortName)
            : base(shortName)
        {
        }
        #endregion
        #region Properties
        private VariationPoint _variationPoint;
        
        [AutosarElementName(index = 11, roleName = "variationPoint")]
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Same parenting rule as the entries' value setters: a non-null VariationPoint
                // gets this set as ParentElement, and assigning null only clears the field.
                _variationPoint = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private ICalibrationParameterValueCollection _calibrationParameterValues;
        
        [AutosarElementName(index = 12, roleName = "calibrationParameterValues")]
        public ICalibrationParameterValueCollection CalibrationParameterValues
        {
            get
            {
                // Created on first read with this set as parent, so CalibrationParameterValues is
                // never null. Even checking Count allocates the collection.
                if (_calibrationParameterValues == null)
                {
                    _calibrationParameterValues = new CalibrationParameterValueCollection(this);
                }
                return _calibrationParameterValues;
            }
         }
        #endregion
        #region Add Methods
        /// <summary>
        /// Replaces any existing VariationPoint with a fresh one, parented through the setter, and
        /// returns it.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        #endregion
        #region Overridden Methods
        /// <summary>
        /// Visits the set, then its inherited children and its own members in that order, one level
        /// deeper and only while below MaxLevel. Collections are entered only when they hold at
        /// least one item.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && CalibrationParameterValues.Count > 0)
            {
                CalibrationParameterValues.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }
        /// <summary>
        /// Inherited output from base.WriteAsXml comes first, then VARIATION-POINT, then the
        /// values, the same order ReadFromXml reads them in.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no wrapper at all, so a set with zero entries reads back
            // with an empty collection.
            if (this.CalibrationParameterValues.Count > 0)
            {
                xmlWriter.WriteStartElement("CALIBRATION-PARAMETER-VALUES", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = CalibrationParameterValues.GetEnumerator();
                while (enumerator.MoveNext())
                {
                   // The cast expects each entry to be a CalibrationParameterValue. Each one is
                   // wrapped here because its own WriteAsXml writes only its content.
                   CalibrationParameterValue item = (CalibrationParameterValue)enumerator.Current;
                   xmlWriter.WriteStartElement("CALIBRATION-PARAMETER-VALUE", XmlFormatHelpers.NamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
                }
                
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Takes the S, T and UUID attributes and passes over any others. Children are then matched
        /// in the order SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
        /// ANNOTATIONS, VARIATION-POINT, CALIBRATION-PARAMETER-VALUES, each optional. One appearing
        /// out of that order, such as DESC before LONG-NAME, leaves the skipped element to the
        /// final end-element check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
                  while ( xmlReader.MoveToNextAttribute())
            {
                if ( xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if ( xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if ( xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }

             xmlReader.MoveToElement();
            if  (xmlReader.IsEmptyElement)
            {
                return;
            }
              xmlReader.Read();
            if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // A self-closing SHORT-NAME leaves ShortName unchanged. Otherwise the content must
                // be text or the end tag directly, and after ReadContentAsString the Read below
                // moves past the end element.
                if  (!xmlReader.IsEmptyElement)
                {
                      xmlReader.Read();
                     if  (xmlReader.NodeType !=  XmlNodeType.Text && xmlReader.NodeType !=  XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError (xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if  (!xmlReader.IsEmptyElement)
                {
                      xmlReader.Read();
                     if  (xmlReader.NodeType !=  XmlNodeType.Text && xmlReader.NodeType !=  XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError (xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                // Each Annotation is created with this set as parent and added before it reads
                // itself. The loop stops at the first node that is not an ANNOTATION element,
                // which must be the ANNOTATIONS end tag.
                if  (!xmlReader.IsEmptyElement)
                {
                      xmlReader.Read();
                    while  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation item = new Annotation(this);
                        Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                     if  (xmlReader.NodeType !=  XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError (xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                // Steps past the ANNOTATIONS end tag, or past the element itself when it was
                // self-closing.
                xmlReader.Read();
            }

            if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "CALIBRATION-PARAMETER-VALUES")
            {
                if  (!xmlReader.IsEmptyElement)
                {
                      xmlReader.Read();
                    while  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "CALIBRATION-PARAMETER-VALUE")
                    {
                        // Each entry is added before it reads itself and reads up to its own end
                        // element, as its ReadFromXml requires. The Read after it then moves to
                        // the next sibling, so three entries mean three passes of this loop.
                        CalibrationParameterValue item = new CalibrationParameterValue(this);
                        CalibrationParameterValues.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                     if  (xmlReader.NodeType !=  XmlNodeType.EndElement || xmlReader.LocalName != "CALIBRATION-PARAMETER-VALUES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError (xmlReader, "EndElement node expected for 'CALIBRATION-PARAMETER-VALUES'.");
                    }
                }
                xmlReader.Read();
            }
           // Ends on this set's own end element without consuming it, leaving the final Read to
           // the caller.
           if  (xmlReader.NodeType !=  XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError (xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
