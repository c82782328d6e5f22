/*
 * Represents one memory section of an AUTOSAR 4.0.3 model: three validated string values, lazily
 * created reference objects and collections, and an optional variation point. AcceptVisitor walks
 * the children depth-limited by the visitor's level counters, while WriteAsXml and ReadFromXml
 * turn the same private fields into XML elements and back. ReadFromXml only moves forward through
 * the children and tests each expected element once, in the same order WriteAsXml emits them, so
 * the two methods must keep that order in step. Every lazy getter creates its object with this
 * section as parent, so reading a property can allocate state that the writer then inspects.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Linq;
    using System.Xml;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// <para>
    /// Autosar VERSION 4.0.3
    /// </para>
    /// </summary>
    public class MemorySection : AutosarIdentifiableObject, IMemorySection
    {
    #region private members ...

      /// <summary>
      /// Null means "not set"; WriteAsXml emits ALIGNMENT only when this field is non-null, and the
      /// same holds for _size and _symbol.
      /// </summary>
      private string _alignment;
      /// <summary>
      /// Stays null until ExecutableEntityRefs is first read; even checking Count in AcceptVisitor
      /// or WriteAsXml creates it.
      /// </summary>
      private IExecutableEntityObjectRefCollection _executableEntityRefs;
      /// <summary>
      /// Created on first access to Options; entries are plain strings with no validation and no
      /// parent link.
      /// </summary>
      private IList<string> _options;
      /// <summary>
      /// Created on first read of PrefixRef, so the getter never returns null; an unset reference
      /// is recognised by an empty TargetPath instead.
      /// </summary>
      private SectionNamePrefixObjectRef _prefixRef;
      private string _size;
      /// <summary>
      /// Lazily created like _prefixRef, and likewise never null once read through SwAddrmethodRef.
      /// </summary>
      private SwAddrMethodObjectRef _swAddrmethodRef;
      private string _symbol;
      /// <summary>
      /// The only child object not created on demand; it remains null until the setter or
      /// AddNewVariationPoint assigns it.
      /// </summary>
      private VariationPoint _variationPoint;

    #endregion

    #region constructors ...

      /// <summary>
      /// Constructor.
      /// </summary>
      public MemorySection() : base()
      {
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="parent">Parent object</param>
      public MemorySection(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="shortName">Short name of the new object</param>
      public MemorySection(string shortName) : base(shortName)
      {
      }

    #endregion

    #region properties ...

      /// <summary>
      /// <para>
      /// Specifies requirements (size, alignment) on a memory section.
      /// Compare C++ type of symbols, in this case specify general
      /// requirements.
      /// </para>
      /// </summary>
      public string Alignment
      {
         get
         {
            return _alignment;
         }
         set
         {
            // Validation runs before assignment, so a rejected value throws and leaves the
            // previous alignment unchanged.
            if (!DomainClassHelpers.CheckAlignmentTypeFacets(value))
            {
               throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".Alignment is invalid or out of range.");
            }
            _alignment = value;
         }
      }

      /// <summary>
      /// ReferenceType to runnable entities using this memory section.
      /// </summary>
      public IExecutableEntityObjectRefCollection ExecutableEntityRefs
      {
         get
         {
            // Creating the collection here with this as parent lets callers add entries without a
            // separate initialisation step.
            if (_executableEntityRefs == null)
            {
               _executableEntityRefs = new ExecutableEntityObjectRefCollection(this);
            }
            return _executableEntityRefs;
         }
      }

      /// <summary>
      /// Individual options that are to be considered during linking.
      /// </summary>
      public IList<string> Options
      {
         get
         {
            if (_options == null)
            {
               _options = new List<string>();
            }
            return _options;
         }
      }

      /// <summary>
      /// <para>
      /// Reference to the AUTOSAR section name prefix(es) for this memory
      /// section.
      /// </para>
      /// </summary>
      public SectionNamePrefixObjectRef PrefixRef
      {
         get
         {
            if (_prefixRef == null)
            {
               _prefixRef = new SectionNamePrefixObjectRef(this);
            }
            return _prefixRef;
         }
      }

      /// <summary>
      /// Requested size of the memory section.
      /// </summary>
      public string Size
      {
         get
         {
            return _size;
         }
         set
         {
            // The size stays a string after the check; it is never converted to a number and is
            // written back to XML exactly as given.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".Size is invalid or out of range.");
            }
            _size = value;
         }
      }

      /// <summary>
      /// <para>
      /// Reference to an addressing method that shall be used for all software
      /// elements mapped to this memory section.
      /// </para>
      /// </summary>
      public SwAddrMethodObjectRef SwAddrmethodRef
      {
         get
         {
            if (_swAddrmethodRef == null)
            {
               _swAddrmethodRef = new SwAddrMethodObjectRef(this);
            }
            return _swAddrmethodRef;
         }
      }

      /// <summary>
      /// <para>
      /// Specifies a global symbol. Locally this might have other names.
      /// </para>
      /// </summary>
      public string Symbol
      {
         get
         {
            return _symbol;
         }
         set
         {
            // Same pattern as Alignment and Size: check first, then store, so a failed check keeps
            // the old symbol.
            if (!DomainClassHelpers.CheckIdentifierFacets(value))
            {
               throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".Symbol is invalid or out of range.");
            }
            _symbol = value;
         }
      }
      /// <summary>
      /// Provides information concerning variant management in the
      /// AUTOSAR templates.
      /// </summary>
      public VariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            // The field is stored before the parent link is set; assigning null clears the field
            // but leaves the old object's ParentElement untouched.
            _variationPoint = value;
            if (null != value)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Create a new element and assigned it to the model.
      /// </summary>
      /// <returns>The new VariationPoint</returns>
      public VariationPoint AddNewVariationPoint()
      {
         // Goes through the property setter so the new object gets this section as parent; any
         // earlier variation point is replaced.
         VariationPoint = new VariationPoint();
         return VariationPoint;
      }
      

    #endregion

    #region public methods ...

      /// <summary>
      /// Implementation of visitor pattern to implement operations on an AUTOSAR model.
      /// </summary>
      /// <param name="visitor">Visitor interface</param>
      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);

         // Children are tested against MaxLevel one level deeper than this object, e.g. entering
         // with CurrentLevel 0 and MaxLevel 1 gives 1 < 1, false, so only this section is visited.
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
         // Empty collections are skipped, so a visitor is not called for a collection with no
         // entries.
         if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && ExecutableEntityRefs.Count > 0)
         {
            ExecutableEntityRefs.AcceptVisitor(visitor);
         }
         // PrefixRef and SwAddrmethodRef are created by their getters, so these null checks always
         // pass and the references are visited even with no target path.
         if (visitor.CurrentLevel < visitor.MaxLevel && PrefixRef != null)
         {
            PrefixRef.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && SwAddrmethodRef != null)
         {
            SwAddrmethodRef.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
         {
            VariationPoint.AcceptVisitor(visitor);
         }
         // Restores the level so sibling objects visited after this one see the same depth this
         // call started with.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Generate XML representation. Called by class AutosarModel to save complete 
      /// model to a file.
      /// </summary>
      /// <param name="xmlWriter">XmlWriter instance</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // Base content is written first; the elements after it follow the fixed order ReadFromXml
         // expects, and reordering them here would make saved files fail to load.
         base.WriteAsXml(xmlWriter);
         if (null != _alignment)
         {
            xmlWriter.WriteStartElement("ALIGNMENT", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(Alignment);
            xmlWriter.WriteEndElement();
         }
         // Reading Count creates the collection if needed; the wrapper element is written only
         // when at least one reference exists.
         if (ExecutableEntityRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-REFS", XmlFormatHelpers.NamespaceUrl);
            foreach (ExecutableEntityObjectRef executableEntityRef in ExecutableEntityRefs)
            {
               xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-REF", XmlFormatHelpers.NamespaceUrl);
               executableEntityRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // Each string becomes its own OPTION element inside one OPTIONS wrapper, in list order.
         if (Options.Count > 0)
         {
            xmlWriter.WriteStartElement("OPTIONS", XmlFormatHelpers.NamespaceUrl);
            foreach (string option in Options)
            {
               xmlWriter.WriteStartElement("OPTION", XmlFormatHelpers.NamespaceUrl);
               xmlWriter.WriteString(option);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // Because the getter never yields null, the TargetPath test is what actually decides
         // whether PREFIX-REF is written.
         if (null != PrefixRef && !string.IsNullOrEmpty(PrefixRef.TargetPath))
         {
            xmlWriter.WriteStartElement("PREFIX-REF", XmlFormatHelpers.NamespaceUrl);
            PrefixRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (null != _size)
         {
            xmlWriter.WriteStartElement("SIZE", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(Size);
            xmlWriter.WriteEndElement();
         }
         // Same rule as PREFIX-REF: a reference without a target path produces no element.
         if (null != SwAddrmethodRef && !string.IsNullOrEmpty(SwAddrmethodRef.TargetPath))
         {
            xmlWriter.WriteStartElement("SW-ADDRMETHOD-REF", XmlFormatHelpers.NamespaceUrl);
            SwAddrmethodRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (null != _symbol)
         {
            xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(Symbol);
            xmlWriter.WriteEndElement();
         }
         if (null != VariationPoint)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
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
          // Only S, T and UUID attributes are taken; any other attribute is passed over without
          // error.
          if (xmlReader.LocalName == "S")
          {
            S = xmlReader.ReadContentAsString();
          }
          else if (xmlReader.LocalName == "T")
          {
            T = xmlReader.ReadContentAsString();
          }
          else if (xmlReader.LocalName == "UUID")
          {
            Uuid = xmlReader.ReadContentAsString();
          }
        }

        // Returns from the last attribute to the element node so IsEmptyElement describes the
        // element itself.
        xmlReader.MoveToElement();

        // A self-closing element has no children and no end tag, so reading stops here with the
        // reader still on the element.
        if (xmlReader.IsEmptyElement)
        {
          return;
        }

        // Read child elements with Read method 
        // (ReadStartElement/ReadEndElement cannot be used with WPF XmlDataProvider as 
        // MoveToContent doesn't work in this case)
        xmlReader.Read();

        // Each optional child is tested once in fixed order; an absent child is skipped, and after
        // handling one the reader is moved past its end tag so the next test sees the following
        // sibling.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            // An EndElement is accepted so that an element written as an open and a close tag with
            // nothing between them reads as an empty string.
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            // ReadContentAsString consumes the text and stops on the end tag; the Read below then
            // steps past it, and for a self-closing element that Read alone moves on.
            ShortName = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
        {
          // Nested readers are expected to stop on their own end tag, as this class's ReadFromXml
          // does, so a single Read afterwards reaches the next sibling.
          LongName = new MultilanguageLongName();
          LongName.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
        {
          Desc = new MultiLanguageOverviewParagraph();
          Desc.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            Category = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
        {
          AdminData = new AdminData();
          AdminData.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
        {
          Introduction = new DocumentationBlock();
          Introduction.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
            {
              // The annotation is attached to this section and added before its content is read.
              Annotation item = new Annotation(this);
              Annotations.Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            // The loop stops at the first node that is not an ANNOTATION; anything other than the
            // closing ANNOTATIONS tag is reported as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
            {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
            }
          }
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALIGNMENT")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            // Assigned through the property, so a value in the file that fails the alignment check
            // throws AutosarArgumentOutOfRangeException during loading.
            Alignment = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-ENTITY-REFS")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-ENTITY-REF")
            {
              // Each reference is created with this section as parent and added to the lazily
              // created collection before it reads its own content.
              ExecutableEntityObjectRef item = new ExecutableEntityObjectRef(this);
              ExecutableEntityRefs.Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "EXECUTABLE-ENTITY-REFS")
            {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'EXECUTABLE-ENTITY-REFS'.");
            }
          }
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPTIONS")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPTION")
            {
              // Moves into the OPTION content, reads its text, then steps past its end tag; an
              // empty OPTION yields an empty string.
              string item = string.Empty;
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                // The text is read without the Text-node check used for other values; the reader
                // then rests on the OPTION end tag, which the Read below steps past.
                item = xmlReader.ReadContentAsString();
              }
              // Empty OPTION elements are still added, so the number of options survives a load
              // and save round trip.
              Options.Add(item);
              xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "OPTIONS")
            {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'OPTIONS'.");
            }
          }
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PREFIX-REF")
        {
          // Reads into the existing lazily created reference instead of a new instance, so the
          // parent link set by the getter is kept.
          PrefixRef.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIZE")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            // The size setter's positive-integer check applies here, so an invalid SIZE in the
            // file throws during loading.
            Size = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-ADDRMETHOD-REF")
        {
          // Same approach as PREFIX-REF: the getter supplies the object and ReadFromXml fills it
          // in place.
          SwAddrmethodRef.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            // Checked by the identifier rule in the Symbol setter, so an invalid symbol in the
            // file throws during loading.
            Symbol = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
        {
          // Assigned before reading so the setter links the new variation point to this section
          // first.
          VariationPoint = new VariationPoint();
          VariationPoint.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        // Any unknown or out-of-order child leaves the reader on an Element here; for example SIZE
        // followed by ALIGNMENT reads SIZE, no later test matches ALIGNMENT, and this check
        // reports the error.
        if (xmlReader.NodeType != XmlNodeType.EndElement)
        {
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
      }

    #endregion
    }
}
