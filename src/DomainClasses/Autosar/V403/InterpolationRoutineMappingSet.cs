namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using System.Xml;
   using System.Collections;
   using torneTec.DomainClasses.Autosar.Foundation;

   ///<summary>
   ///Implementation of 'InterpolationRoutineMappingSet' for AUTOSAR Version 4.3.0.
   ///<para>Package:<c>M2::AUTOSARTemplates::SystemTemplate::InterpolationRoutines</c></para>
   ///<para>Note: Do not modify the contents of this file, as it is automatically generated.</para>
   /// </summary>
   public class InterpolationRoutineMappingSet : AutosarIdentifiableObject, IInterpolationRoutineMappingSet, IArPackage_Element
   {
      /// <summary>
      /// Optional single child; stays null until assigned, so every reader must check for null
      /// before use.
      /// </summary>
      private VariationPoint _variationPoint;
      /// <summary>
      /// Created on first access by the getter, so callers never see null from the property.
      /// </summary>
      private IInterpolationRoutineMappingCollection _interpolationRoutineMappings;

      #region ctor

      /// <summary>
      /// Initializes a new instance of the <see cref="InterpolationRoutineMappingSet"/> class.
      /// <para>Note: Do not modify this constructor, as it is automatically generated.</para>
      /// </summary>
      public InterpolationRoutineMappingSet() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="InterpolationRoutineMappingSet"/> class.
      /// <para>Note: Do not modify this constructor, as it is automatically generated.</para>
      /// </summary>
      /// <param name="parent">Parent of this instance.</param>
      public InterpolationRoutineMappingSet(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="InterpolationRoutineMappingSet"/> class.
      /// <para>Note: Do not modify this constructor, as it is automatically generated.</para>
      /// </summary>
      /// <param name="shortName">'ShortName' of this instance.</param>
      public InterpolationRoutineMappingSet(string shortName) : base(shortName)
      {
      }
      #endregion

      #region properties

      /// <summary>
      /// 
      /// <para>Lower multiplicity = <c>0</c>, upper multiplicity = <c>1</c></para>
      /// <para>Input-Type of setter = <c>VariationPoint</c>, input-type of getter = <c>VariationPoint</c>.</para>
      /// <para>Xml-PathName = <c>VARIATION-POINT</c></para>
      ///</summary>
      public VariationPoint VariationPoint
      {
         get { return _variationPoint; }
         set 
         { 
            _variationPoint = value;
            // Assigning null clears the field without touching the old child's parent link, so a
            // detached child keeps pointing here.
            if(value != null) value.ParentElement = this;
         }
      }

      /// <summary>
      /// 
      /// <para>Lower multiplicity = <c>1</c>, upper multiplicity = <c>*</c></para>
      /// <para>Input-Type of setter = <c>IInterpolationRoutineMappingCollection</c>, input-type of getter = <c>IInterpolationRoutineMappingCollection</c>.</para>
      /// <para>Xml-PathName = <c>INTERPOLATION-ROUTINE-MAPPING</c></para>
      ///<para>Note: Do not modify this property, as it is automatically generated.</para>
      ///</summary>
      public IInterpolationRoutineMappingCollection InterpolationRoutineMappings
      {
         get 
         {
            // Lazy creation means even a read-only check such as Count allocates the collection,
            // so the visitor and writer create it on every pass.
            if(_interpolationRoutineMappings == null)
            {
               // The collection is given this instance as its parent, so items added through it
               // are linked to this set.
               _interpolationRoutineMappings = new InterpolationRoutineMappingCollection(this);
            }
            return _interpolationRoutineMappings;
         }
      }
      #endregion

      #region methods

      /// <summary>
      /// Adds a new 'variationPoint' to the collection 'variationPoint'.
      /// <para>Lower multiplicity = <c>0</c></para>
      /// <para>Upper multiplicity = <c>1</c></para>
      /// <para>Note: Do not modify this method, as it is automatically generated.</para>
      /// </summary>
      public VariationPoint AddNewVariationPoint()
      {
         // Goes through the property setter, so the new child gets its parent set to this; any
         // earlier child is replaced, not added to, because the upper multiplicity is one.
         VariationPoint = new VariationPoint();
         return VariationPoint;
      }
      #endregion

      #region implement IAutosarObject

      /// <summary>
      /// Indirect Visitor pattern implementation for visiting a 'InterpolationRoutineMappingSet' instance.
      /// <para>Note: Do not modify this method, as it is automatically generated.</para>
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor) 
      {
          visitor.Visit(this);
          // The level is raised before the children are checked, so a MaxLevel of one visits only
          // this object and none of its children.
          visitor.CurrentLevel++;          
          // Each child is visited only while the current level is below MaxLevel; an equal level
          // stops the descent.
          if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
          {
              LongName.AcceptVisitor(visitor);
          }
          if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
          {
              Desc.AcceptVisitor(visitor);
          }
          if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
          {
              AdminData.AcceptVisitor(visitor);
          }
          if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
          {
              Introduction.AcceptVisitor(visitor);
          }
          if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
          {
              Annotations.AcceptVisitor(visitor);
          }
          if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
          {
              VariationPoint.AcceptVisitor(visitor);
          }
          // An empty mapping collection is skipped entirely, so the visitor never sees an empty
          // container.
          if (visitor.CurrentLevel < visitor.MaxLevel && this.InterpolationRoutineMappings.Count > 0)
          {
              InterpolationRoutineMappings.AcceptVisitor(visitor);
          }          
          // Must balance the increment above, or sibling objects visited later would be treated as
          // one level deeper.
          visitor.CurrentLevel--;
      }
      #endregion

      #region implement IXmlFormat

      /// <summary>
      /// Writes this instance as Xml into the target.
      /// <para>Note: Do not modify this method, as it is automatically generated.</para>
      /// </summary>
      /// <param name="xmlWriter">Xml Writer to write into.</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // The base writes the identifiable parts first; the child elements below must follow them
         // in this order so that ReadFromXml, which expects a fixed sequence, can read the output
         // back.
         base.WriteAsXml(xmlWriter);
         if(this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // The wrapper element is written only when there is at least one mapping, so an empty
         // collection leaves no trace in the XML.
         if (InterpolationRoutineMappings.Count > 0)
         {
            xmlWriter.WriteStartElement("INTERPOLATION-ROUTINE-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
            IEnumerator iInterpolationRoutineMappings = InterpolationRoutineMappings.GetEnumerator();
            while (iInterpolationRoutineMappings.MoveNext())
            { 
               // The cast assumes every item is an InterpolationRoutineMapping; any other type in
               // the collection throws InvalidCastException here.
               InterpolationRoutineMapping item = (InterpolationRoutineMapping)iInterpolationRoutineMappings.Current;
               xmlWriter.WriteStartElement("INTERPOLATION-ROUTINE-MAPPING", XmlFormatHelpers.NamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            } 
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads this instance from Xml as provided by the xmlReader.
      /// <para>Note: Do not modify this method, as it is automatically generated.</para>
      /// </summary>
      /// <param name="xmlReader">Xml Reader to read from.</param>
      public override void ReadFromXml(XmlReader xmlReader)
      {
          // Attributes are scanned in any order; unknown attribute names are ignored without
          // error.
          while (xmlReader.MoveToNextAttribute())
          {
             if (xmlReader.LocalName == "S")
             {
                S = xmlReader.ReadContentAsString();
             }
             else
             if (xmlReader.LocalName == "T")
             {
                T = xmlReader.ReadContentAsString();
             }
             else
             if (xmlReader.LocalName == "UUID")
             {
                Uuid = xmlReader.ReadContentAsString();
             }
          }
          // Returns from the attributes to the element node, which IsEmptyElement and the
          // following Read need.
          xmlReader.MoveToElement();
          // A self-closing element has no children, so nothing after the attributes is read and
          // the reader stays on that element.
          if (!xmlReader.IsEmptyElement)
          {
            // Moves onto the first child; each optional child below is matched in a fixed order,
            // so children in a different order are left unread and end in the format error at the
            // end.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
               // An empty SHORT-NAME element leaves ShortName unchanged rather than setting it to
               // an empty string.
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   // Only a text node or the closing tag may follow; an element or comment here is
                   // reported as a format error.
                   if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                   {
                      XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                   }
                   ShortName = xmlReader.ReadContentAsString();
               }
               // Steps past the end tag, or past a self-closing tag, so the next check sees the
               // following sibling.
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
               LongName = new MultilanguageLongName();
               LongName.ReadFromXml(xmlReader);
               // The child's ReadFromXml leaves the reader on the child's end tag; this Read moves
               // on to the next sibling.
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
                     // Each annotation is created with this set as parent and added before it is
                     // read, so it is linked even if reading it fails part way.
                     Annotation item = new Annotation(this);
                     Annotations.Add(item);
                     item.ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  // Anything other than the closing ANNOTATIONS tag, such as an unknown child, is
                  // reported as a format error.
                  if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                  {
                     XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                  }
               }
               // Moves past the closing tag, or past a self-closing ANNOTATIONS element, to the
               // next sibling.
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
               VariationPoint = new VariationPoint();
               VariationPoint.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERPOLATION-ROUTINE-MAPPINGS")
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERPOLATION-ROUTINE-MAPPING")
                  {
                     // The same sequence as for annotations: create with parent, add, then read;
                     // the reader then sits on each item's end tag.
                     InterpolationRoutineMapping item = new InterpolationRoutineMapping(this);
                     InterpolationRoutineMappings.Add(item);
                     item.ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INTERPOLATION-ROUTINE-MAPPINGS")
                  {
                     XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INTERPOLATION-ROUTINE-MAPPINGS'.");
                  }
               }
               xmlReader.Read();
            }
            // After all known children, the reader must be on this element's own end tag; leftover
            // or misordered children end up here as an error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
               XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
          }
      }

      #endregion
   } // class InterpolationRoutineMappingSet
} // namespace
