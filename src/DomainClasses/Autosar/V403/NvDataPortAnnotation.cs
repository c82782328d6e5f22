using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Description:Specifies an annotation targeting a VariableDataPrototype within an NvDataInterface. This type of
   /// annotation is used to describe the NonVolatile port on the level of a port interface.
   /// Tags:atp.recommendedPackage=NvDataPortAnnotations</summary>
   /// <remarks>Package: M2::AUTOSARTemplates::SystemTemplate::PortInterface::NvRelatedPortInterface::NvDataInterface::NvDataPortAnnotation</remarks>
   public class NvDataPortAnnotation : AutosarObject, INvDataPortAnnotation
   {
      #region Private Members

	  /// <summary>
	  /// Optional; null means no LABEL element is written.
	  /// </summary>
	  private MultilanguageLongName _label;
	  private string _annotationOrigin;
      private DocumentationBlock _annotationText;
	  private VariableDataPrototypeObjectRef _variableRef;

      #endregion

      #region Constructors/Destructors

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      public NvDataPortAnnotation()
      {
      }

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      public NvDataPortAnnotation(IAutosarObjectBase parent)
         : base(parent)
      {
      }


      #endregion

      #region Public Members

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      /// <remarks>Tags:atp.Splitkey=label</remarks>
      public MultilanguageLongName Label
      {
         get
         {
            return _label;
         }
         set
         {
            _label = value;
            if( value!=null )
            {
               // The assigned label is re-parented to this annotation.
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      public string AnnotationOrigin
      {
         get
         {
            return _annotationOrigin;
         }
         set
         {
            _annotationOrigin = value;
         }
      }

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      public DocumentationBlock AnnotationText
      {
         get
         {
            return _annotationText;
         }
         set
         {
            _annotationText = value;
            if( value!=null )
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// No default behaviour is specified.
      /// </summary>
      /// <remarks>(R) Condition: Pattern 3 or greater</remarks>
      public VariableDataPrototypeObjectRef VariableRef
      {
         get
         {
            if( _variableRef==null )
            {
               // Created on first access, so VariableRef is never null, and the visitor always
               // descends into it while the level allows.
               _variableRef = new VariableDataPrototypeObjectRef(this);
            }
            return _variableRef;
         }
      }

      /// <summary>
      /// Constructor to create a new nested element instance for property Label.
      /// </summary>
      public MultilanguageLongName AddNewLabel()
      {
         Label = new MultilanguageLongName();
         return Label;
      }

      /// <summary>
      /// Constructor to create a new nested element instance for property AnnotationText.
      /// </summary>
      public DocumentationBlock AddNewAnnotationText()
      {
         AnnotationText = new DocumentationBlock();
         return AnnotationText;
      }

      /// <summary>
      /// AcceptVisitor supports to iterate over all elements in an Autosar data model.
      /// </summary>
      /// <param name="visitor">visitor is an instance of a class implementing IVisitor.</param>
      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         visitor.CurrentLevel++;
         if( (visitor.CurrentLevel<visitor.MaxLevel) && (Label!=null) )
         {
            Label.AcceptVisitor(visitor);
         }
         if( (visitor.CurrentLevel<visitor.MaxLevel) && (AnnotationText!=null) )
         {
            AnnotationText.AcceptVisitor(visitor);
         }
         if( (visitor.CurrentLevel<visitor.MaxLevel) && (VariableRef!=null) )
         {
            VariableRef.AcceptVisitor(visitor);
         }
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Writes the object as XML.
      /// </summary>
      /// <param name="xmlWriter"></param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // The child order below has to match the forward-only order in ReadFromXml.
         base.WriteAsXml(xmlWriter);
         if( Label!=null )
         {
            xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.NamespaceUrl);
            Label.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Tested on the field so that only an assigned origin is written; an empty string still
         // produces an element.
         if( _annotationOrigin!=null )
         {
            xmlWriter.WriteStartElement("ANNOTATION-ORIGIN", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(AnnotationOrigin);
            xmlWriter.WriteEndElement();
         }
         if( AnnotationText!=null )
         {
            xmlWriter.WriteStartElement("ANNOTATION-TEXT", XmlFormatHelpers.NamespaceUrl);
            AnnotationText.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // A reference with no target path is treated as unset and is not written, even though
         // VariableRef always exists.
         if( (VariableRef!=null) && (!String.IsNullOrEmpty(VariableRef.TargetPath)) )
         {
            xmlWriter.WriteStartElement("VARIABLE-REF", XmlFormatHelpers.NamespaceUrl);
            VariableRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the XML representation of the object.
      /// </summary>
      /// <param name="xmlReader"></param>
      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Only the S and T attributes are read; any other attribute, including UUID, is ignored.
         while( xmlReader.MoveToNextAttribute() )
         {
            if( xmlReader.LocalName=="S" )
            {
               S = xmlReader.ReadContentAsString();
            }
            else if( xmlReader.LocalName=="T" )
            {
               T = xmlReader.ReadContentAsString();
            }
         }
         xmlReader.MoveToElement();

         // A self-closing annotation has no children, so the remaining reads are skipped.
         if( xmlReader.IsEmptyElement )
         {
            return;
         }

         xmlReader.Read();
         if( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="LABEL") )
         {
            Label = new MultilanguageLongName();
            Label.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="ANNOTATION-ORIGIN") )
         {
            if( !xmlReader.IsEmptyElement )
            {
                xmlReader.Read();
                if( (xmlReader.NodeType!=XmlNodeType.Text) && (xmlReader.NodeType!=XmlNodeType.EndElement) )
                {
                   XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                AnnotationOrigin = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="ANNOTATION-TEXT") )
         {
            AnnotationText = new DocumentationBlock();
            AnnotationText.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if( (xmlReader.NodeType==XmlNodeType.Element) && (xmlReader.LocalName=="VARIABLE-REF") )
         {
            // Reads into the lazily created reference object instead of replacing it, so its
            // parent stays this annotation.
            VariableRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Children have to appear in the order LABEL, ANNOTATION-ORIGIN, ANNOTATION-TEXT,
         // VARIABLE-REF; anything else leaves the reader off the end tag.
         if( xmlReader.NodeType!=XmlNodeType.EndElement )
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
      #endregion
   }

}
