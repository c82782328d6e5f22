/*
 * Models a BSW event that holds a list of mode instance references that disable it, a reference to
 * a schedulable entity, an optional variation point, and a reference to a mode declaration group
 * prototype. The list and both references are created lazily on first read and are never null for
 * callers, while the variation point is assigned from outside and reparented to this event.
 * AcceptVisitor visits the children with a depth limit. WriteAsXml emits them after the base
 * class's content in one fixed element order, and ReadFromXml accepts them only in that same
 * order.
 */
#pragma warning disable 0109

using System;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   ///    This meta class represents the ability to represent the event that a mode switch is acknowledged by a BSW module.
   /// </summary>
   public class BswModeSwitchedAckEvent : AutosarIdentifiableObject, IBswModeSwitchedAckEvent, IBswInternalBehavior_Event
   {
      #region Constructors
      /// <summary>
      ///    This constructor is for internal use only.
      /// </summary>
      public BswModeSwitchedAckEvent()
      {
      }
      
      /// <summary>
      ///    This constructor is for internal use only.
      /// </summary>
      /// <param name="parent">Parent object</param>
      public BswModeSwitchedAckEvent(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      
      /// <summary>
      ///    This convenience constructor is for internal use only.
      /// </summary>
      /// <param name="shortName">Short name of the object</param>
      public BswModeSwitchedAckEvent(string shortName)
         : base(shortName)
      {
      }
      #endregion
      
      #region Properties

      /// <summary>
      ///    An event can be disabled in any number of BswMode (via the disabledEvent iRef).
      ///    If no disabledIrefs are specified, the runnable is active in all BswModes.
      /// </summary>
      public IModeInBswModuleDescriptionInstanceRefCollection DisabledInModeIrefs
      {
         get
         {
            // Created on first access with this event as parent, so Count can always be read
            // without a null check.
            if (_disabledInModeIrefs == null)
            {
               _disabledInModeIrefs = new ModeInBswModuleDescriptionInstanceRefCollection(this);
            }
            return _disabledInModeIrefs;
         }
      }
                  
      /// <summary>
      ///    The event indicates when the specified BSW scheduable entity starts.
      /// </summary>
      public BswSchedulableEntityObjectRef StartsOnEventRef
      {
         get
         {
            if (_startsOnEventRef == null)
            {
               // The getter always returns an instance, so presence in the XML is decided by
               // TargetPath in WriteAsXml rather than by a null test.
               _startsOnEventRef = new BswSchedulableEntityObjectRef(this);
            }
            return _startsOnEventRef;
         }
      }
                  
      /// <summary>
      ///    This role defines the optional variation point associated with the given element.
      /// </summary>
      public VariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            // Assigning null clears the role; a non-null value gets this event as its
            // ParentElement.
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
                  
      /// <summary>
      ///    Reference to the mode group for which acknowledgement is mapped to the event.
      /// </summary>
      public ModeDeclarationGroupPrototypeObjectRef ModeGroupRef
      {
         get
         {
            if (_modeGroupRef == null)
            {
               // Like StartsOnEventRef, this is created on demand, so the `ModeGroupRef != null`
               // checks below are always true.
               _modeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
            }
            return _modeGroupRef;
         }
      }
      #endregion
      #region AddNewVariationPoint
      /// <summary>
      ///    This convenience method initializes the VariationPoint role and sets it to the the newly created object.
      /// </summary>
      public VariationPoint AddNewVariationPoint()
      {
         // Replaces any existing variation point; the setter gives the new object this event as
         // parent.
         VariationPoint = new VariationPoint();
         return VariationPoint;
      }
      #endregion
      
      #region AcceptVisitor
      /// <summary>
      ///    This method is for internal use only.
      /// </summary>
      /// <param name="visitor"> Visitor</param>
      public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
      {
         visitor.Visit(this);
         // Children are visited one level below the event. With CurrentLevel 0 and MaxLevel 2, the
         // level becomes 1 and each child passes `1 < 2`, while that child's own children at level
         // 2 do not.
         ++visitor.CurrentLevel;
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
         // Reading Count allocates the empty list on first use, so visiting leaves it created.
         if (visitor.CurrentLevel < visitor.MaxLevel && DisabledInModeIrefs.Count > 0)
         {
            DisabledInModeIrefs.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && StartsOnEventRef != null)
         {
            StartsOnEventRef.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
         {
            VariationPoint.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && ModeGroupRef != null)
         {
            ModeGroupRef.AcceptVisitor(visitor);
         }
         // Restores the caller's level so later siblings are measured from the correct depth.
         --visitor.CurrentLevel;
      }
      #endregion
      #region WriteAsXml
      /// <summary>
      ///    This method is for internal use only.
      /// </summary>
      /// <param name="xmlWriter">Output Stream</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // Base content comes first; the order of the elements below must match what ReadFromXml
         // checks for.
         base.WriteAsXml(xmlWriter);
         // An empty list writes nothing, not an empty wrapper.
         if (DisabledInModeIrefs.Count > 0)
         {
            xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.NamespaceUrl);
            IEnumerator tmpEnumerator = DisabledInModeIrefs.GetEnumerator();
            while (tmpEnumerator.MoveNext())
            {
               // Each item is cast to the concrete instance-reference type, so an item of another
               // type would throw InvalidCastException.
               ModeInBswModuleDescriptionInstanceRef currentInstance = ((ModeInBswModuleDescriptionInstanceRef)(tmpEnumerator.Current));
               xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.NamespaceUrl);
               currentInstance.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // An untouched, lazily created reference has no target path and is therefore omitted.
         if (StartsOnEventRef != null && !String.IsNullOrEmpty(StartsOnEventRef.TargetPath))
         {
            xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.NamespaceUrl);
            StartsOnEventRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // As with StartsOnEventRef, MODE-GROUP-REF is written only when a target path has been
         // set.
         if (ModeGroupRef != null && !String.IsNullOrEmpty(ModeGroupRef.TargetPath))
         {
            xmlWriter.WriteStartElement("MODE-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
            ModeGroupRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      #endregion
      
      #region ReadFromXml
      /// <summary>
      ///    This method is for internal use only. Reads content from XML.
      /// </summary>
      /// <param name="xmlReader">Input stream</param>
      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Reads only S, T and UUID; any other attribute is ignored.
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
            else if (xmlReader.LocalName == "UUID")
            {
               Uuid = xmlReader.ReadContentAsString();
            }
         }
         xmlReader.MoveToElement();

         // After MoveToElement, this tells whether the event is self-closing; in that case no
         // children are read and the reader stays on it.
         if (xmlReader.IsEmptyElement) return;

         // Moves to the first child; from here each optional element is checked exactly once in
         // fixed order, so out-of-order elements are not consumed.
         xmlReader.Read();
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // An immediate EndElement is allowed, giving an empty ShortName, while a
               // self-closing SHORT-NAME leaves the value unchanged.
               if (xmlReader.NodeType != XmlNodeType.Text &&
                   xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               ShortName = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
         {
            // The nested object consumes its own subtree up to its end tag, and the following Read
            // advances to the next sibling.
            LongName = new MultilanguageLongName();
            LongName.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
         {
            Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
            Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text &&
                   xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               Category = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
         {
            AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
            AdminData.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
         {
            Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
            Introduction.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Each annotation is added to the list with this event as parent before its content
               // is read; the loop ends at the first non-ANNOTATION node.
               while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
               {
                  Annotation tmpObject;
                  tmpObject = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
                  Annotations.Add(tmpObject);
                  tmpObject.ReadFromXml(xmlReader);
                  xmlReader.Read(); // read end element
               }
               // The reader must now be on `</ANNOTATIONS>`; an unexpected element inside the list
               // is reported here.
               if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Same pattern as the annotations: items are appended in document order until a
               // node other than DISABLED-IN-MODE-IREF appears.
               while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREF")
               {
                  ModeInBswModuleDescriptionInstanceRef tmpObject;
                  tmpObject = new torneTec.DomainClasses.Autosar.V403.ModeInBswModuleDescriptionInstanceRef(this);
                  DisabledInModeIrefs.Add(tmpObject);
                  tmpObject.ReadFromXml(xmlReader);
                  xmlReader.Read(); // read end element
               }
               if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DISABLED-IN-MODE-IREFS")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DISABLED-IN-MODE-IREFS'.");
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STARTS-ON-EVENT-REF")
         {
            // Fills the existing lazily created reference, which keeps its parent link to this
            // event.
            StartsOnEventRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-GROUP-REF")
         {
            // Reads into the lazily created group reference rather than replacing it, so its
            // parent link to this event is preserved.
            ModeGroupRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         // All recognized children have been read, so the reader must now be on the event's own
         // closing tag.
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }        
         return;
      }
      #endregion
      #region Implementation of IBswModeSwitchedAckEvent
      private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs = null;
      private BswSchedulableEntityObjectRef _startsOnEventRef;
      private VariationPoint _variationPoint;
      private ModeDeclarationGroupPrototypeObjectRef _modeGroupRef = null;
      #endregion
   }
}
