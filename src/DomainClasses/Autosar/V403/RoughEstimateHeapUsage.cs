/*
 * Models a rough heap-usage estimate: an optional hardware configuration, software context and
 * variation point, a hardware-element reference, and a memory-consumption string that is checked
 * as a positive integer. The containment setters make this object the ParentElement of any
 * non-null child. The reference is created on first access, so its getter never returns null.
 * AcceptVisitor visits this node and then descends into the inherited documentation members and
 * the owned children, limited by the visitor's depth. WriteAsXml and ReadFromXml use one fixed
 * child order, and the reader accepts optional children only in that order before it expects the
 * closing tag.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// <para>+++++ Special Elemets              ++++++++++++++++++++++++++++++++++++++++++++++++++++++</para>
    ///<para />
    ///<para>The resources used for the heap.</para>
    ///<para />
    ///<para>(more ...)</para>
    ///<para>
    ///<pre>Element: RoughEstimateHeapUsage
    /// 
    ///Type: element
    /// 
    ///Children: RoughEstimateHeapUsage.SoftwareContextBase, RoughEstimateHeapUsage.HardwareConfiguration?, RoughEstimateHeapUsage.HwElementRef?, RoughEstimateHeapUsage.VariationPoint?, RoughEstimateHeapUsage.MemoryConsumption?</pre>
    ///</para>
    /// </summary>
    public class RoughEstimateHeapUsage : AutosarIdentifiableObject, IRoughEstimateHeapUsage, IResourceConsumption_HeapUsage
    {
        /// <summary>
        ///<para>Persisted containment "HARDWARE-CONFIGURATION".</para></summary>
        private HardwareConfiguration _hardwareConfiguration;

        /// <summary>
        ///<para>Persisted reference with role "HARDWARE-ELEMENT".</para></summary>
        private HwElementObjectRef _hwElementRef;

        /// <summary>
        ///<para>Persisted containment "SOFTWARE-CONTEXT".</para></summary>
        private SoftwareContext _softwareContext;

        /// <summary>
        ///<para>Persisted containment "VARIATION-POINT".</para></summary>
        private VariationPoint _variationPoint;

        /// <summary>
        ///<para>Persisted attribute "MEMORY-CONSUMPTION".</para></summary>
        private string _memoryConsumption;

        /// <summary>
        /// <para>Creates a new instance of RoughEstimateHeapUsage.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        public RoughEstimateHeapUsage ()
        {
        }

        /// <summary>
        /// <para>Creates a new instance of RoughEstimateHeapUsage.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="parent">Containing parent element</param>
        public RoughEstimateHeapUsage (IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// <para>Creates a new instance of RoughEstimateHeapUsage.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="shortName">The value set at the property RoughEstimateHeapUsage.ShortName in the new instance of RoughEstimateHeapUsage.</param>
        public RoughEstimateHeapUsage (string shortName) : 
                base(shortName)
        {
        }

        /// <summary>
        /// <para>Persisted containment "HARDWARE-CONFIGURATION".</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<value>Allowed values are described in
        ///        <see cref="HardwareConfiguration"/>.</value>
        public HardwareConfiguration HardwareConfiguration
        {
            get 
            {
                // Stays null until a configuration is assigned, created through
                // AddNewHardwareConfiguration, or read from XML.
                return _hardwareConfiguration;
            }
            
            set 
            {
                // A null value clears the containment. A non-null value also gets this object as
                // its ParentElement, so a child moved here from another owner is re-parented.
                this._hardwareConfiguration = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// <para>Persisted reference with role "HARDWARE-ELEMENT" with access to target and reference properties.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<value>Allowed values are described in
        ///        <see cref="HwElementObjectRef"/>.</value>
        public HwElementObjectRef HwElementRef
        {
            get 
            {
                // Creating the reference on first access means every caller gets a usable object,
                // and ReadFromXml can fill it in without allocating. The null tests in
                // AcceptVisitor and WriteAsXml therefore always pass; WriteAsXml skips the
                // reference by its empty TargetPath instead.
                if ((this._hwElementRef == null))
                {
                    this._hwElementRef = new HwElementObjectRef(this);
                }
                return this._hwElementRef;
            }
        }

        /// <summary>
        /// <para>Persisted containment "SOFTWARE-CONTEXT".</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<value>Allowed values are described in
        ///        <see cref="SoftwareContext"/>.</value>
        public SoftwareContext SoftwareContext
        {
            get 
            {
                return _softwareContext;
            }
            
            set 
            {
                // Same pattern as HardwareConfiguration: a null clears the context, and a non-null
                // value is re-parented to this object.
                this._softwareContext = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// <para>Persisted containment "VARIATION-POINT".</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<value>Allowed values are described in
        ///        <see cref="VariationPoint"/>.</value>
        public VariationPoint VariationPoint
        {
            get 
            {
                return _variationPoint;
            }
            
            set 
            {
                // A null clears the variation point, and a non-null value becomes a child of this
                // object.
                this._variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// <para>Persisted attribute "MEMORY-CONSUMPTION".</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<value>Allowed values are described in
        ///        <see cref="DomainClassHelpers.CheckPositiveIntegerFacets"/>.</value>
        /// <exception cref="AutosarArgumentOutOfRangeException">
        ///    The specified value is invalid or out of range.
        /// </exception>
        public string MemoryConsumption
        {
            get 
            {
                return _memoryConsumption;
            }
            
            set 
            {
                // The check runs before the assignment, so a rejected value throws and leaves the
                // old value in place. For example, if ElementPath is "/Pkg/Usage", the message
                // reads "The value for property /Pkg/Usage.MemoryConsumption is invalid or out of
                // range."
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " 
                                    + (this.ElementPath + (".MemoryConsumption" + " is invalid or out of range.")));
                }
                this._memoryConsumption = value;
            }
        }

        /// <summary>
        /// <para>(more ...)</para>
        /// </summary>
        ///<returns />
        public HardwareConfiguration AddNewHardwareConfiguration()
        {
            // Assigning through the property rather than the field sets ParentElement on the new
            // instance. Any existing configuration is replaced, not merged.
            this.HardwareConfiguration = new HardwareConfiguration();
            return this.HardwareConfiguration;
        }

        /// <summary>
        /// <para>(more ...)</para>
        /// </summary>
        ///<returns />
        public SoftwareContext AddNewSoftwareContext()
        {
            // Goes through the setter, so the new context is parented to this object and replaces
            // any earlier one.
            this.SoftwareContext = new SoftwareContext();
            return this.SoftwareContext;
        }

        /// <summary>
        /// <para>(more ...)</para>
        /// </summary>
        ///<returns />
        public VariationPoint AddNewVariationPoint()
        {
            // The setter parents the new variation point. The getter then returns the same
            // instance that was stored.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// <para>Visitor pattern for the structural traversal of the Autosar model.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="visitor">The object calling back for structural traversal</param>
        public override void AcceptVisitor (IVisitor visitor)
        {
            // The node is visited before the level rises, and each child is entered only while
            // CurrentLevel is below MaxLevel. For example, with CurrentLevel 0 and MaxLevel 1, the
            // increment makes it 1 and no child is visited.
            visitor.Visit(((RoughEstimateHeapUsage)(this)));
            visitor.CurrentLevel++;
            if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.LongName != null)))
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null)))
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            // Annotations is read without a null test and is entered only when it holds at least
            // one item, so an empty collection costs no visit.
            if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0)))
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.HardwareConfiguration != null)))
            {
                this.HardwareConfiguration.AcceptVisitor(visitor);
            }
            // Because the getter never yields null, this reference is visited whenever the depth
            // allows, even if it points nowhere.
            if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.HwElementRef != null)))
            {
                this.HwElementRef.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.SoftwareContext != null)))
            {
                this.SoftwareContext.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Undoing the increment restores the caller's level for its next sibling. Without it,
            // depth would accumulate across the whole traversal.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// <para>Serialize the object as XML.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="xmlWriter">targetXML.writer</param>
        public override void WriteAsXml (XmlWriter xmlWriter)
        {
            // The base call writes the inherited content first. The child elements below must keep
            // this order, because ReadFromXml accepts them only in the same sequence.
            base.WriteAsXml(xmlWriter);
            if ((this.HardwareConfiguration != null))
            {
                xmlWriter.WriteStartElement("HARDWARE-CONFIGURATION", XmlFormatHelpers.NamespaceUrl);
                this.HardwareConfiguration.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An untouched, lazily created reference has no TargetPath, so it produces no element
            // rather than an empty HW-ELEMENT-REF.
            if (((this.HwElementRef != null) 
                        && !(string.IsNullOrEmpty(this.HwElementRef.TargetPath))))
            {
                xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                this.HwElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.SoftwareContext != null))
            {
                xmlWriter.WriteStartElement("SOFTWARE-CONTEXT", XmlFormatHelpers.NamespaceUrl);
                this.SoftwareContext.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The test uses the backing field; a value that passed the setter's check is written
            // as element text.
            if ((this._memoryConsumption != null))
            {
                xmlWriter.WriteStartElement("MEMORY-CONSUMPTION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MemoryConsumption);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// <para>Load the object from XML.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="xmlReader">sourceXML.reader</param>
        ///<exception cref="AutosarXMLFormatException">
        ///    The XML does not match the schema.
        /// </exception>
        public override void ReadFromXml (XmlReader xmlReader)
        {
            // Only S, T and UUID are taken from the attributes; any other attribute is passed over
            // without error.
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
            // Returns from the last attribute to the element node so that IsEmptyElement and Read
            // act on the element itself. A self-closing element has no children and no end tag, so
            // reading stops here.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Moves to the first child. Each block below consumes its element only if it is the
            // current node, then Reads past it. An absent element is simply skipped, but one out
            // of order is never matched and ends at the final EndElement check.
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME")))
            {
                // A self-closing SHORT-NAME leaves ShortName unchanged. The EndElement case allows
                // an empty pair of tags, which reads as an empty string.
                if ((xmlReader.IsEmptyElement != true))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the self-closing element, onto the next sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME")))
            {
                // Each read builds a fresh object, so a LONG-NAME read earlier is replaced, not
                // merged.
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
                // CATEGORY follows the same text-reading pattern as SHORT-NAME, with the same
                // handling of empty forms.
                if ((xmlReader.IsEmptyElement != true))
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
                if ((xmlReader.IsEmptyElement != true))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION")))
                    {
                        // The item is constructed with this object as parent and added before its
                        // content is read, so it is already in the collection if its ReadFromXml
                        // reports an error.
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the ANNOTATION run, only the closing ANNOTATIONS tag is accepted; any
                    // other child inside ANNOTATIONS is reported as a format error.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "HARDWARE-CONFIGURATION")))
            {
                // Assigning through the setter before reading parents the new configuration to
                // this object.
                this.HardwareConfiguration = new torneTec.DomainClasses.Autosar.V403.HardwareConfiguration();
                this.HardwareConfiguration.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "HW-ELEMENT-REF")))
            {
                // Reads into the reference the getter creates on demand; no new object is assigned
                // here.
                this.HwElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SOFTWARE-CONTEXT")))
            {
                // Set through the property first, so the context has its ParentElement before its
                // own children are read.
                this.SoftwareContext = new torneTec.DomainClasses.Autosar.V403.SoftwareContext();
                this.SoftwareContext.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MEMORY-CONSUMPTION")))
            {
                if ((xmlReader.IsEmptyElement != true))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigning through the property applies the positive-integer check to the
                    // text read from the file. Text that fails the check raises
                    // AutosarArgumentOutOfRangeException partway through loading, not a format
                    // error.
                    this.MemoryConsumption = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Success leaves the reader on this element's end tag, and the caller Reads past it,
            // as the child blocks above do. Any leftover or misordered child lands here as a
            // format error.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
