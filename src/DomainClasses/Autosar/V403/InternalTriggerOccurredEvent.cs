/*
 * Models an internal-trigger event that can be walked by a visitor, written to XML and read back
 * from XML. Its reference and collection children are created lazily by their getters and owned by
 * this object. WriteAsXml emits the inherited content first, then DISABLED-MODE-IREFS,
 * START-ON-EVENT-REF, VARIATION-POINT and EVENT-SOURCE-REF. ReadFromXml expects that same order,
 * checking each optional element once in sequence. The reader must start on this object's start
 * tag and is left on its end tag.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;

public class InternalTriggerOccurredEvent : AutosarIdentifiableObject, IInternalTriggerOccurredEvent, ISwcInternalBehavior_Event, IRteEvent
    {
    #region Fields
    /// <summary>
    /// Stays null until DisabledModeIrefs is first read; from then on it holds one collection whose
    /// parent is this object.
    /// </summary>
    private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
    private RunnableEntityObjectRef _startOnEventRef;
    private VariationPoint _variationPoint;
    private InternalTriggeringPointObjectRef _eventSourceRef;
    #endregion

   #region Constructors
   /// <summary>
   /// Default empty constructor of InternalTriggerOccurredEvent type.
   /// </summary>
   public InternalTriggerOccurredEvent ()
      : base()
   {
   }     
     
   /// <summary>
   /// Constructor of InternalTriggerOccurredEvent type.
   /// </summary>
   public InternalTriggerOccurredEvent (IAutosarObjectBase parent)
      : base(parent)
   {
   }     

   /// <summary>
   /// Constructor of InternalTriggerOccurredEvent type.
   /// </summary>
   public InternalTriggerOccurredEvent (string shortName)
      : base(shortName)
   {
   }     
     
   #endregion

   #region Properties
   /// <summary>
   /// Gets the DisabledModeIrefs member of the InternalTriggerOccurredEvent type.
   /// </summary>
   public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
   {
      get 
      {
         // Reading the property is enough to allocate the collection, so the Count checks in
         // AcceptVisitor and WriteAsXml also create an empty one.
         if (_disabledModeIrefs == null)
         {
            _disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
         }
         
         return _disabledModeIrefs;
      }
   }   
     
   /// <summary>
   /// Gets the StartOnEventRef member of the InternalTriggerOccurredEvent type.
   /// </summary>
   public RunnableEntityObjectRef StartOnEventRef
   {
      get 
      {
         // The getter creates an empty reference on first read, so it never hands back null;
         // whether anything is written depends on TargetPath, not on this field.
         if (_startOnEventRef == null)
         {
            _startOnEventRef = new RunnableEntityObjectRef(this);
         }
         
         return _startOnEventRef;
      }
   }   
     
   /// <summary>
   /// Gets or sets the VariationPoint of the InternalTriggerOccurredEvent type.
   /// </summary>
   public VariationPoint VariationPoint
   {
      get
      { 
         return _variationPoint;
      }
      set
      {
         _variationPoint = value;
         
         // Assigning null clears the field without touching any parent; a non-null value is
         // reparented to this object.
         if (value != null)
         {
            value.ParentElement = this;
         }
      }
   }
     
   /// <summary>
   /// Gets the EventSourceRef member of the InternalTriggerOccurredEvent type.
   /// </summary>
   public InternalTriggeringPointObjectRef EventSourceRef
   {
      get 
      {
         if (_eventSourceRef == null)
         {
            _eventSourceRef = new InternalTriggeringPointObjectRef(this);
         }
         
         return _eventSourceRef;
      }
   }   
     
   #endregion

   #region Methods

   /// <summary>
   /// Creates a new VariationPoint and sets it into the VariationPoint of the InternalTriggerOccurredEvent type.
   /// </summary>
   public VariationPoint AddNewVariationPoint ()
   {
      // Replaces any existing variation point, and goes through the setter so the new one gets
      // this object as its parent.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
   }

   /// <summary>
   /// Accepts a visitor by calling its right visiting method.
   /// </summary>
   /// <param name="visitor">The visitor.</param>
   public override void AcceptVisitor (IVisitor visitor)
   {
      visitor.Visit(this);

      // Children are compared at one level deeper than this object. For example, if the visitor
      // arrives with CurrentLevel 0 and MaxLevel 1, the increment makes it 1, and no child is
      // visited.
      visitor.CurrentLevel++;
   
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
      {
          LongName.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
      {
          Desc.AcceptVisitor(visitor);
      }
   
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null))
      {
          this.AdminData.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
      {
          Introduction.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
      {
          Annotations.AcceptVisitor(visitor);
      }

      // Empty collections are skipped, so the visitor only sees mode references that exist.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (DisabledModeIrefs.Count > 0))
      {
          DisabledModeIrefs.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (StartOnEventRef != null))
      {
          StartOnEventRef.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
      {
          this.VariationPoint.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (EventSourceRef != null))
      {
          EventSourceRef.AcceptVisitor(visitor);
      }

      // Must stay paired with the earlier increment so sibling objects are visited at the level
      // their parent saw.
      visitor.CurrentLevel--;
   }

   /// <summary>
   /// Persists the InternalTriggerOccurredEvent type in XML format.
   /// </summary>
   /// <param name="xmlWriter">The XmlWriter to use.</param>
   public override void WriteAsXml(XmlWriter xmlWriter)
   {
      // The base class writes the inherited elements. The elements below must keep the order
      // ReadFromXml checks, or they will not be read back.
      base.WriteAsXml(xmlWriter);

      // No wrapper element is written for an empty collection, so a round trip leaves it empty
      // rather than missing.
      if (DisabledModeIrefs.Count > 0)
      {
         xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.NamespaceUrl);
         
         foreach (RModeInAtomicSwcInstanceRef i in DisabledModeIrefs)
         {
            xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.NamespaceUrl);
            i.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         xmlWriter.WriteEndElement();
      }

      // A reference whose TargetPath is null or empty is left out entirely.
      if (StartOnEventRef != null && !String.IsNullOrEmpty(this.StartOnEventRef.TargetPath))
      {
         xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.NamespaceUrl);
         StartOnEventRef.WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();
      }

      // Persist VariationPoint XmlSchema.
      if (VariationPoint != null)
      {
         xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
         VariationPoint.WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();
      }

      if (EventSourceRef != null && !String.IsNullOrEmpty(this.EventSourceRef.TargetPath))
      {
         xmlWriter.WriteStartElement("EVENT-SOURCE-REF", XmlFormatHelpers.NamespaceUrl);
         EventSourceRef.WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();
      }
   }

   /// <summary>
   /// Loads the object state from the xml format.
   /// </summary>
   /// <param name="xmlReader">The XmlReader to use.</param>
   public override void ReadFromXml(XmlReader xmlReader)
   {
      // Read the attributes if there are any.
      while (xmlReader.MoveToNextAttribute())
      {
         // Only the S, T and UUID attributes are kept; any other attribute is passed over.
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

      // Force the reader back to the element (if there were attributes).
      xmlReader.MoveToElement();

      // Return if this is an empty element.
      if (xmlReader.IsEmptyElement)
      {
         // For a self-closing element, all children keep their defaults and the reader stays on
         // this element.
         return;
      }

      // Moves onto the first child. Each block below expects a start tag, and its trailing Read
      // leaves the reader on the next sibling.
      xmlReader.Read();

      // An element that appears out of this fixed order is not matched here and falls through to
      // the final end-tag check.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
         // An empty SHORT-NAME element leaves ShortName unchanged.
         if (!xmlReader.IsEmptyElement)
         {
            // Move to the text node child.
            xmlReader.Read();

            // An end tag is accepted here so that an element with no text still reads as content.
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
               XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            }

            ShortName = xmlReader.ReadContentAsString();
         }

         // Steps past the SHORT-NAME end tag, or past the self-closing element, to the next
         // sibling.
         xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
         LongName = new MultilanguageLongName();
         // The child reads its own subtree and stops on its end tag; the Read that follows moves
         // to the next sibling.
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
            // Move to the text node child.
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
         this.AdminData = new AdminData();
         this.AdminData.ReadFromXml(xmlReader);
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
               // The annotation is given this object as parent and added to the collection before
               // its own content is read.
               Annotation obj = new Annotation(this);
               this.Annotations.Add(obj);
               obj.ReadFromXml(xmlReader);
               xmlReader.Read();
            }

            // Any child other than ANNOTATION inside the wrapper stops the loop and reaches this
            // check.
            if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
            {
               XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
            }
         }

         xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS") 
      {
         if (!xmlReader.IsEmptyElement)
         {
            xmlReader.Read();
         
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF") 
            {
               // Each mode reference is parented to this object and appended in document order, so
               // the order of the written list is kept.
               RModeInAtomicSwcInstanceRef obj = new RModeInAtomicSwcInstanceRef(this);
               this.DisabledModeIrefs.Add(obj);
               obj.ReadFromXml(xmlReader);
               xmlReader.Read();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DISABLED-MODE-IREFS")
            {
               XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'DISABLED-MODE-IREFS\'.");
            }
         }

         xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF")
      {
         // Reads into the lazily created reference instead of making a new one, so its parent link
         // stays intact.
         StartOnEventRef.ReadFromXml(xmlReader);
         xmlReader.Read();
      }

      // Process VariationPoint
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
         // Assigned through the setter, so the new variation point is parented to this object
         // before it reads its content.
         VariationPoint = new VariationPoint();
         VariationPoint.ReadFromXml(xmlReader);
         xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-SOURCE-REF")
      {
         // Last child in the expected order; anything after it must be this element's end tag.
         EventSourceRef.ReadFromXml(xmlReader);
         xmlReader.Read();
      }

      // Check for the EndElement node.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
         // The reader should now be on this element's end tag, leaving the caller's next Read to
         // move past it.
         XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }            
   }

   #endregion
   }
}
