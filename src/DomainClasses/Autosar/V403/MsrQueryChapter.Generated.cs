using System;
using System.Linq;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml; // For XmlWriter and XmlReader

namespace torneTec.DomainClasses.Autosar.V403
{
#pragma warning disable 1591
   
   // --- Document MSR-QUERY-CHAPTER ---

   [System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "1.0.0")]
   public class MsrQueryChapter : AutosarObject, IMsrQueryChapter, IChapterModel_ChoiceItem, IChapterOrMsrQuery_ChoiceItem, IChapter_ChoiceItem, IPredefinedChapter_ChoiceItem
   {
      // NOTE: this constructor can only be used if this instance is later embedded in an ARXML document!
      public MsrQueryChapter()
      {
      }

      public MsrQueryChapter(IAutosarObjectBase parent) : base(parent)
      {
      }

      // Attributes

      // optional attribute SI  
      private System.String _si;

      public System.String Si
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

      // optional attribute VIEW  
      private System.String _view;

      public System.String View
      {
         get
         {
            return _view;
         }
         set
         {
            if (!DomainClassHelpers.CheckViewTokensFacets(value))
            {
               throw new AutosarArgumentOutOfRangeException("The value for property MsrQueryChapter.View is invalid or out of range.");
            }
            _view = value;
         }
      }
      
      // Enums for properties of simple type nn:ChapterEnum_Break 
      
      // optional property Break
      private ChapterEnumBreak _break;
      private bool _hasBreak;
      
      public ChapterEnumBreak Break
      { 
         get
         { 
            if (!HasBreak)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'MsrQueryChapter.Break' failed. A value must be assigned first.");
            }
            return _break;
         }
         set
         {
            _break = value;
            HasBreak = true;
         }
      }
      
      public bool HasBreak
      {
         get
         {
            return _hasBreak;
         }
         set
         {
            _hasBreak = value;
         }
      }
      
      // Enums for properties of simple type nn:KeepWithPrevious 
      
      // optional property KeepWithPrevious
      private KeepWithPreviousEnum _keepWithPrevious;
      private bool _hasKeepWithPrevious;
      
      public KeepWithPreviousEnum KeepWithPrevious
      { 
         get
         { 
            if (!HasKeepWithPrevious)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'MsrQueryChapter.KeepWithPrevious' failed. A value must be assigned first.");
            }
            return _keepWithPrevious;
         }
         set
         {
            _keepWithPrevious = value;
            HasKeepWithPrevious = true;
         }
      }
      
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
      
      // Document Properties

      private MsrQueryProps _msrQueryProps;

      public MsrQueryProps MsrQueryProps
      {
         get
         {
            return _msrQueryProps;
         }
         set
         {
            _msrQueryProps = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      public MsrQueryProps AddNewMsrQueryProps()
      {
         this.MsrQueryProps = new MsrQueryProps();
         return this.MsrQueryProps;
      }

      private MsrQueryResultChapter _msrQueryResultChapter;

      public MsrQueryResultChapter MsrQueryResultChapter
      {
         get
         {
            return _msrQueryResultChapter;
         }
         set
         {
            _msrQueryResultChapter = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      public MsrQueryResultChapter AddNewMsrQueryResultChapter()
      {
         this.MsrQueryResultChapter = new MsrQueryResultChapter();
         return this.MsrQueryResultChapter;
      }

      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         visitor.CurrentLevel++;

         if (visitor.CurrentLevel < visitor.MaxLevel && this.MsrQueryProps != null)
         {
            this.MsrQueryProps.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && this.MsrQueryResultChapter != null)
         {
            this.MsrQueryResultChapter.AcceptVisitor(visitor);
         }
         visitor.CurrentLevel--;
      }


      /// <summary>
      /// Saves the document to an XmlWriter.
      /// </summary>
      /// <param name="xmlWriter">XmlWriter to write to</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);

         if (this.Si != null)
         {
            xmlWriter.WriteStartAttribute("SI");
            xmlWriter.WriteString(this.Si);
            xmlWriter.WriteEndAttribute();
         }
         if (this.View != null)
         {
            xmlWriter.WriteStartAttribute("VIEW");
            xmlWriter.WriteString(this.View);
            xmlWriter.WriteEndAttribute();
         }
         
         if (this.HasBreak)
         {
            xmlWriter.WriteStartAttribute("BREAK");
            xmlWriter.WriteString(this.Break.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         }
         if (this.HasKeepWithPrevious)
         {
            xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
            xmlWriter.WriteString(this.KeepWithPrevious.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         }
         if (this.MsrQueryProps != null)
         {
            xmlWriter.WriteStartElement("MSR-QUERY-PROPS", XmlFormatHelpers.NamespaceUrl);
            this.MsrQueryProps.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (this.MsrQueryResultChapter != null)
         {
            xmlWriter.WriteStartElement("MSR-QUERY-RESULT-CHAPTER", XmlFormatHelpers.NamespaceUrl);
            this.MsrQueryResultChapter.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the document from an XmlReader.
      /// </summary>
      /// <param name="xmlReader">XmlReader to read from</param>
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
               this.Break = (ChapterEnumBreak)Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
            else if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
            {
               this.KeepWithPrevious = (KeepWithPreviousEnum)Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
         }
         xmlReader.MoveToElement();
         
         if (xmlReader.IsEmptyElement)
         {
            return;
         }
         xmlReader.Read();

         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "MSR-QUERY-PROPS")
            {
               this.MsrQueryProps = new MsrQueryProps();
               this.MsrQueryProps.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
         }

         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "MSR-QUERY-RESULT-CHAPTER")
            {
               this.MsrQueryResultChapter = new MsrQueryResultChapter();
               this.MsrQueryResultChapter.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
         }

         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
   }
#pragma warning restore 1591
}
