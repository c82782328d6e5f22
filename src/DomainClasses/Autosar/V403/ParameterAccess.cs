/*
 * Models a parameter-access element that adds an optional parameter reference, data-definition
 * properties and a variation point to the inherited identifiable content, and moves it to and from
 * XML. Each child setter adopts a non-null child by pointing its ParentElement at this object, and
 * the AddNew and Create methods go through those setters. AcceptVisitor reports this object and
 * then descends into its children up to the visitor's depth limit. WriteAsXml writes the children
 * after the base content, and ReadFromXml expects them in the same fixed order. ReadFromXml leaves
 * the reader on this element's end tag, or on its start tag when the element is empty, so the
 * caller's next Read moves past it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>
   /// Implementation class for 'ParameterAccess'.
   /// </summary>
   public class ParameterAccess : AutosarIdentifiableObject, IParameterAccess
   {
      #region Private fields...

      /// <summary>
      /// Optional child. When it is null, neither WriteAsXml nor AcceptVisitor touches the
      /// ACCESSED-PARAMETER element.
      /// </summary>
      private AutosarParameterRef      _accessedParameter;
      /// <summary>
      /// Optional child, set by the SwDataDefProps setter, AddNewSwDataDefProps,
      /// CreateSwDataDefProps or ReadFromXml.
      /// </summary>
      private SwDataDefProps              _swDataDefProps;
      /// <summary>
      /// Optional child. When it is null, no VARIATION-POINT element is written or visited.
      /// </summary>
      private VariationPoint              _variationPoint;

   #endregion

   #region Constructors & destructor...

      /// <summary>
      /// Constructor with no arguments.
      /// </summary>
      public ParameterAccess()
            : base()
      {
      }

      /// <summary>
      /// Constructor with one argument for owner.
      /// </summary>
      /// <param name="parent">Owner of this object.</param>
      public ParameterAccess(IAutosarObjectBase parent)
            : base(parent)
      {
      }

      /// <summary>
      /// Constructor with one argument 'ShortName'.
      /// </summary>
      /// <param name="shortName">Identifier for this element.</param>
      public ParameterAccess(string shortName)
            : base(shortName)
      {
      }

   #endregion

   #region Properties...

      /// <summary>
      /// Sub-element 'ACCESSED-PARAMETER'.
      /// </summary>
      public AutosarParameterRef AccessedParameter
      {
         get { return _accessedParameter; }

         // Storing null only clears the field. A non-null child is adopted by pointing its
         // ParentElement here, and a child replaced this way keeps whatever parent it already had.
         set
         {
            _accessedParameter = value;

            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Sub-element 'SW-DATA-DEF-PROPS'.
      /// </summary>
      public SwDataDefProps SwDataDefProps
      {
         get { return _swDataDefProps; }

         // Same adoption rule as AccessedParameter: null clears, and a non-null value gets this
         // object as its ParentElement.
         set
         {
            _swDataDefProps = value;

            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Sub-element 'VARIATION-POINT'.
      /// </summary>
      public VariationPoint VariationPoint
      {
         get { return _variationPoint; }

         // Same adoption rule as the other child setters.
         set
         {
            _variationPoint = value;

            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

   #endregion

   #region Methods...

      /// <summary>
      /// Creation method for sub-element 'ACCESSED-PARAMETER'.
      /// </summary>
      /// <returns>The new sub-element 'ACCESSED-PARAMETER'.</returns>
      public AutosarParameterRef AddNewAccessedParameter()
      {
         // Replaces any existing child. Assigning through the property rather than the field is
         // what sets the new object's ParentElement.
         this.AccessedParameter = new AutosarParameterRef();

         return this.AccessedParameter;
      }

      /// <summary>
      /// Creation method for sub-element 'SW-DATA-DEF-PROPS'.
      /// </summary>
      /// <returns>The new sub-element 'SW-DATA-DEF-PROPS'.</returns>
      public SwDataDefProps AddNewSwDataDefProps()
      {
         // Any earlier SwDataDefProps is dropped in favour of the new, adopted one.
         this.SwDataDefProps = new SwDataDefProps();

         return this.SwDataDefProps;
      }

      /// <summary>
      /// Creation method for sub-element 'VARIATION-POINT'.
      /// </summary>
      /// <returns>The new sub-element 'VARIATION-POINT'.</returns>
      public VariationPoint AddNewVariationPoint()
      {
         // Replaces a previous variation point with a fresh, adopted instance.
         this.VariationPoint = new VariationPoint();

         return this.VariationPoint;
      }

      /// <summary>
      /// This method accepts an object of type IVisitor and invokes the method Visit with the 
      /// appropriate type as an argument.
      /// </summary>
      /// <param name="visitor">The visitor object.</param>
      public override void AcceptVisitor(IVisitor visitor)
      {
         // The node itself is visited before any level check, so this object is reported even when
         // the depth limit is reached; the limit only cuts off its children.
         visitor.Visit(this);
         // Raising the level before the checks limits depth. Starting from CurrentLevel 0 with
         // MaxLevel 1, the level becomes 1, 1 < 1 fails, and no child is visited. With MaxLevel 2,
         // the children are visited.
         visitor.CurrentLevel += 1;
         if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
         {
            this.LongName.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
         {
            this.Desc.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
         {
            this.AdminData.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
         {
            this.Introduction.AcceptVisitor(visitor);
         }
         // Annotations is used here as a collection that is always present. An empty one is
         // skipped rather than visited.
         if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
         {
            this.Annotations.AcceptVisitor(visitor);
         }
         // This object's own children follow the inherited ones, in the same order they take in
         // the XML.
         if (visitor.CurrentLevel < visitor.MaxLevel && this.AccessedParameter != null)
         {
            this.AccessedParameter.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && this.SwDataDefProps != null)
         {
            this.SwDataDefProps.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
         {
            this.VariationPoint.AcceptVisitor(visitor);
         }
         // Restoring the level lets siblings visited after this object be checked at the same
         // depth.
         visitor.CurrentLevel -= 1;
      }

      /// <summary>
      /// Method for writing the current object as XML.
      /// </summary>
      /// <param name="xmlWriter">The XML writer used.</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // The base writes the inherited identifiable content first. The own children must follow
         // it in this order, because ReadFromXml checks them in sequence when the output is read
         // back.
         base.WriteAsXml(xmlWriter);

         if (this.AccessedParameter != null)
         {
            // This method writes the wrapper element, and the child writes only its content inside
            // it. ReadFromXml mirrors this by handing the reader to the child while it sits on the
            // start tag.
            xmlWriter.WriteStartElement("ACCESSED-PARAMETER", XmlFormatHelpers.NamespaceUrl);
            this.AccessedParameter.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.SwDataDefProps != null)
         {
            xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
            this.SwDataDefProps.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// This method reads the current object from an XML file.
      /// </summary>
      /// <param name="xmlReader">The XML reader from where the object is to be read.</param>
      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Only the S, T and UUID attributes are kept; any other attribute is passed over.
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
               this.Uuid = xmlReader.ReadContentAsString();
            }
         }
         // Returns from the attributes to the element node, so that IsEmptyElement tests the
         // element itself.
         xmlReader.MoveToElement();
         if (xmlReader.IsEmptyElement)
         {
            // A self-closing element has no children. The reader stays on it, and the caller's
            // Read steps past.
            return;
         }
         // Moves onto the first child node. Each block below tests the current node and, on a
         // match, leaves the reader on the node after that sub-element.
         xmlReader.Read();

         // Read sub-element 'SHORT-NAME'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // EndElement is accepted as well, so an element with open and close tags but no
               // text passes the check.
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               this.ShortName = xmlReader.ReadContentAsString();
            }
            // Steps past the SHORT-NAME end tag, or past the start tag itself when the element was
            // self-closing.
            xmlReader.Read();
         }

         // Read sub-element 'LONG-NAME'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
         {
            this.LongName = new MultilanguageLongName();
            // The child reader ends on its own end tag, so the Read after it moves on to the next
            // sibling.
            this.LongName.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read sub-element 'DESC'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
         {
            this.Desc = new MultiLanguageOverviewParagraph();
            this.Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read sub-element 'CATEGORY'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               this.Category = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         // Read sub-element 'ADMIN-DATA'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
         {
            this.AdminData = new AdminData();
            this.AdminData.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read sub-element 'INTRODUCTION'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
         {
            this.Introduction = new DocumentationBlock();
            this.Introduction.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read sub-element 'ANNOTATIONS'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
               {
                  // Each annotation is created with this object as its owner and added to the
                  // collection before its content is read.
                  Annotation item = new Annotation((IAutosarObjectBase)this);
                  this.Annotations.Add(item);
                  item.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // The loop stops at the first node that is not an ANNOTATION start tag, and that
               // node must be the ANNOTATIONS end tag.
               if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
               }
            }
            xmlReader.Read();
         }

         // Read sub-element 'ACCESSED-PARAMETER'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESSED-PARAMETER")
         {
            // A fresh instance replaces any reference that was set before reading.
            this.AccessedParameter = new AutosarParameterRef();
            this.AccessedParameter.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read sub-element 'SW-DATA-DEF-PROPS'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
         {
            this.SwDataDefProps = new SwDataDefProps();
            this.SwDataDefProps.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Read sub-element 'VARIATION-POINT'.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            this.VariationPoint = new VariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // After the last optional sub-element, the reader must be on an end tag. A sub-element
         // that is out of order or unknown matches none of the blocks above and is reported here.
         // Only the node type is tested, not the name.
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }

   #endregion

      /// <summary>
      /// Creates the child element SwDataDefProps and returns it, as <see cref="AddNewSwDataDefProps" /> does.
      /// </summary>
      public SwDataDefProps CreateSwDataDefProps()
      {
         // Like AddNewSwDataDefProps, this replaces any existing SwDataDefProps with a new,
         // adopted instance and returns it.
         return AddNewSwDataDefProps();
      }
   }
}
