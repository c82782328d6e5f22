namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;

   ///<summary>
   ///Implementation of 'IoHwAbstractionServerAnnotation' for AUTOSAR Version 4.3.0.
   ///<para>Package:<c>M2::AUTOSARTemplates::SystemTemplate::ExtensionPoints</c></para>
   ///<para>Note: Do not modify the contents of this file, as it is automatically generated.</para>
   /// </summary>
   public class IoHwAbstractionServerAnnotation : AutosarObject, IIoHwAbstractionServerAnnotation
   {
      /// <summary>
      /// Optional child; kept null until assigned, and assigning one sets its parent to this
      /// annotation.
      /// </summary>
      private MultilanguageLongName _label;
      private string _annotationOrigin;
      private DocumentationBlock _annotationText;
      private MultidimensionalTime _age;
      private ArgumentDataPrototypeObjectRef _argumentRef;
      /// <summary>
      /// Meaningful only while _hasBswResolution is true.
      /// </summary>
      private Double _bswResolution;
      private bool _hasBswResolution;
      private VariableDataPrototypeObjectRef _dataElementRef;
      private PortPrototypeObjectRef _failureMonitoringRef;
      private FilterDebouncingEnum _filteringDebouncing;
      private bool _hasFilteringDebouncing;
      private PulseTestEnum _pulseTest;
      private bool _hasPulseTest;

      #region ctor

      /// <summary>
      /// Initializes a new instance of the <see cref="IoHwAbstractionServerAnnotation"/> class.
      /// <para>Note: Do not modify this constructor, as it is automatically generated.</para>
      /// </summary>
      public IoHwAbstractionServerAnnotation() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="IoHwAbstractionServerAnnotation"/> class.
      /// <para>Note: Do not modify this constructor, as it is automatically generated.</para>
      /// </summary>
      /// <param name="parent">Parent of this instance.</param>
      public IoHwAbstractionServerAnnotation(IAutosarObjectBase parent) : base(parent)
      {
      }
      #endregion

      #region properties

      /// <summary>
      /// Reference to a label.
      /// <para>Lower multiplicity = <c>0</c>, upper multiplicity = <c>1</c></para>
      /// <para>Input-Type of setter = <c>MultilanguageLongName</c>, input-type of getter = <c>MultilanguageLongName</c>.</para>
      /// <para>Xml-PathName = <c>LABEL</c></para>
      ///</summary>
      public MultilanguageLongName Label
      {
         // Returns null when no label was assigned.
         get { return _label; }

         set 
         { 
            _label = value;
            // The parent link is set only for a non-null value; clearing the field leaves the old
            // label's parent unchanged.
            if(value != null) value.ParentElement = this;
         }
      }

      /// <summary>
      /// Name of the origin of the annotation (e.g. an analysis tool).
      /// <para>Lower multiplicity = <c>0</c>, upper multiplicity = <c>1</c>.</para>
      /// <para>Input-Type of setter = <c>string</c>, input-type of getter = <c>string</c>.</para>
      /// <para>Xml-PathName = <c>ANNOTATION-ORIGIN</c></para>
      /// <para>Note: Do not modify this property, as it is automatically generated.</para>
      /// </summary>
      public string AnnotationOrigin
      {
         get { return _annotationOrigin; }

         // Stored as given; a null value means the element is not written, while an empty string
         // is written as an empty element.
         set { _annotationOrigin = value; }
      }

      /// <summary>
      /// Text of the annotation.
      /// <para>Lower multiplicity = <c>1</c>, upper multiplicity = <c>1</c></para>
      /// <para>Input-Type of setter = <c>DocumentationBlock</c>, input-type of getter = <c>DocumentationBlock</c>.</para>
      /// <para>Xml-PathName = <c>ANNOTATION-TEXT</c></para>
      ///</summary>
      public DocumentationBlock AnnotationText
      {
         // Can be null even though the multiplicity is one; nothing here enforces a value.
         get { return _annotationText; }

         set 
         { 
            _annotationText = value;
            // The parent link is set only for a non-null value.
            if(value != null) value.ParentElement = this;
         }
      }

      /// <summary>
      /// This is the time span in which the annotation was updated by the analysisTool.
      /// <para>Lower multiplicity = <c>0</c>, upper multiplicity = <c>1</c></para>
      /// <para>Input-Type of setter = <c>MultidimensionalTime</c>, input-type of getter = <c>MultidimensionalTime</c>.</para>
      /// <para>Xml-PathName = <c>AGE</c></para>
      ///</summary>
      public MultidimensionalTime Age
      {
         get { return _age; }
         set 
         { 
            _age = value;
            // The parent link is set only for a non-null value.
            if(value != null) value.ParentElement = this;
         }
      }

      /// <summary>
      /// Calculated ARGUMENT-DATA-PROTOTYPE associated with the IoHw running within the server runnable (RTE client server communication).
      /// <para>Lower multiplicity = <c>0</c>, upper multiplicity = <c>1</c></para>
      /// <para>Input-Type of setter = <c>ArgumentDataPrototypeObjectRef</c>, input-type of getter = <c>ArgumentDataPrototypeObjectRef</c>.</para>
      /// <para>Xml-PathName = <c>ARGUMENT-REF</c></para>
      ///<para>Note: Do not modify this property, as it is automatically generated.</para>
      ///</summary>
      public ArgumentDataPrototypeObjectRef ArgumentRef
      {
         get 
         {
            // Created lazily with this annotation as parent, so the property never returns null.
            if(_argumentRef == null)
            {
               _argumentRef = new ArgumentDataPrototypeObjectRef(this);
            }
            return _argumentRef;
         }
      }

      /// <summary>
      /// The specified value defines a requirement for the BSW signal resolution. The specified resolution needs to be provided for the used BSW signal when IoHwAbstraction server callback is used. The unit is that of the Data Element's or Client Server Arguments's associated signals/SW-VARIABLEs.
      /// <para>Lower multiplicity = <c>0</c>, upper multiplicity = <c>1</c>.</para>
      /// <para>Input-Type of setter = <c>double</c>, input-type of getter = <c>double</c>.</para>
      /// <para>Xml-PathName = <c>BSW-RESOLUTION</c></para>
      /// <para>Note: Do not modify this property, as it is automatically generated.</para>
      /// </summary>
      /// <exception cref="AutosarPropertyValueNotSetException">IoHwAbstractionServerAnnotation.BswResolution has no value.</exception>
      public Double BswResolution
      {
         get 
         {
            // Reading an unset resolution throws instead of returning zero, which keeps a real
            // zero apart from no value.
            if(!HasBswResolution)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'IoHwAbstractionServerAnnotation.BswResolution' failed. A value must be assigned first.");
            }
            return _bswResolution; 
         }
         set 
         { 
            _bswResolution = value;
            // Any assignment, including zero or NaN, marks the value as present.
            HasBswResolution = true;
         }
      }

      /// <summary>
      /// Returns if property BswResolution has a value assigned.
      /// <para>Lower multiplicity = <c>0</c>, upper multiplicity = <c>1</c>.</para>
      /// <para>Note: Do not modify this property, as it is automatically generated.</para>
      /// </summary>
      public bool HasBswResolution
      {
         get { return _hasBswResolution; }
         // Setting false makes the value count as unset without clearing the stored number.
         set { _hasBswResolution = value; }
      }

      /// <summary>
      /// Calculated DATA_ELEMENT_PROTOTYPE associated with the IoHw within the IoHw where callback is requested for (RTE client server communication).
      /// <para>Lower multiplicity = <c>0</c>, upper multiplicity = <c>1</c></para>
      /// <para>Input-Type of setter = <c>VariableDataPrototypeObjectRef</c>, input-type of getter = <c>VariableDataPrototypeObjectRef</c>.</para>
      /// <para>Xml-PathName = <c>DATA-ELEMENT-REF</c></para>
      ///<para>Note: Do not modify this property, as it is automatically generated.</para>
      ///</summary>
      public VariableDataPrototypeObjectRef DataElementRef
      {
         get 
         {
            // Created lazily with this annotation as parent, so the property never returns null.
            if(_dataElementRef == null)
            {
               _dataElementRef = new VariableDataPrototypeObjectRef(this);
            }
            return _dataElementRef;
         }
      }

      /// <summary>
      /// Indicates if failure monitoring results are available from IoHwAbstraction server. This reference points to the Port connecting to this IoHwAbstraction server port (Failure notification).
      /// <para>Lower multiplicity = <c>0</c>, upper multiplicity = <c>1</c></para>
      /// <para>Input-Type of setter = <c>PortPrototypeObjectRef</c>, input-type of getter = <c>PortPrototypeObjectRef</c>.</para>
      /// <para>Xml-PathName = <c>FAILURE-MONITORING-REF</c></para>
      ///<para>Note: Do not modify this property, as it is automatically generated.</para>
      ///</summary>
      public PortPrototypeObjectRef FailureMonitoringRef
      {
         get 
         {
            // Created lazily with this annotation as parent, so the property never returns null.
            if(_failureMonitoringRef == null)
            {
               _failureMonitoringRef = new PortPrototypeObjectRef(this);
            }
            return _failureMonitoringRef;
         }
      }

      /// <summary>
      /// To specify whether FilteringDebouncing is supported or not.
      /// <para>Lower multiplicity = <c>0</c>, upper multiplicity = <c>1</c>.</para>
      /// <para>Input-Type of setter = <c>FilterDebouncingEnum</c>, input-type of getter = <c>FilterDebouncingEnum</c>.</para>
      /// <para>Xml-PathName = <c>FILTERING-DEBOUNCING</c></para>
      /// <para>Note: Do not modify this property, as it is automatically generated.</para>
      /// </summary>
      /// <exception cref="AutosarPropertyValueNotSetException">IoHwAbstractionServerAnnotation.FilteringDebouncing has no value.</exception>
      public FilterDebouncingEnum FilteringDebouncing
      {
         get 
         {
            if(!HasFilteringDebouncing)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'IoHwAbstractionServerAnnotation.FilteringDebouncing' failed. A value must be assigned first.");
            }
            return _filteringDebouncing; 
         }
         set 
         { 
            _filteringDebouncing = value;
            // Any assignment marks the value as present, including the enum default.
            HasFilteringDebouncing = true;
         }
      }

      /// <summary>
      /// Returns if property FilteringDebouncing has a value assigned.
      /// <para>Lower multiplicity = <c>0</c>, upper multiplicity = <c>1</c>.</para>
      /// <para>Note: Do not modify this property, as it is automatically generated.</para>
      /// </summary>
      public bool HasFilteringDebouncing
      {
         get { return _hasFilteringDebouncing; }
         set { _hasFilteringDebouncing = value; }
      }

      /// <summary>
      /// To specify whether PulseTest is supported or not.
      /// <para>Lower multiplicity = <c>0</c>, upper multiplicity = <c>1</c>.</para>
      /// <para>Input-Type of setter = <c>PulseTestEnum</c>, input-type of getter = <c>PulseTestEnum</c>.</para>
      /// <para>Xml-PathName = <c>PULSE-TEST</c></para>
      /// <para>Note: Do not modify this property, as it is automatically generated.</para>
      /// </summary>
      /// <exception cref="AutosarPropertyValueNotSetException">IoHwAbstractionServerAnnotation.PulseTest has no value.</exception>
      public PulseTestEnum PulseTest
      {
         get 
         {
            if(!HasPulseTest)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'IoHwAbstractionServerAnnotation.PulseTest' failed. A value must be assigned first.");
            }
            return _pulseTest; 
         }
         set 
         { 
            _pulseTest = value;
            // Any assignment marks the value as present, including the enum default.
            HasPulseTest = true;
         }
      }

      /// <summary>
      /// Returns if property PulseTest has a value assigned.
      /// <para>Lower multiplicity = <c>0</c>, upper multiplicity = <c>1</c>.</para>
      /// <para>Note: Do not modify this property, as it is automatically generated.</para>
      /// </summary>
      public bool HasPulseTest
      {
         get { return _hasPulseTest; }
         set { _hasPulseTest = value; }
      }
      #endregion

      #region methods

      /// <summary>
      /// Adds a new 'label' to the collection 'label'.
      /// <para>Lower multiplicity = <c>0</c></para>
      /// <para>Upper multiplicity = <c>1</c></para>
      /// <para>Note: Do not modify this method, as it is automatically generated.</para>
      /// </summary>
      public MultilanguageLongName AddNewLabel()
      {
         // Replaces any existing label through the setter, so the new one gets its parent set to
         // this annotation.
         Label = new MultilanguageLongName();
         return Label;
      }

      /// <summary>
      /// Adds a new 'annotationText' to the collection 'annotationText'.
      /// <para>Lower multiplicity = <c>1</c></para>
      /// <para>Upper multiplicity = <c>1</c></para>
      /// <para>Note: Do not modify this method, as it is automatically generated.</para>
      /// </summary>
      public DocumentationBlock AddNewAnnotationText()
      {
         // Replaces any existing text; the setter links the new block to this annotation.
         AnnotationText = new DocumentationBlock();
         return AnnotationText;
      }

      /// <summary>
      /// Adds a new 'age' to the collection 'age'.
      /// <para>Lower multiplicity = <c>0</c></para>
      /// <para>Upper multiplicity = <c>1</c></para>
      /// <para>Note: Do not modify this method, as it is automatically generated.</para>
      /// </summary>
      public MultidimensionalTime AddNewAge()
      {
         // Replaces any existing age; the setter links the new value to this annotation.
         Age = new MultidimensionalTime();
         return Age;
      }
      #endregion

      #region implement IAutosarObject

      /// <summary>
      /// Indirect Visitor pattern implementation for visiting a 'IoHwAbstractionServerAnnotation' instance.
      /// <para>Note: Do not modify this method, as it is automatically generated.</para>
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor) 
      {
          visitor.Visit(this);
          visitor.CurrentLevel++;          
          if (visitor.CurrentLevel < visitor.MaxLevel && this.Label != null)
          {
              Label.AcceptVisitor(visitor);
          }
          if (visitor.CurrentLevel < visitor.MaxLevel && this.AnnotationText != null)
          {
              AnnotationText.AcceptVisitor(visitor);
          }
          if (visitor.CurrentLevel < visitor.MaxLevel && this.Age != null)
          {
              Age.AcceptVisitor(visitor);
          }
          // The lazily created references are never null, so these checks always pass and the
          // references are visited while the depth allows.
          if (visitor.CurrentLevel < visitor.MaxLevel && this.ArgumentRef != null)
          {
              ArgumentRef.AcceptVisitor(visitor);
          }
          if (visitor.CurrentLevel < visitor.MaxLevel && this.DataElementRef != null)
          {
              DataElementRef.AcceptVisitor(visitor);
          }
          if (visitor.CurrentLevel < visitor.MaxLevel && this.FailureMonitoringRef != null)
          {
              FailureMonitoringRef.AcceptVisitor(visitor);
          }          
          // Must balance the increment, or later siblings would appear one level deeper.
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
         if (Label != null)
         {
            xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.NamespaceUrl);
            Label.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Only a null origin is skipped; an empty string still produces an empty element.
         if (AnnotationOrigin != null)
         {
            xmlWriter.WriteStartElement("ANNOTATION-ORIGIN", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(AnnotationOrigin);
            xmlWriter.WriteEndElement();
         }
         if (AnnotationText != null)
         {
            xmlWriter.WriteStartElement("ANNOTATION-TEXT", XmlFormatHelpers.NamespaceUrl);
            AnnotationText.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (Age != null)
         {
            xmlWriter.WriteStartElement("AGE", XmlFormatHelpers.NamespaceUrl);
            Age.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // References with no target path are not written, so untouched lazily created references
         // leave no element.
         if (ArgumentRef != null && !string.IsNullOrEmpty(ArgumentRef.TargetPath))
         {
            xmlWriter.WriteStartElement("ARGUMENT-REF", XmlFormatHelpers.NamespaceUrl);
            ArgumentRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.HasBswResolution)
         {
            xmlWriter.WriteStartElement("BSW-RESOLUTION", XmlFormatHelpers.NamespaceUrl);
            // The number is formatted by a helper instead of ToString, so the text does not depend
            // on the current culture.
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(BswResolution));
            xmlWriter.WriteEndElement();
         }
         if (DataElementRef != null && !string.IsNullOrEmpty(DataElementRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
            DataElementRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (FailureMonitoringRef != null && !string.IsNullOrEmpty(FailureMonitoringRef.TargetPath))
         {
            xmlWriter.WriteStartElement("FAILURE-MONITORING-REF", XmlFormatHelpers.NamespaceUrl);
            FailureMonitoringRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.HasFilteringDebouncing)
         {
            xmlWriter.WriteStartElement("FILTERING-DEBOUNCING", XmlFormatHelpers.NamespaceUrl);
            // Underscores in the enum name become hyphens in the XML; ReadFromXml maps them back.
            xmlWriter.WriteString(FilteringDebouncing.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
         if (this.HasPulseTest)
         {
            xmlWriter.WriteStartElement("PULSE-TEST", XmlFormatHelpers.NamespaceUrl);
            // Written by name as is, with no hyphen mapping, so ReadFromXml parses it unchanged.
            xmlWriter.WriteString(PulseTest.ToString());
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
            // Children are matched in the same fixed order in which WriteAsXml writes them; any
            // other order fails the end-tag check below.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABEL")
            {
               Label = new MultilanguageLongName();
               Label.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-ORIGIN")
            {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                   {
                      XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                   }
                   AnnotationOrigin = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-TEXT")
            {
               AnnotationText = new DocumentationBlock();
               AnnotationText.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGE")
            {
               Age = new MultidimensionalTime();
               Age.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENT-REF")
            {
               // Reads into the existing lazily created reference, overwriting it in place.
               ArgumentRef.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-RESOLUTION")
            {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                   {
                      XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                   }
                   // Parsed with XML number rules; text that is not a valid number throws instead
                   // of leaving the value unset.
                   BswResolution = xmlReader.ReadContentAsDouble();
               }
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
            {
               DataElementRef.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FAILURE-MONITORING-REF")
            {
               FailureMonitoringRef.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FILTERING-DEBOUNCING")
            {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                   {
                      XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                   }
                   // Hyphens become underscores to match the enum names; an unknown or empty value
                   // makes Enum.Parse throw.
                   FilteringDebouncing = (FilterDebouncingEnum)Enum.Parse(typeof(FilterDebouncingEnum), xmlReader.ReadContentAsString().Replace("-","_"));
               }
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PULSE-TEST")
            {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                   {
                      XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                   }
                   // Parsed by name with no hyphen mapping, matching how WriteAsXml writes it.
                   PulseTest = (PulseTestEnum)Enum.Parse(typeof(PulseTestEnum), xmlReader.ReadContentAsString());
               }
               xmlReader.Read();
            }
            // Unknown or misordered children leave the reader off this element's end tag and are
            // reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
               XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
          }
      }

      #endregion
   } // class IoHwAbstractionServerAnnotation
} // namespace
