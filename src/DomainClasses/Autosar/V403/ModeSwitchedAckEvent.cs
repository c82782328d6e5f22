/*
 * Models an identifiable event element holding a collection of instance references, a
 * start-on-event reference, an event-source reference and an optional variation point. The
 * collection and both references are created lazily by their getters with this object as owner, so
 * the properties never return null and reading them allocates them. WriteAsXml emits the
 * collection wrapper, the start reference, the variation point and the source reference after the
 * base output, in the order ReadFromXml expects them, and leaves out references whose TargetPath
 * is empty. AcceptVisitor descends into the same children within the visitor's MaxLevel.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// This is the generated class for 'ModeSwitchedAckEvent' from package 'torneTec'
   /// </summary>
   /// 
   public class ModeSwitchedAckEvent : torneTec.DomainClasses.Autosar.V403.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V403.IModeSwitchedAckEvent, ISwcInternalBehavior_Event
   {
      private torneTec.DomainClasses.Autosar.V403.IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
      private torneTec.DomainClasses.Autosar.V403.RunnableEntityObjectRef _startOnEventRef;
      private torneTec.DomainClasses.Autosar.V403.VariationPoint _variationPoint;
      private torneTec.DomainClasses.Autosar.V403.ModeSwitchPointObjectRef _eventSourceRef;
      public ModeSwitchedAckEvent() {
      }
      public ModeSwitchedAckEvent(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
              base(parent) {
      }
      public ModeSwitchedAckEvent(string shortName) : 
              base(shortName) {
      }
      public torneTec.DomainClasses.Autosar.V403.IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs 
      {
         get
         {
            // The collection is created on first read with this event as owner, so callers and the
            // Count checks below can use it directly.
            if ((this._disabledModeIrefs == null))
            {
               this._disabledModeIrefs = new torneTec.DomainClasses.Autosar.V403.RModeInAtomicSwcInstanceRefCollection(this);
            }
            return this._disabledModeIrefs;
         }
      }
      /// <summary>
      /// Composition attribute
      /// </summary>
      public torneTec.DomainClasses.Autosar.V403.RunnableEntityObjectRef StartOnEventRef
      {
         get
         {
            // Created on first read with this event as owner; WriteAsXml decides whether it is set
            // by looking at its TargetPath.
            if ((this._startOnEventRef == null))
            {
               this._startOnEventRef = new torneTec.DomainClasses.Autosar.V403.RunnableEntityObjectRef(this);
            }
            return this._startOnEventRef;
         }
      }
      /// <summary>
      /// Composition attribute
      /// </summary>
      public torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
      {
         get
         {
            return this._variationPoint;
         }
         set
         {
            this._variationPoint = value;
            // set opposite
            if ((value != null))
            {
               value.ParentElement = this;
            }
         }
      }
      /// <summary>
      /// Composition attribute
      /// </summary>
      public torneTec.DomainClasses.Autosar.V403.ModeSwitchPointObjectRef EventSourceRef
      {
         get
         {
            if ((this._eventSourceRef == null))
            {
               // Created lazily like StartOnEventRef; ReadFromXml reads into this same instance
               // instead of replacing it.
               this._eventSourceRef = new torneTec.DomainClasses.Autosar.V403.ModeSwitchPointObjectRef(this);
            }
            return this._eventSourceRef;
         }
      }
      /// <summary>
      /// Adds a new sub element of type 'VariationPoint' to element 'ModeSwitchedAckEvent'
      /// </summary>
      /// <returns>Created element instance.</returns>
      public torneTec.DomainClasses.Autosar.V403.VariationPoint AddNewVariationPoint()
      {
         // Replaces any previous variation point; the setter links the new one back through
         // ParentElement.
         this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
         return this.VariationPoint;
      }
      public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
      {
         // Visits this node first, then raises the level before any child. Example: with
         // CurrentLevel 0 and MaxLevel 2, this event's children are visited at level 1, but a
         // child raising the level to 2 visits none of its own children, because 2 < 2 fails.
         visitor.Visit(this);
         visitor.CurrentLevel++;
         // visit all child elements
         if ((visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null))
         {
            this.LongName.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null))
         {
            this.Desc.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null))
         {
            this.AdminData.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null))
         {
            this.Introduction.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0))
         {
            this.Annotations.AcceptVisitor(visitor);
         }
         // Reading DisabledModeIrefs here allocates the collection if it was never touched; only a
         // non-empty one is visited.
         if ((visitor.CurrentLevel < visitor.MaxLevel && this.DisabledModeIrefs.Count > 0))
         {
            this.DisabledModeIrefs.AcceptVisitor(visitor);
         }
         // StartOnEventRef and EventSourceRef come from lazy getters, so both are visited whenever
         // the level allows, even with no target path set.
         if ((visitor.CurrentLevel < visitor.MaxLevel && this.StartOnEventRef != null))
         {
            this.StartOnEventRef.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null))
         {
            this.VariationPoint.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel && this.EventSourceRef != null))
         {
            this.EventSourceRef.AcceptVisitor(visitor);
         }
         // Restores the level so siblings of this event are visited at the same depth.
         visitor.CurrentLevel--;
      }
      /// <summary>
      /// Write data of this object as XML data into an XmlWriter using serializer syntax.
      /// </summary>
      /// <param name="xmlWriter">XmlWriter for the output.</param>
      public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
      {
         // write code for base class 
         base.WriteAsXml(xmlWriter);
         // The DISABLED-MODE-IREFS wrapper is left out entirely for an empty collection, which
         // ReadFromXml accepts since it treats the wrapper as optional.
         if ((this.DisabledModeIrefs.Count > 0))
         {
            xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
            System.Collections.IEnumerator iterator = this.DisabledModeIrefs.GetEnumerator();
            while (iterator.MoveNext())
            {
               // Every item must be an RModeInAtomicSwcInstanceRef or this cast throws
               // InvalidCastException; each item gets its own DISABLED-MODE-IREF element inside
               // the wrapper.
               RModeInAtomicSwcInstanceRef element = ((RModeInAtomicSwcInstanceRef)(iterator.Current));
               xmlWriter.WriteStartElement("DISABLED-MODE-IREF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
               element.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // A reference whose TargetPath is null or empty produces no START-ON-EVENT-REF element,
         // so a lazily created but unset reference does not appear in the output.
         if ((!(this.StartOnEventRef == null) 
                     && !System.String.IsNullOrEmpty(this.StartOnEventRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("START-ON-EVENT-REF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
            this.StartOnEventRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Written between the two references to match the order ReadFromXml checks for them.
         if ((this.VariationPoint != null))
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((!(this.EventSourceRef == null) 
                     && !System.String.IsNullOrEmpty(this.EventSourceRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("EVENT-SOURCE-REF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
            this.EventSourceRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      /// <summary>
      /// Reads XML data from an XmlReader into this object.
      /// </summary>
      /// <param name="xmlReader">XmlReader for the input.</param>
      public override void ReadFromXml(System.Xml.XmlReader xmlReader)
      {
         // Only S, T and UUID are stored; other attributes are passed over.
         while(xmlReader.MoveToNextAttribute()) {
            // read attributes
            if ((xmlReader.LocalName == "S"))
            {
               this.S = xmlReader.ReadContentAsString();
            }
            else
            {
               if ((xmlReader.LocalName == "T"))
               {
                  this.T = xmlReader.ReadContentAsString();
               }
               else
               {
                  if ((xmlReader.LocalName == "UUID"))
                  {
                     this.Uuid = xmlReader.ReadContentAsString();
                  }
               }
            }
         }
         // move back to element we started with, but only for normal elements
         xmlReader.MoveToElement();
         // A self-closing element carries no children, so reading stops here with all properties
         // unchanged.
         if ((xmlReader.IsEmptyElement == true))
         {
            return;
         }
         //read next node
         xmlReader.Read();
         // read child elements
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "SHORT-NAME"))
         {
            // These base-class elements must precede the event's own; each block runs only when
            // its element is current, so all are optional but must keep this order.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text 
                           && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
               {
                  torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               this.ShortName = xmlReader.ReadContentAsString();
               // read end node
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "LONG-NAME"))
         {
            this.LongName = new torneTec.DomainClasses.Autosar.V403.MultilanguageLongName();
            this.LongName.ReadFromXml(xmlReader);
            //read next node
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "DESC"))
         {
            this.Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
            this.Desc.ReadFromXml(xmlReader);
            //read next node
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "CATEGORY"))
         {
            // read string
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text 
                           && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
               {
                  torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               this.Category = xmlReader.ReadContentAsString();
               // read end node
            }
            xmlReader.Read();
         }
         // optional element
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "ADMIN-DATA"))
         {
            this.AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
            this.AdminData.ReadFromXml(xmlReader);
            //read next node
            xmlReader.Read();
         }
         // optional element
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "INTRODUCTION"))
         {
            this.Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
            this.Introduction.ReadFromXml(xmlReader);
            //read next node
            xmlReader.Read();
         }
         // optional element
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "ANNOTATIONS"))
         {
            // read group element
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                           && xmlReader.LocalName == "ANNOTATION"))
               {
                  torneTec.DomainClasses.Autosar.V403.Annotation item = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
                  this.Annotations.Add(item);
                  item.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement 
                           || xmlReader.LocalName != "ANNOTATIONS"))
               {
                  torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
               }
            }
            //read next node
            xmlReader.Read();
         }
         // optional collection
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "DISABLED-MODE-IREFS"))
         {
            // read collection element
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                           && xmlReader.LocalName == "DISABLED-MODE-IREF"))
               {
                  // Items get this event as parent and are added before their content is read;
                  // items are appended to whatever the collection already held.
                  RModeInAtomicSwcInstanceRef item = new RModeInAtomicSwcInstanceRef(this);
                  this.DisabledModeIrefs.Add(item);
                  item.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // The loop ends on the first node that is not a DISABLED-MODE-IREF element; only
               // the wrapper's end tag is accepted there.
               if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement 
                           || xmlReader.LocalName != "DISABLED-MODE-IREFS"))
               {
                  torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'DISABLED-MODE-IREFS\'.");
               }
            }
            //read next node
            xmlReader.Read();
         }
         // optional element
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "START-ON-EVENT-REF"))
         {
            // Reads into the lazily created reference rather than a new instance, so the owner set
            // by the getter is kept.
            this.StartOnEventRef.ReadFromXml(xmlReader);
            //read next node
            xmlReader.Read();
         }
         // optional element
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "VARIATION-POINT"))
         {
            // Assigned through the setter so ParentElement is set before the child reads its
            // content.
            this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            //read next node
            xmlReader.Read();
         }
         // optional element
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "EVENT-SOURCE-REF"))
         {
            // Same as START-ON-EVENT-REF: the getter's existing instance receives the content.
            this.EventSourceRef.ReadFromXml(xmlReader);
            //read next node
            xmlReader.Read();
         }
         // required last end node
         if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
         {
            // Absent optional elements leave prior values in place; an unknown or misplaced child
            // ends up here and is reported through HandleXmlFormatError.
            torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
   }
}
