namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// <para>
    /// Autosar VERSION 4.0.3
    /// </para>
    /// </summary>
    public class MemorySectionObjectRef : AutosarObjectRef
    {
    #region private members ...

      /// <summary>
      /// Holds the DEST kind of the referenced element. It stays at the enum's default until it is
      /// set or read.
      /// </summary>
      private MemorySectionSubtypesEnum _dest;

    #endregion

    #region constructors ...

      /// <summary>
      /// Constructor.
      /// </summary>
      public MemorySectionObjectRef() : base()
      {
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="parent">Parent object</param>
      public MemorySectionObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }

    #endregion

    #region properties ...

      /// <summary>
      /// Dest
      /// </summary>
      public MemorySectionSubtypesEnum Dest
      {
         get
         {
            return _dest;
         }
         set
         {
            _dest = value;
         }
      }

      /// <summary>
      /// Gets or sets the target object, which is "borrowed" from the model.
      /// </summary>
      /// <value>The target object of this instance.</value>
      public MemorySection Target
      {
         get
         {
            // Returns null unless Dest is MEMORY_SECTION, even if the resolved referrable is a
            // MemorySection.
            if (Dest == MemorySectionSubtypesEnum.MEMORY_SECTION)
            {
               return TargetAsReferrable as MemorySection;
            }
            return null;
         }
         set
         {
            // Assigning a target also fixes Dest, so references built in code always carry the
            // matching DEST.
            TargetAsReferrable = value;
            Dest = MemorySectionSubtypesEnum.MEMORY_SECTION;
         }
      }
    #endregion

    #region public methods ...

      /// <summary>
      /// Generate XML representation. Called by class AutosarModel to save complete 
      /// model to a file.
      /// </summary>
      /// <param name="xmlWriter">XmlWriter instance</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);
         if (null != Base)
         {
            xmlWriter.WriteStartAttribute("BASE");
            xmlWriter.WriteString(Base);
            xmlWriter.WriteEndAttribute();
         }
         if (null != Index)
         {
            xmlWriter.WriteStartAttribute("INDEX");
            xmlWriter.WriteString(Index);
            xmlWriter.WriteEndAttribute();
         }
         // DEST is always written, even when it was never set. Underscores become hyphens, so
         // MEMORY_SECTION becomes "MEMORY-SECTION".
         xmlWriter.WriteStartAttribute("DEST");
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // The path is written as element text after all attributes; a null path writes no text.
         xmlWriter.WriteString(TargetPath);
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
          if (xmlReader.LocalName == "S")
          {
            S = xmlReader.ReadContentAsString();
          }
          else if (xmlReader.LocalName == "T")
          {
            T = xmlReader.ReadContentAsString();
          }
          else if (xmlReader.LocalName == "BASE")
          {
            Base = xmlReader.ReadContentAsString();
          }
          else if (xmlReader.LocalName == "INDEX")
          {
            Index = xmlReader.ReadContentAsString();
          }
          else if (xmlReader.LocalName == "DEST")
          {
            // Reverses the write mapping, so "MEMORY-SECTION" becomes MEMORY_SECTION. A DEST name
            // not in the enum makes Enum.Parse throw.
            Dest = (MemorySectionSubtypesEnum)Enum.Parse(typeof(MemorySectionSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
          }
        }

        xmlReader.MoveToElement();

        if (xmlReader.IsEmptyElement)
        {
          return;
        }

        // Read child elements with Read method 
        // (ReadStartElement/ReadEndElement cannot be used with WPF XmlDataProvider as 
        // MoveToContent doesn't work in this case)
        xmlReader.Read();

        // Only a text node sets TargetPath. An element with no text leaves the previous path
        // unchanged.
        if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
        {
          TargetPath = xmlReader.ReadContentAsString();
        }

        // Reading the text content advances to the end tag; anything else found here is a format
        // error.
        if (xmlReader.NodeType != XmlNodeType.EndElement)
        {
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
      }

    #endregion
    }
}
