/*
 * Models a documentation list: a sequence of Item children plus an optional variation point, with
 * optional layout attributes. Break, KeepWithPrevious and Type each pair a value field with a Has
 * flag. Setting the value raises the flag, and the getter throws while the flag is false, so
 * callers and WriteAsXml test the flag first. WriteAsXml puts all attributes before the ITEM
 * elements and the variation point. ReadFromXml reads attributes in any order and then children in
 * that same order. The Items list is created on first access.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using System;
   using System.Runtime.InteropServices;
   using System.Xml;

   
   /// <summary>
   /// List of similar items (e.g. continuous enumeration)
   /// </summary>
   [ComVisibleAttribute(true)]
   public partial class List : AutosarObject, IList, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, IChapter_ChoiceItem, IDocumentationBlock_ChoiceItem, IEntry_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, IPredefinedChapter_ChoiceItem, ITopic1_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, ITopicContent_ChoiceItem, ITraceableText_ChoiceItem
   {
      /// <summary>
      /// Free text, written as the SI attribute without any check.
      /// </summary>
      private string _si;

      /// <summary>
      /// Holds view tokens; the setter rejects values that fail the view facet check.
      /// </summary>
      private string _view;

      private ChapterEnumBreak _break;

      /// <summary>
      /// An enum field has no unset state, so only this flag decides whether Break counts as set.
      /// </summary>
      private bool _hasBreak;

      private KeepWithPreviousEnum _keepWithPrevious;

      private bool _hasKeepWithPrevious;

      private ListEnum _type;

      private bool _hasType;

      private IItemCollection _items;

      private VariationPoint _variationPoint;

      public List()
         : base()
      {
      }

      public List(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      public string Si
      {
         get
         {
            return _si;
         }
         set
         {
            _si = value;
         }
      }

      public string View
      {
         get
         {
            return _view;
         }
         set
         {
            if (!DomainClassHelpers.CheckViewTokensFacets(value))
            {
               // Thrown before assignment, so the old view is kept; an invalid VIEW attribute read
               // from XML fails here.
               throw new AutosarArgumentOutOfRangeException("The value for property List.View is invalid or out of range.");
            }
            _view = value;
         }
      }

      /// <summary>
      /// how to break the page before -default: no page break-.
      /// Throws an AutosarPropertyValueNotSetException if HasBreak is false.
      /// </summary>
      public ChapterEnumBreak Break
      {
         get
         {
            if (!HasBreak)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property \'List.Break\' failed. A value must be assigned first.");
            }
            return _break;
         }
         set
         {
            // value has already been validated while conversion from a string so no range check here anymore.
            _break = value;
            // Any assignment, including the enum's default member, marks the value as set.
            HasBreak = true;
         }
      }

      /// <summary>
      /// specifies whether it is a list with a break
      /// </summary>
      public bool HasBreak
      {
         get
         {
            return _hasBreak;
         }
         // Setting HasBreak to false hides the stored value without clearing it; setting it back
         // to true exposes the old value again.
         set
         {
            _hasBreak = value;
         }
      }

      /// <summary>
      /// specifies whether this item should be kept with its preceding item
      /// Throws an AutosarPropertyValueNotSetException if HasKeepWithPrevious is false.
      /// </summary>
      public KeepWithPreviousEnum KeepWithPrevious
      {
         get
         {
            if (!HasKeepWithPrevious)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property \'List.KeepWithPrevious\' failed. A value must be assigned first.");
            }
            return _keepWithPrevious;
         }
         set
         {
            // value has already been validated while conversion from a string so no range check here anymore.
            _keepWithPrevious = value;
            // Same rule as Break: assigning any value marks it as set.
            HasKeepWithPrevious = true;
         }
      }

      /// <summary>
      /// specifies whether this item should be kept with its preceding item
      /// </summary>
      public bool HasKeepWithPrevious
      {
         get
         {
            return _hasKeepWithPrevious;
         }
         set
         {
            _hasKeepWithPrevious = value;
         }
      }

      /// <summary>
      /// Throws an AutosarPropertyValueNotSetException if HasType is false.
      /// </summary>
      public ListEnum Type
      {
         get
         {
            if (!HasType)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property \'List.Type\' failed. A value must be assigned first.");
            }
            return _type;
         }
         set
         {
            // value has already been validated while conversion from a string so no range check here anymore.
            _type = value;
            // Same rule as Break: assigning any value marks it as set.
            HasType = true;
         }
      }

      public bool HasType
      {
         get
         {
            return _hasType;
         }
         set
         {
            _hasType = value;
         }
      }

      public IItemCollection Items
      {
         get
         {
            if (_items == null)
            {
               // Created with this list as parent on first access.
               _items = new ItemCollection(this);
            }
            return _items;
         }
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
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      public VariationPoint AddNewVariationPoint()
      {
         // Replaces any existing variation point with a fresh one parented to this list.
         this.VariationPoint = new VariationPoint();
         return this.VariationPoint;
      }

      /// <summary>
      /// Visits itself, then Items and the variation point one level deeper, each only while
      /// CurrentLevel is below MaxLevel; the level is restored on exit.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         visitor.CurrentLevel++;

         if (visitor.CurrentLevel < visitor.MaxLevel)
         {
            if (this.Items.Count > 0)
            {
               this.Items.AcceptVisitor(visitor);
            }
         }
         if (visitor.CurrentLevel < visitor.MaxLevel)
         {
            if (this.VariationPoint != null)
            {
               this.VariationPoint.AcceptVisitor(visitor);
            }
         }
         visitor.CurrentLevel--;
      }

      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);
         
         if (this.Si != null)
         {
            xmlWriter.WriteStartAttribute("SI");
            xmlWriter.WriteString(Si);
            xmlWriter.WriteEndAttribute();
         }
         
         if (this.View != null)
         {
            xmlWriter.WriteStartAttribute("VIEW");
            xmlWriter.WriteString(View);
            xmlWriter.WriteEndAttribute();
         }
         
         // Checked first because reading Break while it is unset would throw.
         if (this.HasBreak)
         {
            xmlWriter.WriteStartAttribute("BREAK");
            // Underscores become hyphens, matching the reverse replacement in ReadFromXml.
            xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         }
         
         if (this.HasKeepWithPrevious)
         {
            xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
            xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         }
         
         if (this.HasType)
         {
            xmlWriter.WriteStartAttribute("TYPE");
            // Type is written with its enum name unchanged, with no underscore replacement, and is
            // read back the same way.
            xmlWriter.WriteString(Type.ToString());
            xmlWriter.WriteEndAttribute();
         }
         
         // Items go straight into the list element with no wrapper element, unlike
         // PDU-TO-FRAME-MAPPINGS in LinUnconditionalFrame.
         if (this.Items.Count > 0)
         {
            System.Collections.IEnumerator iterator = this.Items.GetEnumerator();
            while (iterator.MoveNext())
            {
               // Each entry is cast to the concrete Item class.
               Item child = (Item)iterator.Current;
               xmlWriter.WriteStartElement("ITEM", XmlFormatHelpers.NamespaceUrl);
               child.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
         
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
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
            else if (xmlReader.LocalName == "SI")
            {
               this.Si = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "VIEW")
            {
               this.View = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "BREAK")
            {
               // Hyphens become underscores before parsing, and an unknown name makes Enum.Parse
               // throw ArgumentException; a successful parse also sets HasBreak through the
               // setter.
               this.Break = ((ChapterEnumBreak)(Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"))));
            }
            else if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
            {
               this.KeepWithPrevious = ((KeepWithPreviousEnum)(Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
            }
            else if (xmlReader.LocalName == "TYPE")
            {
               // Parsed without replacement, matching how WriteAsXml writes TYPE.
               this.Type = ((ListEnum)(Enum.Parse(typeof(ListEnum), xmlReader.ReadContentAsString())));
            }
         }

         xmlReader.MoveToElement();
         // For an empty list element, no items or variation point are read, and the reader stays
         // on the element.
         if (xmlReader.IsEmptyElement)
         {
            return;
         }

         xmlReader.Read();
         
         // Consecutive ITEM children are read in document order; each Item is parented and added
         // before it reads itself.
         while ((xmlReader.NodeType == XmlNodeType.Element) 
                     && (xmlReader.LocalName == "ITEM"))
         {
            Item item = new Item(this);
            this.Items.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // A variation point is accepted only after the items, the order WriteAsXml uses.
         if ((xmlReader.NodeType == XmlNodeType.Element) 
                     && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            this.VariationPoint = new VariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Anything left before the end tag, such as an ITEM after the variation point, is
         // reported as a format error.
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
   }
}
