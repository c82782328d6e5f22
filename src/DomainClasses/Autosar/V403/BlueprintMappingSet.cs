/*
 * A named, identifiable package element that groups blueprint mappings of three kinds together
 * with an optional variation point. BlueprintMaps is a lazily created collection owned by this
 * set, and each item added while reading is constructed with this set as its parent before its own
 * ReadFromXml runs. ReadFromXml walks the identifiable header fields, annotations, variation point
 * and mappings in one fixed order, while WriteAsXml emits only the variation point and the mapping
 * list after the base output. AcceptVisitor descends into each present part in the same order,
 * bounded by the visitor's MaxLevel.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

    public class BlueprintMappingSet : AutosarIdentifiableObject, IBlueprintMappingSet, IArPackage_Element
    {
        private VariationPoint _variationPoint;

        private IBlueprintMappingSet_BlueprintMapsCollection _blueprintMaps;

        public BlueprintMappingSet()
            : base()
        {
        }

        public BlueprintMappingSet(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public BlueprintMappingSet(string shortName)
            : base(shortName)
        {
        }


        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                _variationPoint = value;
                // Assigning a variation point re-parents it to this set; assigning null only
                // removes it.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IBlueprintMappingSet_BlueprintMapsCollection BlueprintMaps
        {
            get
            {
                // The collection is created on first access with this set as owner, so
                // BlueprintMaps is never null, and reading Count in WriteAsXml or AcceptVisitor
                // creates it.
                if (_blueprintMaps == null)
                {
                    _blueprintMaps = new BlueprintMappingSet_BlueprintMapsCollection(this);
                }

                return _blueprintMaps;
            }
        }

        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point; the setter links the new one to this set.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Example: with CurrentLevel 0 and MaxLevel 1, only this set is visited, because after
            // the increment 1 < 1 fails for every child. With MaxLevel 2, each present child is
            // visited at level 1. The decrement restores the level for the caller.
            visitor.CurrentLevel++;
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
            // Empty collections are skipped, so the visitor sees only annotations or mappings that
            // exist.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.BlueprintMaps.Count > 0))
            {
                this.BlueprintMaps.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }
        
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // After the base part, this method adds the variation point and then the mapping list,
            // the same order in which ReadFromXml expects them after the header fields.
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The wrapper is written only for a non-empty collection. An empty list produces no
            // BLUEPRINT-MAPS element, which reads back as an empty collection.
            if ((this.BlueprintMaps.Count > 0))
            {
                xmlWriter.WriteStartElement("BLUEPRINT-MAPS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator items = this.BlueprintMaps.GetEnumerator();
                while (items.MoveNext())
                {
                    // The runtime type of each item selects its element name; an item of any other
                    // type writes nothing.
                    if (items.Current is BlueprintMapping)
                    {
                        BlueprintMapping item = ((BlueprintMapping)(items.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-MAPPING", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (items.Current is PortInterfaceBlueprintMapping)
                    {
                        PortInterfaceBlueprintMapping item = ((PortInterfaceBlueprintMapping)(items.Current));
                        xmlWriter.WriteStartElement("PORT-INTERFACE-BLUEPRINT-MAPPING", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (items.Current is PortPrototypeBlueprintMapping)
                    {
                        PortPrototypeBlueprintMapping item = ((PortPrototypeBlueprintMapping)(items.Current));
                        xmlWriter.WriteStartElement("PORT-PROTOTYPE-BLUEPRINT-MAPPING", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Besides S and T, the UUID attribute is read here for the identifiable object; other
            // attributes are ignored.
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "T"))
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "UUID"))
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Each optional child is matched in turn and must appear in this order: SHORT-NAME,
            // LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, VARIATION-POINT,
            // BLUEPRINT-MAPS. A missing child is skipped, and one that is out of order falls
            // through to the final EndElement check.
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME")))
            {
                // For <SHORT-NAME>Maps</SHORT-NAME>, the inner Read reaches the text,
                // ReadContentAsString returns "Maps" and stops on the end tag, and the Read after
                // the block moves to the next sibling. <SHORT-NAME/> leaves ShortName untouched.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME")))
            {
                // Each complex child is read by its own ReadFromXml, and the Read after it
                // advances to the next sibling.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC")))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA")))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION")))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION")))
                    {
                        // Each annotation is constructed with this set as parent and added to the
                        // collection before its content is read.
                        Annotation newAnnotation = new Annotation(this);
                        this.Annotations.Add(newAnnotation);
                        newAnnotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop stops at the first node that is not an ANNOTATION element, and that
                    // node must be the ANNOTATIONS end tag; any other child is reported as a
                    // format error.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                // Moves past the ANNOTATIONS end tag, or past the start tag itself when the
                // element is self-closing.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BLUEPRINT-MAPS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // The loop accepts the three mapping kinds in any order and mix, continuing
                    // after each one and breaking at the first node that matches none of them.
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-MAPPING")))
                        {
                            // As with annotations, each mapping gets this set as parent and joins
                            // BlueprintMaps before its content is parsed.
                            BlueprintMapping newBlueprintMap = new BlueprintMapping(this);
                            this.BlueprintMaps.Add(newBlueprintMap);
                            newBlueprintMap.ReadFromXml(xmlReader);
                            // BlueprintMapping.ReadFromXml leaves the reader on the mapping's end
                            // tag, or on its start tag if it is self-closing, so this Read reaches
                            // the next mapping or the wrapper's end tag.
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "PORT-INTERFACE-BLUEPRINT-MAPPING")))
                        {
                            PortInterfaceBlueprintMapping newBlueprintMap = new PortInterfaceBlueprintMapping(this);
                            this.BlueprintMaps.Add(newBlueprintMap);
                            newBlueprintMap.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "PORT-PROTOTYPE-BLUEPRINT-MAPPING")))
                        {
                            PortPrototypeBlueprintMapping newBlueprintMap = new PortPrototypeBlueprintMapping(this);
                            this.BlueprintMaps.Add(newBlueprintMap);
                            newBlueprintMap.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        break;
                    }
                    // Example: <BLUEPRINT-MAPS><BLUEPRINT-MAPPING/><X/></BLUEPRINT-MAPS> reads one
                    // mapping, breaks on X, and then fails this check because X is not the
                    // wrapper's end tag.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "BLUEPRINT-MAPS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'BLUEPRINT-MAPS\'.");
                    }
                }
                xmlReader.Read();
            }
            // On success the reader is left on this set's own end tag for the caller to step past.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
