namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// <para>
    /// Autosar VERSION 4.0.3
    /// </para>
    /// </summary>
    public class MemorySectionLocation : AutosarObject, IMemorySectionLocation
    {
    #region private members ...

      /// <summary>
      /// Both references are created lazily and are never null once read through their properties.
      /// </summary>
      private HwElementObjectRef _providedMemoryRef;
      private MemorySectionObjectRef _softwareMemorySectionRef;

    #endregion

    #region constructors ...

      /// <summary>
      /// Constructor.
      /// </summary>
      public MemorySectionLocation() : base()
      {
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="parent">Parent object</param>
      public MemorySectionLocation(IAutosarObjectBase parent) : base(parent)
      {
      }

    #endregion

    #region properties ...

      /// <summary>
      /// <para>
      /// Reference to a memory available in the hardware topology in which
      /// SwSegments (according to SwSegmentType) are
      /// accessible for the ECU.
      /// </para>
      /// </summary>
      public HwElementObjectRef ProvidedMemoryRef
      {
         get
         {
            if (_providedMemoryRef == null)
            {
               _providedMemoryRef = new HwElementObjectRef(this);
            }
            return _providedMemoryRef;
         }
      }

      /// <summary>
      /// Reference to a memory section which refers to a software segment
      /// memory location (MemorySection).
      /// </summary>
      public MemorySectionObjectRef SoftwareMemorySectionRef
      {
         get
         {
            if (_softwareMemorySectionRef == null)
            {
               _softwareMemorySectionRef = new MemorySectionObjectRef(this);
            }
            return _softwareMemorySectionRef;
         }
      }

    #endregion

    #region public methods ...

      /// <summary>
      /// Implementation of visitor pattern to implement operations on an AUTOSAR model.
      /// </summary>
      /// <param name="visitor">Visitor interface</param>
      public override void AcceptVisitor(IVisitor visitor)
      {
         // Visits this node, then both references one level deeper, and restores the level
         // afterwards.
         visitor.Visit(this);

         visitor.CurrentLevel++;
         // The lazy getters make these null checks always true, so both references are visited
         // even when unset.
         if (visitor.CurrentLevel < visitor.MaxLevel && ProvidedMemoryRef != null)
         {
            ProvidedMemoryRef.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && SoftwareMemorySectionRef != null)
         {
            SoftwareMemorySectionRef.AcceptVisitor(visitor);
         }
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Generate XML representation. Called by class AutosarModel to save complete 
      /// model to a file.
      /// </summary>
      /// <param name="xmlWriter">XmlWriter instance</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // An unset reference (empty TargetPath) writes no element. The two children are written
         // in the order ReadFromXml expects.
         base.WriteAsXml(xmlWriter);
         if (null != ProvidedMemoryRef && !string.IsNullOrEmpty(ProvidedMemoryRef.TargetPath))
         {
            xmlWriter.WriteStartElement("PROVIDED-MEMORY-REF", XmlFormatHelpers.NamespaceUrl);
            ProvidedMemoryRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (null != SoftwareMemorySectionRef && !string.IsNullOrEmpty(SoftwareMemorySectionRef.TargetPath))
         {
            xmlWriter.WriteStartElement("SOFTWARE-MEMORY-SECTION-REF", XmlFormatHelpers.NamespaceUrl);
            SoftwareMemorySectionRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Import from XML data. Called by class AutosarModel to load the
      /// AUTOSAR model from a file.
      /// </summary>
      /// <param name="xmlReader">XmlReader instance</param>
      public override void ReadFromXml(XmlReader xmlReader)
      {
        // Read attributes first.

        while (xmlReader.MoveToNextAttribute())
        {
          // Only S and T are read as attributes here; this type has no UUID.
          if (xmlReader.LocalName == "S")
          {
            S = xmlReader.ReadContentAsString();
          }
          else if (xmlReader.LocalName == "T")
          {
            T = xmlReader.ReadContentAsString();
          }
        }

        // Returns from the attributes to the element before testing IsEmptyElement.
        xmlReader.MoveToElement();

        if (xmlReader.IsEmptyElement)
        {
          return;
        }

        // Read child elements with Read method 
        // (ReadStartElement/ReadEndElement cannot be used with WPF XmlDataProvider as 
        // MoveToContent doesn't work in this case)
        xmlReader.Read();

        // Children are matched in fixed order. PROVIDED-MEMORY-REF after
        // SOFTWARE-MEMORY-SECTION-REF leads to the EndElement error below.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-MEMORY-REF")
        {
          ProvidedMemoryRef.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOFTWARE-MEMORY-SECTION-REF")
        {
          SoftwareMemorySectionRef.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        // Any unrecognised or misplaced child leaves the reader off the end tag and is reported
        // here.
        if (xmlReader.NodeType != XmlNodeType.EndElement)
        {
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
      }

    #endregion
    }
}
