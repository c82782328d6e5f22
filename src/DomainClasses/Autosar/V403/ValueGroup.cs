/*
 * Holds an optional label plus an ordered, mixed list of values, each stored as a VF, VT, V or
 * nested VG element, so groups can nest to any depth. Writing emits the label, then each item
 * under the tag for its runtime type in list order. Reading fills the list in document order by
 * recursing into each item's own ReadFromXml, which keeps the order across a round trip.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
   /// Container for named values. The value group can also be very useful for calibration by grouping related variables.
   /// </summary>
   public class ValueGroup : AutosarObject, IValueGroup, ISwValues_ChoiceItem, IValueGroup_ChoiceItem
   {
      private MultilanguageLongName _label;
      private IValueGroup_ChoiceItemsCollection _choiceItems;
      public ValueGroup()
      {
      }
      public ValueGroup(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      public MultilanguageLongName Label
      {
         get { return _label; }
         set
         {
            _label = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      /// <summary>
      /// Created on first access with this group as its parent, so the getter never returns null;
      /// even the Count checks in AcceptVisitor and WriteAsXml allocate it.
      /// </summary>
      public IValueGroup_ChoiceItemsCollection ChoiceItems
      {
         get
         {
            if (_choiceItems == null)
            {
               _choiceItems = new ValueGroup_ChoiceItemsCollection(this);
            }
            return _choiceItems;
         }
      }

      /// <summary>
      /// Replaces any existing label with a new one whose parent is this group.
      /// </summary>
      public MultilanguageLongName AddNewLabel()
      {
         this.Label = new MultilanguageLongName();
         return this.Label;
      }

      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit<ValueGroup>(this);
         // The label and items are visited only if the raised level is still below MaxLevel; with
         // CurrentLevel 3 and MaxLevel 4 the level becomes 4, 4 < 4 fails and only this group is
         // visited.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel < visitor.MaxLevel && this.Label != null)
         {
            this.Label.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && this.ChoiceItems.Count > 0)
         {
            this.ChoiceItems.AcceptVisitor(visitor);
         }
         visitor.CurrentLevel--;
      }

      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);
         if (this.Label != null)
         {
            xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.NamespaceUrl);
            this.Label.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.ChoiceItems.Count > 0)
         {
            System.Collections.IEnumerator enumerator = this.ChoiceItems.GetEnumerator();
            while (enumerator.MoveNext())
            {
               // The type tests run in this order and the first match picks the tag; an item that
               // matches none of the four types writes nothing.
               if (enumerator.Current is NumericalValueVariationPoint)
               {
                  NumericalValueVariationPoint v = (NumericalValueVariationPoint)enumerator.Current;
                  xmlWriter.WriteStartElement("VF", XmlFormatHelpers.NamespaceUrl);
                  v.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
               }
               else if (enumerator.Current is VerbatimStringObject)
               {
                  VerbatimStringObject v = (VerbatimStringObject)enumerator.Current;
                  xmlWriter.WriteStartElement("VT", XmlFormatHelpers.NamespaceUrl);
                  v.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
               }
               else if (enumerator.Current is NumericalValueObject)
               {
                  NumericalValueObject v = (NumericalValueObject)enumerator.Current;
                  xmlWriter.WriteStartElement("V", XmlFormatHelpers.NamespaceUrl);
                  v.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
               }
               else if (enumerator.Current is ValueGroup)
               {
                  ValueGroup v = (ValueGroup)enumerator.Current;
                  xmlWriter.WriteStartElement("VG", XmlFormatHelpers.NamespaceUrl);
                  v.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
               }
            }
         }
      }

      public override void ReadFromXml(XmlReader xmlReader)
      {
         while (xmlReader.MoveToNextAttribute())
         {
            if (xmlReader.LocalName == "S")
            {
               this.S = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "T")
            {
               this.T = xmlReader.ReadContentAsString();
            }
         }

         xmlReader.MoveToElement();

         // A self-closing group yields no label and no items.
         if (xmlReader.IsEmptyElement)
         {
            return;
         }

         xmlReader.Read();
         // LABEL is only recognised as the first child; one placed after a value is matched
         // neither here nor in the loop below.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABEL")
         {
            this.Label = new MultilanguageLongName();
            this.Label.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         // Items may come in any order and number; each pass consumes one element and continues,
         // and the first node that is none of VF, VT, V or VG leaves the loop. For
         // <VG><V>1</V><VG><V>2</V></VG></VG> the outer group gets a NumericalValueObject and then
         // a ValueGroup, and the inner group gets one item.
         while (true)
         {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VF")
            {
               NumericalValueVariationPoint current = new NumericalValueVariationPoint(this);
               // Added before it is read, so a parse failure still leaves the item in ChoiceItems.
               this.ChoiceItems.Add(current);
               current.ReadFromXml(xmlReader);
               xmlReader.Read();
               continue;
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VT")
            {
               VerbatimStringObject current = new VerbatimStringObject(this);
               this.ChoiceItems.Add(current);
               current.ReadFromXml(xmlReader);
               xmlReader.Read();
               continue;
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "V")
            {
               NumericalValueObject current = new NumericalValueObject(this);
               this.ChoiceItems.Add(current);
               current.ReadFromXml(xmlReader);
               xmlReader.Read();
               continue;
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VG")
            {
               // A nested group parses itself recursively and stops on its own </VG>, which the
               // Read below steps over.
               ValueGroup current = new ValueGroup(this);
               this.ChoiceItems.Add(current);
               current.ReadFromXml(xmlReader);
               xmlReader.Read();
               continue;
            }
            break;
         }

         // Anything left here other than an end tag is an unknown or misplaced child.
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }

      }

   }

}
