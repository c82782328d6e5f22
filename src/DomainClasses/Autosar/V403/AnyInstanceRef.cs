/*
 * Describes a reference to a model instance as an ordered chain of context references plus one
 * target reference, and writes and reads that chain as XML. Both members are created on first
 * access with this object as parent, so neither is ever null. Context references are serialized as
 * repeated CONTEXT-ELEMENT-REF elements without a wrapper, in list order and before TARGET-REF.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// This meta-class represents the ability to refer to any instance in a specific context.
   /// </summary>
   public class AnyInstanceRef : AutosarObject, IAnyInstanceRef 
   {
      private IAtpFeatureObjectRefCollection _contextElementRefs;
      private AtpFeatureObjectRef _targetRef;

      #region Constructors

      public AnyInstanceRef()
      {
      }

      public AnyInstanceRef( IAutosarObjectBase parent ) : base( parent )
      {
      }

      #endregion

      #region IAnyInstanceRef Members

      /// <summary>
      /// This specifies the context in which the target can be found by traversing the local AUTOSAR model.
      /// </summary>
      public IAtpFeatureObjectRefCollection ContextElementRefs
      {
         get
         {
            // Created on first access with this object as parent. Its list order is the order in
            // which context elements are written and read.
            if ( _contextElementRefs == null )
            {
               _contextElementRefs = new AtpFeatureObjectRefCollection( this );
            }
            return _contextElementRefs;
         }
      }

      /// <summary>
      /// This specifies the target instance that the redirection is pointing to.
      /// </summary>
      public AtpFeatureObjectRef TargetRef
      {
         get
         {
            if ( _targetRef == null )
            {
               _targetRef = new AtpFeatureObjectRef( this );
            }
            return _targetRef;
         }
      }

      #endregion

      public override void AcceptVisitor( IVisitor visitor )
      {
         visitor.Visit<AnyInstanceRef>( this );

         visitor.CurrentLevel++;
         // The context list is visited only when non-empty. TargetRef, which its getter always
         // creates, is visited whenever the level allows.
         if ( visitor.CurrentLevel < visitor.MaxLevel && ContextElementRefs.Count > 0 )
         {
            ContextElementRefs.AcceptVisitor( visitor );
         }
         if ( visitor.CurrentLevel < visitor.MaxLevel && TargetRef != null )
         {
            TargetRef.AcceptVisitor( visitor );
         }
         visitor.CurrentLevel--;
      }

      public override void WriteAsXml( XmlWriter xmlWriter )
      {
         base.WriteAsXml( xmlWriter );

         // ContextElementRefs [+]
         if ( ContextElementRefs.Count > 0 )
         {
            // Unlike wrapped collections, each item goes directly under this element, which
            // matches the unwrapped read loop below.
            foreach ( AtpFeatureObjectRef item in ContextElementRefs )
            {
               xmlWriter.WriteStartElement( "CONTEXT-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl );
               item.WriteAsXml( xmlWriter );
               xmlWriter.WriteEndElement();
            }
         }

         // TargetRef [1]
         if ( TargetRef != null && !String.IsNullOrEmpty( TargetRef.TargetPath ) )
         {
            // A target without a path writes nothing, so an untouched TargetRef leaves no element
            // in the output.
            xmlWriter.WriteStartElement( "TARGET-REF", XmlFormatHelpers.NamespaceUrl );
            TargetRef.WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadFromXml( XmlReader xmlReader )
      {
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
         if ( xmlReader.IsEmptyElement )
         {
            return;
         }
         xmlReader.Read();

         // ContextElementRefs [0..*]
         while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-ELEMENT-REF" )
         {
            // Each CONTEXT-ELEMENT-REF is read into a new reference appended to the list, so XML
            // order becomes list order. The loop stops at the first node of any other kind.
            AtpFeatureObjectRef item = new AtpFeatureObjectRef( this );
            ContextElementRefs.Add( item );
            item.ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         // TargetRef [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-REF" )
         {
            // Reads into the lazily created TargetRef instead of replacing it.
            TargetRef.ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         // Any element other than context references followed by an optional TARGET-REF leaves the
         // reader off the end tag and triggers the format error handler.
         if ( xmlReader.NodeType != XmlNodeType.EndElement )
         {
            XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected." );
         }
      }
   }
}
