namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;

   ///<summary>
   ///Implementation of 'InvalidationPolicy' for AUTOSAR Version 4.3.0.
   ///<para>Package:<c>M2::AUTOSARTemplates::SystemTemplate::Mapping</c></para>
   ///<para>Note: Do not modify the contents of this file, as it is automatically generated.</para>
   /// </summary>
   public class InvalidationPolicy : AutosarObject, IInvalidationPolicy
   {
      /// <summary>
      /// Created on first access by the getter, so the property never returns null.
      /// </summary>
      private VariableDataPrototypeObjectRef _dataElementRef;
      /// <summary>
      /// Meaningful only while _hasHandleInvalid is true; its default value alone does not count as
      /// set.
      /// </summary>
      private HandleInvalidEnum _handleInvalid;
      /// <summary>
      /// Tracks whether HandleInvalid was assigned, because an enum field cannot be null.
      /// </summary>
      private bool _hasHandleInvalid;

      #region ctor

      /// <summary>
      /// Initializes a new instance of the <see cref="InvalidationPolicy"/> class.
      /// <para>Note: Do not modify this constructor, as it is automatically generated.</para>
      /// </summary>
      public InvalidationPolicy() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="InvalidationPolicy"/> class.
      /// <para>Note: Do not modify this constructor, as it is automatically generated.</para>
      /// </summary>
      /// <param name="parent">Parent of this instance.</param>
      public InvalidationPolicy(IAutosarObjectBase parent) : base(parent)
      {
      }
      #endregion

      #region properties

      /// <summary>
      /// 
      /// <para>Lower multiplicity = <c>0</c>, upper multiplicity = <c>1</c></para>
      /// <para>Input-Type of setter = <c>VariableDataPrototypeObjectRef</c>, input-type of getter = <c>VariableDataPrototypeObjectRef</c>.</para>
      /// <para>Xml-PathName = <c>DATA-ELEMENT-REF</c></para>
      ///<para>Note: Do not modify this property, as it is automatically generated.</para>
      ///</summary>
      public VariableDataPrototypeObjectRef DataElementRef
      {
         get 
         {
            if(_dataElementRef == null)
            {
               _dataElementRef = new VariableDataPrototypeObjectRef(this);
            }
            return _dataElementRef;
         }
      }

      /// <summary>
      /// The handling of invalidation policy. It can be overwritten or kept.
      /// <para>Lower multiplicity = <c>0</c>, upper multiplicity = <c>1</c>.</para>
      /// <para>Input-Type of setter = <c>HandleInvalidEnum</c>, input-type of getter = <c>HandleInvalidEnum</c>.</para>
      /// <para>Xml-PathName = <c>HANDLE-INVALID</c></para>
      /// <para>Note: Do not modify this property, as it is automatically generated.</para>
      /// </summary>
      /// <exception cref="AutosarPropertyValueNotSetException">InvalidationPolicy.HandleInvalid has no value.</exception>
      public HandleInvalidEnum HandleInvalid
      {
         get 
         {
            // Reading an unset value throws rather than returning the enum default, so callers
            // should test HasHandleInvalid first.
            if(!HasHandleInvalid)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'InvalidationPolicy.HandleInvalid' failed. A value must be assigned first.");
            }
            return _handleInvalid; 
         }
         set 
         { 
            _handleInvalid = value;
            // Any assignment marks the value as present, including the enum's default value.
            HasHandleInvalid = true;
         }
      }

      /// <summary>
      /// Returns if property HandleInvalid has a value assigned.
      /// <para>Lower multiplicity = <c>0</c>, upper multiplicity = <c>1</c>.</para>
      /// <para>Note: Do not modify this property, as it is automatically generated.</para>
      /// </summary>
      public bool HasHandleInvalid
      {
         get { return _hasHandleInvalid; }
         // Setting this to false makes the value count as unset again without clearing the stored
         // enum, so the getter throws and the writer skips it.
         set { _hasHandleInvalid = value; }
      }
      #endregion

      #region implement IAutosarObject

      /// <summary>
      /// Indirect Visitor pattern implementation for visiting a 'InvalidationPolicy' instance.
      /// <para>Note: Do not modify this method, as it is automatically generated.</para>
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor) 
      {
          visitor.Visit(this);
          visitor.CurrentLevel++;          
          // DataElementRef is created lazily and is never null here, so the reference is always
          // visited while the depth allows.
          if (visitor.CurrentLevel < visitor.MaxLevel && this.DataElementRef != null)
          {
              DataElementRef.AcceptVisitor(visitor);
          }          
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
         base.WriteAsXml(xmlWriter);
         // A reference with an empty or null target path is not written, so an untouched lazily
         // created reference leaves no element.
         if (DataElementRef != null && !string.IsNullOrEmpty(DataElementRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
            DataElementRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.HasHandleInvalid)
         {
            xmlWriter.WriteStartElement("HANDLE-INVALID", XmlFormatHelpers.NamespaceUrl);
            // Enum member names use underscores where the XML uses hyphens; ReadFromXml reverses
            // this.
            xmlWriter.WriteString(HandleInvalid.ToString().Replace("_", "-"));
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
          // Only the S and T attributes are taken; any other attribute is ignored.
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
          }
          xmlReader.MoveToElement();
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
            {
               // Reads into the lazily created reference rather than a new one, so data already
               // held in it is overwritten in place.
               DataElementRef.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HANDLE-INVALID")
            {
               // An empty HANDLE-INVALID element leaves the value unset.
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                   {
                      XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                   }
                   // Hyphens become underscores to match the enum member names; Enum.Parse throws
                   // on an empty string or an unknown name.
                   HandleInvalid = (HandleInvalidEnum)Enum.Parse(typeof(HandleInvalidEnum), xmlReader.ReadContentAsString().Replace("-","_"));
               }
               xmlReader.Read();
            }
            // Missing, extra or misordered children leave the reader off the end tag and are
            // reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
               XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
          }
      }

      #endregion
   } // class InvalidationPolicy
} // namespace
