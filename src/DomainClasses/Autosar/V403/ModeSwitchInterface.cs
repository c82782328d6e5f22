/*
 * Models an identifiable element that adds an optional variation point, a short-name pattern, a
 * string checked as a boolean, an optional service-kind enum and a single mode declaration group
 * to the base identifiable properties. Composition setters link each non-null child back to this
 * object through ParentElement, so children made by the AddNew/Create helpers or by ReadFromXml
 * all point at their owner. WriteAsXml emits this class's own elements after the base output, in
 * the same fixed order in which ReadFromXml looks for them, so a written object can be read back.
 * AcceptVisitor walks the same children depth-first under the visitor's level limit. The indexer
 * resolves only the mode group by short name.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// This is the generated class for 'ModeSwitchInterface' from package 'torneTec'
   /// </summary>
   /// 
   public class ModeSwitchInterface : torneTec.DomainClasses.Autosar.V403.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V403.IModeSwitchInterface, IArPackage_Element
   {
      private torneTec.DomainClasses.Autosar.V403.VariationPoint _variationPoint;
      private string _shortNamePattern;
      /// <summary>
      /// Kept as a string rather than a bool; the IsService setter runs it through
      /// CheckBooleanFacets before storing it.
      /// </summary>
      private string _isService;
      private torneTec.DomainClasses.Autosar.V403.ServiceProviderEnum _serviceKind;
      /// <summary>
      /// An enum field cannot be null, so this flag records whether _serviceKind was ever assigned;
      /// ServiceKind and WriteAsXml both consult it.
      /// </summary>
      private bool _hasServiceKind;
      private torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype _modeGroup;
      public ModeSwitchInterface() {
      }
      public ModeSwitchInterface(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
              base(parent) {
      }
      public ModeSwitchInterface(string shortName) : 
              base(shortName) {
      }
      /// <summary>
      /// Composition attribute
      /// </summary>
      public torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
      {
         get
         {
            return this._variationPoint;
         }
         set
         {
            this._variationPoint = value;
            // set opposite
            if ((value != null))
            {
               // Only non-null values get the back-link; assigning null just empties the field.
               value.ParentElement = this;
            }
         }
      }
      /// <summary>
      /// Optional attribute
      /// </summary>
      public string ShortNamePattern
      {
         get
         {
            return this._shortNamePattern;
         }
         set
         {
            this._shortNamePattern = value;
         }
      }
      /// <summary>
      /// Optional attribute
      /// </summary>
      public string IsService
      {
         get
         {
            return this._isService;
         }
         set
         {
            // Validation runs before the store, so a rejected value throws
            // AutosarArgumentOutOfRangeException naming this element's path, and the previous
            // IsService is kept.
            if ((torneTec.DomainClasses.Autosar.V403.DomainClassHelpers.CheckBooleanFacets(value) == false))
            {
               throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".IsService is invalid or out of range.");
            }
            this._isService = value;
         }
      }
      /// <summary>
      /// Optional, stereotyped attribute
      /// </summary>
      public torneTec.DomainClasses.Autosar.V403.ServiceProviderEnum ServiceKind
      {
         get
         {
            // Reading before any assignment, or after HasServiceKind was set back to false, throws
            // instead of returning the enum's default member.
            if ((this.HasServiceKind == false))
            {
               throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'ModeSwitchInterface.ServiceKind\' failed. " +
                        "A value must be assigned first.");
            }
            return this._serviceKind;
         }
         set
         {
            this._serviceKind = value;
            // Marks the value present so the getter and WriteAsXml include it; setting
            // HasServiceKind to false later hides it again without clearing _serviceKind.
            this.HasServiceKind = true;
         }
      }
      /// <summary>
      /// Indicates whether optional attribute ServiceKind contains a value or not.
      /// </summary>
      public bool HasServiceKind
      {
         get
         {
            return this._hasServiceKind;
         }
         set
         {
            this._hasServiceKind = value;
         }
      }
      /// <summary>
      /// Composition attribute
      /// </summary>
      public torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype ModeGroup
      {
         get
         {
            return this._modeGroup;
         }
         set
         {
            this._modeGroup = value;
            // set opposite
            if ((value != null))
            {
               // Links the mode group to this interface so it knows its owner; a null assignment
               // skips the link.
               value.ParentElement = this;
            }
         }
      }
      /// <summary>
      /// Support indexer to access subordinated objects using its SHORT-NAME.
      /// </summary>
      public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Only the mode group is searchable here; VariationPoint is not. An absent group or a
            // non-matching name returns null, and the string comparison is ordinal and
            // case-sensitive.
            if ((this.ModeGroup != null && this.ModeGroup.ShortName == shortName))
            {
               return this.ModeGroup;
            }
            return null;
         }
      }
      /// <summary>
      /// Adds a new sub element of type 'VariationPoint' to element 'ModeSwitchInterface'
      /// </summary>
      /// <returns>Created element instance.</returns>
      public torneTec.DomainClasses.Autosar.V403.VariationPoint AddNewVariationPoint()
      {
         // Replaces any existing variation point; going through the setter sets ParentElement on
         // the new child.
         this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
         return this.VariationPoint;
      }
      /// <summary>
      /// Adds a new sub element of type 'ModeDeclarationGroupPrototype' to element 'ModeSwitchInterface'
      /// </summary>
      /// <param name="shortName">Short name for the child.</param>
      /// <returns>Created element instance.</returns>
      public ModeDeclarationGroupPrototype AddNewModeGroup(string shortName)
      {
         // Replaces any existing mode group with a new one carrying the given short name, which
         // the indexer can then match.
         this.ModeGroup = new ModeDeclarationGroupPrototype(shortName);
         return this.ModeGroup;
      }
      public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
      {
         // This node is visited before the level is raised, so it is visited whatever MaxLevel is;
         // children are visited only while CurrentLevel stays below MaxLevel. Example:
         // CurrentLevel 0 and MaxLevel 1 become 1 after the increment, 1 < 1 fails, and no child
         // is visited.
         visitor.Visit(this);
         visitor.CurrentLevel++;
         // visit all child elements
         if ((visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null))
         {
            this.LongName.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null))
         {
            this.Desc.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null))
         {
            this.AdminData.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null))
         {
            this.Introduction.AcceptVisitor(visitor);
         }
         // Empty annotation collections are skipped rather than handed to the visitor.
         if ((visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0))
         {
            this.Annotations.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null))
         {
            this.VariationPoint.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel && this.ModeGroup != null))
         {
            this.ModeGroup.AcceptVisitor(visitor);
         }
         // Restores the level on the way out so siblings visited after this element start at the
         // same depth.
         visitor.CurrentLevel--;
      }
      /// <summary>
      /// Write data of this object as XML data into an XmlWriter using serializer syntax.
      /// </summary>
      /// <param name="xmlWriter">XmlWriter for the output.</param>
      public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
      {
         // write code for base class 
         base.WriteAsXml(xmlWriter);
         // These elements follow the base output in the order ReadFromXml checks for them;
         // reordering them here would make written files unreadable by that method. Each is left
         // out when null or unset.
         if ((this.VariationPoint != null))
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((!(this._shortNamePattern == null)))
         {
            xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.ShortNamePattern);
            xmlWriter.WriteEndElement();
         }
         if ((!(this._isService == null)))
         {
            xmlWriter.WriteStartElement("IS-SERVICE", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.IsService);
            xmlWriter.WriteEndElement();
         }
         if ((this.HasServiceKind == true))
         {
            xmlWriter.WriteStartElement("SERVICE-KIND", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
            // Enum member names use underscores where the XML text uses hyphens, so a member named
            // X_Y is written as X-Y; ReadFromXml reverses the replacement.
            xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
         if ((this.ModeGroup != null))
         {
            xmlWriter.WriteStartElement("MODE-GROUP", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
            this.ModeGroup.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      /// <summary>
      /// Reads XML data from an XmlReader into this object.
      /// </summary>
      /// <param name="xmlReader">XmlReader for the input.</param>
      public override void ReadFromXml(System.Xml.XmlReader xmlReader)
      {
         // Only the S, T and UUID attributes are stored; any other attribute is skipped without
         // error.
         while(xmlReader.MoveToNextAttribute()) {
            // read attributes
            if ((xmlReader.LocalName == "S"))
            {
               this.S = xmlReader.ReadContentAsString();
            }
            else
            {
               if ((xmlReader.LocalName == "T"))
               {
                  this.T = xmlReader.ReadContentAsString();
               }
               else
               {
                  if ((xmlReader.LocalName == "UUID"))
                  {
                     this.Uuid = xmlReader.ReadContentAsString();
                  }
               }
            }
         }
         // move back to element we started with, but only for normal elements
         xmlReader.MoveToElement();
         // A self-closing element has no children and no end node, so returning here leaves every
         // property as it was.
         if ((xmlReader.IsEmptyElement == true))
         {
            return;
         }
         //read next node
         xmlReader.Read();
         // read child elements
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "SHORT-NAME"))
         {
            // For a non-empty element the reader steps onto the text, which ReadContentAsString
            // consumes up to the end tag; an element without text shows up as an EndElement and is
            // accepted. The Read below then moves past SHORT-NAME either way.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text 
                           && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
               {
                  torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               this.ShortName = xmlReader.ReadContentAsString();
               // read end node
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "LONG-NAME"))
         {
            this.LongName = new torneTec.DomainClasses.Autosar.V403.MultilanguageLongName();
            // A child reads its own subtree and, like this method, finishes on its own end tag, so
            // the Read that follows lands on the next sibling.
            this.LongName.ReadFromXml(xmlReader);
            //read next node
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "DESC"))
         {
            this.Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
            this.Desc.ReadFromXml(xmlReader);
            //read next node
            xmlReader.Read();
         }
         // Each block runs only when its element is the current node, so every child is optional,
         // but they must come in this sequence; a child out of order matches no later block and
         // reaches the final end-tag check.
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "CATEGORY"))
         {
            // read string
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text 
                           && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
               {
                  torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               this.Category = xmlReader.ReadContentAsString();
               // read end node
            }
            xmlReader.Read();
         }
         // optional element
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "ADMIN-DATA"))
         {
            this.AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
            this.AdminData.ReadFromXml(xmlReader);
            //read next node
            xmlReader.Read();
         }
         // optional element
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "INTRODUCTION"))
         {
            this.Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
            this.Introduction.ReadFromXml(xmlReader);
            //read next node
            xmlReader.Read();
         }
         // optional element
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "ANNOTATIONS"))
         {
            // read group element
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                           && xmlReader.LocalName == "ANNOTATION"))
               {
                  // Each annotation gets this object as parent and is added before its content is
                  // read, so it is already in the collection if its own reading throws.
                  torneTec.DomainClasses.Autosar.V403.Annotation item = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
                  this.Annotations.Add(item);
                  item.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // The loop stops at the first node that is not an ANNOTATION element; anything
               // there other than the ANNOTATIONS end tag is reported through
               // HandleXmlFormatError.
               if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement 
                           || xmlReader.LocalName != "ANNOTATIONS"))
               {
                  torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
               }
            }
            //read next node
            xmlReader.Read();
         }
         // optional element
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "VARIATION-POINT"))
         {
            // Assigned through the property, so ParentElement is set before the child reads its
            // content.
            this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            //read next node
            xmlReader.Read();
         }
         // optional element
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "SHORT-NAME-PATTERN"))
         {
            // read string
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text 
                           && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
               {
                  torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               this.ShortNamePattern = xmlReader.ReadContentAsString();
               // read end node
            }
            xmlReader.Read();
         }
         // optional element
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "IS-SERVICE"))
         {
            // read string
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text 
                           && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
               {
                  torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               // Goes through the IsService setter, so a value that fails CheckBooleanFacets
               // throws during reading.
               this.IsService = xmlReader.ReadContentAsString();
               // read end node
            }
            xmlReader.Read();
         }
         // optional element
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "SERVICE-KIND"))
         {
            // An empty SERVICE-KIND element assigns nothing, so HasServiceKind keeps its previous
            // state.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text 
                           && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
               {
                  torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               // Hyphens become underscores before Enum.Parse, so the text X-Y maps to member X_Y;
               // a name matching no member makes Enum.Parse throw ArgumentException. The setter
               // also marks the value present.
               this.ServiceKind = ((torneTec.DomainClasses.Autosar.V403.ServiceProviderEnum)(System.Enum.Parse(typeof(torneTec.DomainClasses.Autosar.V403.ServiceProviderEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
               // read end node
            }
            xmlReader.Read();
         }
         // optional element
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "MODE-GROUP"))
         {
            // Built with the parameterless constructor; the child's own ReadFromXml fills it from
            // the MODE-GROUP content.
            this.ModeGroup = new torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype();
            this.ModeGroup.ReadFromXml(xmlReader);
            //read next node
            xmlReader.Read();
         }
         // required last end node
         if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
         {
            // After the last optional block the reader must sit on this element's end tag.
            // Properties whose elements were absent keep their earlier values, since nothing is
            // cleared before reading.
            torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }

      /// <summary>
      /// Creates the child element ModeGroup and returns it, as <see cref="AddNewModeGroup" /> does.
      /// </summary>
      public ModeDeclarationGroupPrototype CreateModeGroup()
      {
         // Unlike AddNewModeGroup, the group is built with the parameterless constructor and no
         // short name is passed; any existing mode group is replaced and the setter links the new
         // one back to this interface.
         ModeGroup = new ModeDeclarationGroupPrototype();
         return ModeGroup;
      }
   }
}
