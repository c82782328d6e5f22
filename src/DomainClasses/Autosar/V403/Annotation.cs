/*
 * Holds one generic annotation made of an optional label, origin string and text block, and reads
 * and writes it as XML content in that fixed order. Object-valued members are reparented to this
 * annotation when assigned. The visitor walk descends into the label and the text but not into the
 * origin string.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Specifies a generic annotation whose semantics is not part of the Autosar standard.
   /// </summary>
   public class Annotation : AutosarObject, IGeneralAnnotation 
   {
      private MultilanguageLongName _label;
      private string _annotationOrigin;
      private DocumentationBlock _annotationText;

      #region Constructors

      public Annotation()
      {
      }

      public Annotation( IAutosarObjectBase parent ) : base( parent )
      {
      }

      #endregion

      #region IGeneralAnnotation Members

      /// <summary>
      /// Multilanguage label that describes the annotation and its purpose.
      /// </summary>
      public MultilanguageLongName Label
      {
         get
         {
            return _label;
         }
         set
         {
            _label = value;
            if ( value != null )
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Specifies the origin of the annotation, e.g. the name of the tool that has created it.
      /// </summary>
      public string AnnotationOrigin
      {
         get
         {
            return _annotationOrigin;
         }
         set
         {
            // Stored as given, with no parent link. WriteAsXml writes the element whenever the
            // value is not null, so an empty string yields an empty ANNOTATION-ORIGIN element.
            _annotationOrigin = value;
         }
      }

      /// <summary>
      /// DocumentationBlock containing one or multiple multilanguage paragraph(s) containing the text of the
      /// annotation.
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
            if ( value != null )
            {
               value.ParentElement = this;
            }
         }
      }


      public MultilanguageLongName AddNewLabel()
      {
         // Replaces any existing label with a new, empty one, parented through the setter.
         Label = new MultilanguageLongName();
         return Label;
      }

      public DocumentationBlock AddNewAnnotationText()
      {
         AnnotationText = new DocumentationBlock();
         return AnnotationText;
      }

      #endregion

      public override void AcceptVisitor( IVisitor visitor )
      {
         visitor.Visit<Annotation>( this );

         // Children are visited one level down, and only while CurrentLevel is below MaxLevel; the
         // decrement restores the level for the caller.
         visitor.CurrentLevel++;
         if ( visitor.CurrentLevel < visitor.MaxLevel && Label != null )
         {
            Label.AcceptVisitor( visitor );
         }
         if ( visitor.CurrentLevel < visitor.MaxLevel && AnnotationText != null )
         {
            AnnotationText.AcceptVisitor( visitor );
         }
         visitor.CurrentLevel--;
      }

      public override void WriteAsXml( XmlWriter xmlWriter )
      {
         // The base content goes first, followed by label, origin and text, which is the only
         // order ReadFromXml accepts.
         base.WriteAsXml( xmlWriter );

         // Label [0..1]
         if ( Label != null )
         {
            xmlWriter.WriteStartElement( "LABEL", XmlFormatHelpers.NamespaceUrl );
            Label.WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }

         // AnnotationOrigin [0..1]
         if ( _annotationOrigin != null ) 
         {
            xmlWriter.WriteStartElement( "ANNOTATION-ORIGIN", XmlFormatHelpers.NamespaceUrl );
            xmlWriter.WriteString( AnnotationOrigin );
            xmlWriter.WriteEndElement();
         }

         // AnnotationText [0..1]
         if ( AnnotationText != null )
         {
            xmlWriter.WriteStartElement( "ANNOTATION-TEXT", XmlFormatHelpers.NamespaceUrl );
            AnnotationText.WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadFromXml( XmlReader xmlReader )
      {
         // Only the S and T attributes are taken; any other attribute is skipped.
         while ( xmlReader.MoveToNextAttribute() )
         {
            if ( xmlReader.LocalName == "S" )
            {
               S = xmlReader.ReadContentAsString();
            }
            else
            if ( xmlReader.LocalName == "T" )
            {
               T = xmlReader.ReadContentAsString();
            }
         }

         xmlReader.MoveToElement();
         // A self-closing element keeps only its attributes and leaves every child member as it
         // was.
         if ( xmlReader.IsEmptyElement )
         {
            return;
         }
         xmlReader.Read();

         // Label [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABEL" )
         {
            Label = new MultilanguageLongName();
            Label.ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         // AnnotationOrigin [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-ORIGIN" )
         {
            // A self-closing <ANNOTATION-ORIGIN/> leaves AnnotationOrigin unchanged. For a new
            // annotation that value is null, so writing it back omits the element.
            if ( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
               {
                  XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected." );
               }
               AnnotationOrigin = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         // AnnotationText [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-TEXT" )
         {
            AnnotationText = new DocumentationBlock();
            AnnotationText.ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         // Reached off an end tag when a child is unknown or out of order, because that element is
         // never consumed.
         if ( xmlReader.NodeType != XmlNodeType.EndElement )
         {
            XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected." );
         }
      }
   }
}
