using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// This meta-class allows expressing
   /// an explicit list of EvaluatedVariant that are valid (positive variation) or
   /// invalid (negative variation) for a list of elements.
   /// All Elements referenced share the same VariationPoint.
   /// 
   /// Tags:
   /// atp.Status=candidate
   /// atp.Splitkey=EvaluatedVariantSet.shortName
   /// </summary>
   public class EvaluatedVariantSet : AutosarIdentifiableObject, IEvaluatedVariantSet, IArPackage_Element
   {
      private VariationPoint _variationPoint;
      private string _approvalStatus;
      private ICollectableElementObjectRefCollection _evaluatedElementRefs;
      private IPredefinedVariantObjectRefCollection _evaluatedVariantRefs;

      #region Constructors 

      /// <summary>
      /// Constructor of EvaluatedVariantSet
      /// </summary>
      public EvaluatedVariantSet()
      {
      }

      /// <summary>
      /// Constructor of EvaluatedVariantSet
      /// </summary>
      /// <param name="parent"></param>
      public EvaluatedVariantSet(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Constructor of EvaluatedVariantSet
      /// </summary>
      /// <param name="shortName"></param>
      public EvaluatedVariantSet(string shortName) : base(shortName)
      {
      }

      #endregion Constructors

      #region EvaluatedVariantSet interface implementation

      /// <summary>
      /// This is the condition under which the element is variable, e.g. it can be included
      /// in a post-build loadable variant or only exist in certain system variants.
      /// 
      /// Tags:
      /// atp.Status=candidate
      /// </summary>
      public VariationPoint VariationPoint
      {
         get { return _variationPoint; }
         set
         {
            _variationPoint = value;
            if(value != null)
            {
               // Re-parents the assigned point to this object; assigning null clears the field and
               // leaves the old point's parent unchanged.
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// The role of this is to allow for the separate management of model
      /// artifacts that have approval o
      /// </summary>
      public string ApprovalStatus
      {
         get { return _approvalStatus; }
         set { _approvalStatus = value; }
      }

      /// <summary>
      /// Reference to the element that depends on this EvaluatedVariantSet.
      /// </summary>
      public ICollectableElementObjectRefCollection EvaluatedElementRefs
      {
         get
         {
            if(_evaluatedElementRefs == null)
            {
               // Created on first read, so the property never returns null and callers and the
               // writer can test Count directly.
               _evaluatedElementRefs = new CollectableElementObjectRefCollection(this);
            }
            return _evaluatedElementRefs;
         }
      }

      /// <summary>
      /// Reference to the variant(s) that is lhe list of
      /// PredefinedVariants used in this EvaluatedVariantSet.
      /// </summary>
      public IPredefinedVariantObjectRefCollection EvaluatedVariantRefs
      {
         get
         {
            if(_evaluatedVariantRefs == null)
            {
               // Created on first read like EvaluatedElementRefs, so Count is always safe to
               // query.
               _evaluatedVariantRefs = new PredefinedVariantObjectRefCollection(this);
            }
            return _evaluatedVariantRefs;
         }
      }

      /// <summary>
      /// Creates a new instance of VariationPoint as child of this object.
      /// </summary>
      /// <returns>Created VariationPoint instance</returns>
      public VariationPoint AddNewVariationPoint()
      {
         // Goes through the property setter so the new point gets this object as its parent.
         VariationPoint = new VariationPoint();
         return VariationPoint;
      }

      #endregion EvaluatedVariantSet interface implementation

      #region IAutosarObject interface implementation 

      /// <summary>
      /// AcceptVisitor
      /// 
      /// </summary> 
      /// <param name="visitor"></param>
      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         // Each child is visited one level deeper, and the level is checked again before every
         // child, so MaxLevel cuts off the walk at a fixed depth. The decrement must stay paired
         // with this increment or later siblings would be visited at the wrong level.
         visitor.CurrentLevel++;
         if((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null)) LongName.AcceptVisitor(visitor);
         if((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null)) Desc.AcceptVisitor(visitor);
         if((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null)) AdminData.AcceptVisitor(visitor);
         if((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null)) Introduction.AcceptVisitor(visitor);
         if((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0)) Annotations.AcceptVisitor(visitor);
         if((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null)) VariationPoint.AcceptVisitor(visitor);
         // Reading EvaluatedElementRefs here creates an empty collection if none existed.
         if((visitor.CurrentLevel < visitor.MaxLevel) && (EvaluatedElementRefs.Count > 0)) EvaluatedElementRefs.AcceptVisitor(visitor);
         if((visitor.CurrentLevel < visitor.MaxLevel) && (EvaluatedVariantRefs.Count > 0)) EvaluatedVariantRefs.AcceptVisitor(visitor);
         visitor.CurrentLevel--;
      }

      #endregion IAutosarObject interface implementation 

      #region IXmlFormat interface implementation

      /// <summary>
      /// Writes the Xml representation of this object to the specified XmlWriter.
      /// </summary>
      /// <param name="xmlWriter">Used XmlWriter</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // The base writes the identifiable header elements first; the order below must match the
         // order ReadFromXml expects, because the reader accepts each child only at its fixed
         // position.
         base.WriteAsXml(xmlWriter);
         
         // Write VARIATION-POINT element
         if(VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // End of VARIATION-POINT
         }

         // Write APPROVAL-STATUS element
         if(_approvalStatus != null) 
         {
            xmlWriter.WriteStartElement("APPROVAL-STATUS", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(ApprovalStatus);
            xmlWriter.WriteEndElement(); // End of APPROVAL-STATUS
         }

         // Write EVALUATED-ELEMENT-REFS element
         if(EvaluatedElementRefs.Count > 0) 
         {
            xmlWriter.WriteStartElement("EVALUATED-ELEMENT-REFS", XmlFormatHelpers.NamespaceUrl);
            foreach (CollectableElementObjectRef myEvaluatedElementRef  in  EvaluatedElementRefs)
            {
               xmlWriter.WriteStartElement("EVALUATED-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
               myEvaluatedElementRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement(); // End of EVALUATED-ELEMENT-REF
            }
            xmlWriter.WriteEndElement(); // End of EVALUATED-ELEMENT-REFS
         }

         // Write EVALUATED-VARIANT-REFS element
         if(EvaluatedVariantRefs.Count > 0) 
         {
            xmlWriter.WriteStartElement("EVALUATED-VARIANT-REFS", XmlFormatHelpers.NamespaceUrl);
            foreach (PredefinedVariantObjectRef myEvaluatedVariantRef  in  EvaluatedVariantRefs)
            {
               xmlWriter.WriteStartElement("EVALUATED-VARIANT-REF", XmlFormatHelpers.NamespaceUrl);
               myEvaluatedVariantRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement(); // End of EVALUATED-VARIANT-REF
            }
            xmlWriter.WriteEndElement(); // End of EVALUATED-VARIANT-REFS
         }
      }

      /// <summary>
      /// Reads the Xml representation of this object from the specified XmlReader.
      /// </summary>
      /// <param name="xmlReader">Used XmlReader</param>
      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Read all existing attributes
         while(xmlReader.MoveToNextAttribute())
         {
            // Unknown attributes are skipped silently.
            if(xmlReader.LocalName == "S") 
            { 
               S = xmlReader.ReadContentAsString(); 
            }
            else if(xmlReader.LocalName == "T") 
            { 
               T = xmlReader.ReadContentAsString(); 
            }
            else if(xmlReader.LocalName == "UUID") 
            { 
               Uuid = xmlReader.ReadContentAsString(); 
            }
         }
         
         // if this object isn't an empty element...
         xmlReader.MoveToElement();
         // A self-closing element has no children, so every property stays at its default.
         if(xmlReader.IsEmptyElement) return; 

         // Moves past the start tag. Each block below leaves the reader on the node after its
         // element, so an element found out of order is not matched and ends in the final
         // EndElement check.
         xmlReader.Read();

         // Read SHORT-NAME child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // An empty text such as <SHORT-NAME></SHORT-NAME> places the reader on the
               // EndElement, which is allowed and reads as an empty string.
               if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               ShortName = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
            
         // Read LONG-NAME child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
         {
            LongName = new MultilanguageLongName();
            LongName.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read DESC child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
         {
            Desc = new MultiLanguageOverviewParagraph();
            Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read CATEGORY child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
         {
            if(!xmlReader.IsEmptyElement) 
            { 
               xmlReader.Read();
               if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               Category = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         // Read ADMIN-DATA child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
         {
            AdminData = new AdminData();
            AdminData.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
            
         // Read INTRODUCTION child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
         {
            Introduction = new DocumentationBlock();
            Introduction.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read ANNOTATIONS child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();

               while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
               {
                  Annotation myAnnotation = new Annotation(this);
                  // The annotation is added before it is read, so it is already in the collection
                  // if reading it fails.
                  Annotations.Add(myAnnotation);
                  myAnnotation.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // Any other element inside ANNOTATIONS stops the loop and is reported here.
               if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
               }
            }
            xmlReader.Read();
         }

         // Read VARIATION-POINT child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            VariationPoint = new VariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read APPROVAL-STATUS child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPROVAL-STATUS")
         {
            if(!xmlReader.IsEmptyElement) 
            { 
               xmlReader.Read();
               if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               ApprovalStatus = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // Read EVALUATED-ELEMENT-REFS child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVALUATED-ELEMENT-REFS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();

               while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVALUATED-ELEMENT-REF")
               {
                  CollectableElementObjectRef myCollectableElementObjectRef = new CollectableElementObjectRef(this);
                  // Added before reading, as with annotations, so a partly read reference stays in
                  // the collection.
                  EvaluatedElementRefs.Add(myCollectableElementObjectRef);
                  myCollectableElementObjectRef.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "EVALUATED-ELEMENT-REFS")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'EVALUATED-ELEMENT-REFS'.");
               }
            }
            xmlReader.Read();
         }
         // Read EVALUATED-VARIANT-REFS child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVALUATED-VARIANT-REFS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();

               while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVALUATED-VARIANT-REF")
               {
                  PredefinedVariantObjectRef myPredefinedVariantObjectRef = new PredefinedVariantObjectRef(this);
                  EvaluatedVariantRefs.Add(myPredefinedVariantObjectRef);
                  myPredefinedVariantObjectRef.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "EVALUATED-VARIANT-REFS")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'EVALUATED-VARIANT-REFS'.");
               }
            }
            xmlReader.Read();
         }

         // Anything left over, such as an unknown or misplaced child, ends up here as a format
         // error.
         if(xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }

      #endregion IXmlFormat interface implementation
   }
}
