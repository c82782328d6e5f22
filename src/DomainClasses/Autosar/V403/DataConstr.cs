namespace torneTec.DomainClasses.Autosar.V403
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using System.Xml;

   /// <remarks>For more information please refer to <see cref="IDataConstr"/>.</remarks>
   /// <summary><para>This element is a top level element and used to describe data constraints that are either used by ECU resource description or by the calibration. The data constraints can be further refined if a respective variation point is configured.</para></summary>
   /// <category>Domain class</category>
   public class DataConstr :AutosarIdentifiableObject, IDataConstr, IAtpBlueprint, IArPackage_Element
   {
      /// <summary>Initializes a new instance of the <see cref="DataConstr"/> class.</summary>
      /// <remarks>You can also use <see cref="IAutosarObjectCollection<T>.AddNew"/> to create and add new objects.</remarks>
      public DataConstr()
      {
      }

      /// <summary>Initializes a new instance of the <see cref="DataConstr"/> class with the specified parent.</summary>
      /// <param name="parent"><see cref="IAutosarObject.ParentElement"/>.</param>
      /// <remarks>Normally you would not use this constructor. An instance of this class is automatically created by the framework, if an element of type <b><dfn title="dataconstr994_1" doc="dataconstr" alt="DataConstr" role="class">dataConstr</dfn> / <dfn title="dataconstr994_2" doc="dataconstr" alt="DataConstr" role="class">DataConstr</dfn></b> is found in XML.</remarks>
      public DataConstr(IAutosarObjectBase parent)
         :base(parent)
      {
      }

      /// <summary>Initializes a new instance of the <see cref="DataConstr"/> class and sets the short name to the specified value.</summary>
      /// <param name="shortName">Identification of an AUTOSAR element.</param>
      /// <remarks>Normally you would not use this constructor. An instance of this class is automatically created by the framework, if an element of type <b><dfn title="dataconstr1006_1" doc="dataconstr" alt="DataConstr" role="class">dataConstr</dfn> / <dfn title="dataconstr1006_2" doc="dataconstr" alt="DataConstr" role="class">DataConstr</dfn></b> is found in XML.</remarks>
      public DataConstr(string shortName)
         :base(shortName)
      {
      }


      /// <summary>Defines implicit variability of the data constraints.</summary>
      public VariationPoint VariationPoint 
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            // The parent is set only for a non-null value, so assigning null just clears the
            // reference.
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      private VariationPoint _variationPoint;
      
      /// <summary>This pattern allows an automated naming which data constraint set relates to which type.</summary>
      public string ShortNamePattern 
      {
         get
         {
            return _shortNamePattern;
         }
         set
         {
            _shortNamePattern = value;
         }
      }
      private string _shortNamePattern;
      
      /// <summary>Collection of data constraint rules.</summary>
      public IDataConstrRuleCollection DataConstrRules
      {
         // The collection is created on first access, so Count checks in AcceptVisitor and
         // WriteAsXml also allocate an empty collection.
         get
         {
            if (_dataConstrRules == null)
            {
               // The collection gets this object as its parent, and rules added through the
               // collection get the collection as their ParentElement.
               this._dataConstrRules = new DataConstrRuleCollection(this);
            }

            return _dataConstrRules;
         }
      }
      private IDataConstrRuleCollection _dataConstrRules;

      /// <summary>Generates a new variation point by creating a new <see cref="VariationPoint"/> object and assigning it to <see cref="VariationPoint"/>.</summary>
      public VariationPoint AddNewVariationPoint()
      {
         this.VariationPoint = new VariationPoint();
         return this.VariationPoint;
      }

      /// <summary>Serializes the current element that is referenced by the visitor with the visitor implementation.</summary>
      /// <param name="visitor">The <see cref="IVisitor"/> for the algorithm that is used to serialize or deserialize the AUTOSAR element.</param>
      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         visitor.CurrentLevel++;
         // Inherited identifiable children are visited first, in the same order as they appear in
         // the XML, followed by the children this class declares.
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LongName != null))
         {
            this.LongName.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
         {
            this.Desc.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null))
         {
            this.AdminData.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
         {
            this.Introduction.AcceptVisitor(visitor);
         }
         // Annotations is dereferenced with no null check, so this relies on the inherited
         // collection never being null.
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
         {
            this.Annotations.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
         {
            this.VariationPoint.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.DataConstrRules.Count > 0))
         {
            this.DataConstrRules.AcceptVisitor(visitor);
         }
         visitor.CurrentLevel--;
      } // AcceptVisitor

      /// <summary>Serializes the current AUTOSAR element to XML.</summary>
      /// <param name="xmlWriter">The <see cref="XmlWriter"/> that is used for serialization.</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // The base class writes the inherited identifiable content before the elements of this
         // class. Their order must match the reading order in ReadFromXml.
         base.WriteAsXml(xmlWriter);
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (_shortNamePattern != null)
         {      
            xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(ShortNamePattern);
            xmlWriter.WriteEndElement();
         }

         // An empty rule list writes no DATA-CONSTR-RULES element at all, rather than an empty
         // wrapper.
         if (this.DataConstrRules.Count > 0)
         {
            xmlWriter.WriteStartElement("DATA-CONSTR-RULES", XmlFormatHelpers.NamespaceUrl);
            foreach (DataConstrRule item in DataConstrRules)
            {
               xmlWriter.WriteStartElement("DATA-CONSTR-RULE", XmlFormatHelpers.NamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      } // WriteAsXml

      /// <summary>Read an AUTOSAR element in XML format from the <see cref="XmlReader"/>.</summary>
      /// <param name="xmlReader">The <see cref="XmlReader"/> is positioned at the start element of the object called.</param>
      public override void ReadFromXml(XmlReader xmlReader)
      {         
         // The UUID attribute is read here in addition to S and T because this type is
         // identifiable.
         while (xmlReader.MoveToNextAttribute())
         {
            if (xmlReader.LocalName == "S")
            {
               S = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "T")
            {
               T = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "UUID")
            {
               Uuid = xmlReader.ReadContentAsString();
            }
         }

         xmlReader.MoveToElement();
         if (xmlReader.IsEmptyElement)
         { return; }

         xmlReader.Read();

         // The inherited identifiable elements are read here in schema order: SHORT-NAME,
         // LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS. Any element out of
         // this order stops the sequence and is reported at the final EndElement check.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               ShortName = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
         {
            LongName = new MultilanguageLongName();
            LongName.ReadFromXml(xmlReader);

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
                  // The parent is passed to the constructor, and the item is added to the
                  // collection before it is read, so the item is already in the tree while it
                  // parses its own content.
                  Annotation item = new Annotation(this);
                  this.Annotations.Add(item);
                  item.ReadFromXml(xmlReader);

                  xmlReader.Read();
               }

               // After the loop, only the closing ANNOTATIONS tag is accepted. Any other child
               // element inside the wrapper is reported here.
               if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
               }
            }

            // Moves past the ANNOTATIONS end tag, or past the self-closing tag when the list was
            // empty.
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            this.VariationPoint = new VariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);

            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               ShortNamePattern = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-CONSTR-RULES")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-CONSTR-RULE")
               {
                  // The rule is created with this object as its parent, but Add then sets its
                  // ParentElement to the collection.
                  DataConstrRule item = new DataConstrRule(this);
                  this.DataConstrRules.Add(item);
                  item.ReadFromXml(xmlReader);

                  xmlReader.Read();
               }

               // Only DATA-CONSTR-RULE children are accepted inside the wrapper.
               if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DATA-CONSTR-RULES")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DATA-CONSTR-RULES'.");
               }
            }

            xmlReader.Read();
         }

         // Any trailing element that was not recognized leaves the reader away from the end tag,
         // and that is reported here.
         if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      } // ReadFromXml
   }

}
