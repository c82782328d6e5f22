/*
 * Holds the arguments of a data dependency as one ordered mix of AutosarParameterRef,
 * McDataInstanceObjectRef and AutosarVariableRef items, and moves them to and from XML.
 * ReadFromXml maps each of four element names to an item type and appends the item to ChoiceItems
 * in document order. WriteAsXml walks ChoiceItems and picks the element name back from each item's
 * type. Two names share McDataInstanceObjectRef, so a private set remembers which items came from
 * MC-DATA-INSTANCE-VAR-REF, and those are written back under that name.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// composite
   /// </summary>
   public class SwDataDependencyArgs : AutosarObject, IXmlFormat
   {
      private ISwDataDependencyArgs_ChoiceItemsCollection _choiceItems;
      /// <summary>
      /// Only ReadFromXml fills this set. An McDataInstanceObjectRef added through ChoiceItems by
      /// other code is not in it and is written as MC-DATA-INSTANCE-REF. No code here removes
      /// entries, including when an item leaves ChoiceItems.
      /// </summary>
      private readonly HashSet<ISwDataDependencyArgs_ChoiceItem> _mcDataInstanceVarRefItems = new HashSet<ISwDataDependencyArgs_ChoiceItem>();

      public SwDataDependencyArgs()
      {
      }

      public SwDataDependencyArgs(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #region SwDataDependencyArgs Members

      public ISwDataDependencyArgs_ChoiceItemsCollection ChoiceItems
      {
         get
         {
            // The collection is created on first read. The Count checks in AcceptVisitor and
            // WriteAsXml therefore create an empty collection even on an object that never had
            // items.
            if (_choiceItems == null)
            {
               _choiceItems = new SwDataDependencyArgs_ChoiceItemsCollection(this);
            }
            return _choiceItems;
         }
      }

      #endregion

      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         visitor.CurrentLevel++;
         // With no items the collection is not visited at all. Depth is raised first and restored
         // afterwards, as in the other visit methods.
         if (visitor.CurrentLevel < visitor.MaxLevel
             && ChoiceItems.Count > 0)
         {
            ChoiceItems.AcceptVisitor(visitor);
         }
         visitor.CurrentLevel--;
      }

      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // Base class.
         base.WriteAsXml(xmlWriter);

         // Container element 'ChoiceItems'.
         if (ChoiceItems.Count > 0)
         {
            foreach (ISwDataDependencyArgs_ChoiceItem choiceItem in ChoiceItems)
            {
               // Branches are tried top down. An McDataInstanceObjectRef takes the second branch
               // unless it is in the set of items read from MC-DATA-INSTANCE-VAR-REF, in which
               // case it reaches the last branch. An item matching none of the tested types
               // produces no output.
               if (choiceItem is AutosarParameterRef)
               {
                  AutosarParameterRef concreteChoiceItem = (AutosarParameterRef)choiceItem;
                  xmlWriter.WriteStartElement("AR-PARAMETER", XmlFormatHelpers.NamespaceUrl);
                  concreteChoiceItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
               }
               else if (choiceItem is McDataInstanceObjectRef && !_mcDataInstanceVarRefItems.Contains(choiceItem))
               {
                  McDataInstanceObjectRef concreteChoiceItem = (McDataInstanceObjectRef)choiceItem;
                  xmlWriter.WriteStartElement("MC-DATA-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
                  concreteChoiceItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
               }
               else if (choiceItem is AutosarVariableRef)
               {
                  AutosarVariableRef concreteChoiceItem = (AutosarVariableRef)choiceItem;
                  xmlWriter.WriteStartElement("AUTOSAR-VARIABLE", XmlFormatHelpers.NamespaceUrl);
                  concreteChoiceItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
               }
               else if (choiceItem is McDataInstanceObjectRef)
               {
                  // Only items recorded in the set can arrive here, because every other
                  // McDataInstanceObjectRef was taken by an earlier branch.
                  McDataInstanceObjectRef concreteChoiceItem = (McDataInstanceObjectRef)choiceItem;
                  xmlWriter.WriteStartElement("MC-DATA-INSTANCE-VAR-REF", XmlFormatHelpers.NamespaceUrl);
                  concreteChoiceItem.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
               }
            }
         }
      }

      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Attr 'S'.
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
         }
         xmlReader.MoveToElement();

         if (xmlReader.IsEmptyElement)
         {
            return;
         }

         xmlReader.Read();
         // The loop consumes sibling elements until one matches none of the four names. They may
         // come in any order and in any count, and the list keeps their document order.
         for (;;)
         {
            // Choice property 'ChoiceItems'.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AR-PARAMETER")
            {
               AutosarParameterRef choiceItem = new AutosarParameterRef(this);
               ChoiceItems.Add(choiceItem);
               choiceItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-INSTANCE-REF")
            {
               McDataInstanceObjectRef choiceItem = new McDataInstanceObjectRef(this);
               ChoiceItems.Add(choiceItem);
               choiceItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTOSAR-VARIABLE")
            {
               AutosarVariableRef choiceItem = new AutosarVariableRef(this);
               ChoiceItems.Add(choiceItem);
               choiceItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-INSTANCE-VAR-REF")
            {
               McDataInstanceObjectRef choiceItem = new McDataInstanceObjectRef(this);
               ChoiceItems.Add(choiceItem);
               // Recording the instance is what makes WriteAsXml emit it again as
               // MC-DATA-INSTANCE-VAR-REF. Both McDataInstanceObjectRef branches build the item
               // the same way, so nothing else tells the two names apart.
               _mcDataInstanceVarRefItems.Add(choiceItem);
               choiceItem.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            else
            {
               break;
            }
         }

         // The loop stops on the first node that matches no name. Unless that node is the closing
         // tag, an unknown child element ends in a format error here.
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
   }
}
