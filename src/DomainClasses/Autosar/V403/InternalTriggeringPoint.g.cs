#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>
   /// This element may be used to describe the timing of simulated ISignalIPdus or ISignalGroups by the repetition period.
   /// </summary>
   public class  InternalTriggeringPoint : AutosarIdentifiableObject, IInternalTriggeringPoint
   {
      private SwImplPolicyEnum _swImplPolicy;
      private bool _hasSwImplPolicy;
      private VariationPoint _variationPoint;
      public InternalTriggeringPoint()
      {
      }
      public InternalTriggeringPoint(IAutosarObjectBase parent) : base(parent)
      {
      }
      public InternalTriggeringPoint(System.String shortName) : base(shortName)
      {
      }
      /// <summary>
      /// Optional property in R4.0. Must not be used.
      /// </summary>
      public SwImplPolicyEnum SwImplPolicy
      {
         get
         {
            if (!HasSwImplPolicy)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'InternalTriggeringPoint.SwImplPolicy' failed. A value must be assigned first.");
            }
            return _swImplPolicy;
         }
         set
         {
            _swImplPolicy = value;
            this.HasSwImplPolicy = true;
         }
      }
      /// <summary>
      /// Gets or sets the flag for optional property SwImplPolicy.
      /// </summary>
      public bool HasSwImplPolicy
      {
         get
         {
            return _hasSwImplPolicy;
         }
         set
         {
            _hasSwImplPolicy = value;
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
         VariationPoint = new VariationPoint();
         return VariationPoint;
      }
      /// <summary>
      /// Implement the visitor pattern for this instance.
      /// </summary>
      /// <param name="visitor">Visitor object.</param>
      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         visitor.CurrentLevel++;
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
         {
            LongName.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
         {
            Desc.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null))
         {
            AdminData.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
         {
            Introduction.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
         {
            Annotations.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null))
         {
            VariationPoint.AcceptVisitor(visitor);
         }
         visitor.CurrentLevel--;
      }
      /// <summary>
      /// Write subordinates elements of the Autosar object to the given System.Xml.XmlWriter object.
      /// </summary>
      /// <param name="xmlWriter">System.Xml.XmlWriter object.</param>
      /// <remarks>Method is executed by WriteAsXml() method.</remarks>
      public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);
         if (this.HasSwImplPolicy)
         {
            xmlWriter.WriteStartElement("SW-IMPL-POLICY", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.SwImplPolicy.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      /// <summary>
      /// Reads from an XML format including subordinates elements.
      /// </summary>
      /// <param name="xmlReader">XML format stream reader.</param>
      public override void ReadFromXml(System.Xml.XmlReader xmlReader)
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
            else if (xmlReader.LocalName == "UUID")
            {
               Uuid = xmlReader.ReadContentAsString();
            }
         }
         xmlReader.MoveToElement();
         if (xmlReader.IsEmptyElement)
         {
            return;
         }
         xmlReader.Read();
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME")))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)))
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               ShortName = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME")))
         {
            LongName = new MultilanguageLongName();
            LongName.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DESC")))
         {
            Desc = new MultiLanguageOverviewParagraph();
            Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY")))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)))
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               Category = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA")))
         {
            AdminData = new AdminData();
            AdminData.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION")))
         {
            Introduction = new DocumentationBlock();
            Introduction.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS")))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION")))
               {
                  Annotation item = new Annotation(this);
                  this.Annotations.Add(item);
                  item.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (!(((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "ANNOTATIONS"))))
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
               }
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SW-IMPL-POLICY")))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)))
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               SwImplPolicy = ((SwImplPolicyEnum)(Enum.Parse(typeof(SwImplPolicyEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")))
         {
            VariationPoint = new VariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
   }
}
#pragma warning restore 1591
