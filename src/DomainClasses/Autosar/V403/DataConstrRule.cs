namespace torneTec.DomainClasses.Autosar.V403
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using System.Xml;

   /// <remarks>For more information please refer to <see cref="IDataConstrRule"/>.</remarks>
   /// <summary><para>Overall container which contains all constraints pertaining to a certain constraint level.</para></summary>
   /// <category>Domain class</category>
   public class DataConstrRule :AutosarObject, IDataConstrRule, IAutosarObject
   {
      /// <summary>Initializes a new instance of the <see cref="DataConstrRule"/> class.</summary>
      /// <remarks>You can also use <see cref="IAutosarObjectCollection<T>.AddNew"/> to create and add new objects.</remarks>
      public DataConstrRule()
      {
      }

      /// <summary>Initializes a new instance of the <see cref="DataConstrRule"/> class with the specified parent.</summary>
      /// <param name="parent"><see cref="IAutosarObject.ParentElement"/>.</param>
      /// <remarks>Normally you would not use this constructor. An instance of this class is automatically created by the framework, if an element of type <b><dfn title="dataconstrrule1133_1" doc="dataconstrrule" alt="DataConstrRule" role="class">dataConstrRule</dfn> / <dfn title="dataconstrrule1133_2" doc="dataconstrrule" alt="DataConstrRule" role="class">DataConstrRule</dfn></b> is found in XML.</remarks>
      public DataConstrRule(IAutosarObjectBase parent)
         :base(parent)
      {
      }


      /// <summary>Defines the level this data constraint rule is valid for.</summary>
      public string ConstrLevel 
      {
         get
         {
            return _constrLevel;
         }
         set
         {
            // A value that fails the integer facet check is rejected with an exception, and the
            // previous level is kept.
            if (!DomainClassHelpers.CheckIntegerFacets(value))
            {
               throw new AutosarArgumentOutOfRangeException("The value for property DataConstrRule.ConstrLevel is invalid or out of range.");
            }

            _constrLevel = value;
         }
      }
      private string _constrLevel;
      
      /// <summary>Overall container for the information about the physical bounds of a data instance. In particular, the physical minimum and maximum of the value as well as the representation under which these boundaries are valid are given.</summary>
      public PhysConstrs PhysConstrs 
      {
         get
         {
            return _physConstrs;
         }
         set
         {
            _physConstrs = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      private PhysConstrs _physConstrs;
      
      /// <summary>Overall container for the internal constraints for a data instance, i.e. for the lower and upper bounds of software variables.</summary>
      public InternalConstrs InternalConstrs 
      {
         get
         {
            return _internalConstrs;
         }
         set
         {
            _internalConstrs = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      private InternalConstrs _internalConstrs;

      /// <summary>Generates a new physical constraint by creating a new <see cref="PhysConstrs"/> object and assigning it to <see cref="PhysConstrs"/>.</summary>
      public PhysConstrs AddNewPhysConstrs()
      {
         this.PhysConstrs = new PhysConstrs();
         return this.PhysConstrs;
      }

      /// <summary>Generates a new internal constraint by creating a new <see cref="InternalConstrs"/> object and assigning it to <see cref="InternalConstrs"/>.</summary>
      public InternalConstrs AddNewInternalConstrs()
      {
         this.InternalConstrs = new InternalConstrs();
         return this.InternalConstrs;
      }

      /// <summary>Serializes the current element that is referenced by the visitor with the visitor implementation.</summary>
      /// <param name="visitor">The <see cref="IVisitor"/> for the algorithm that is used to serialize or deserialize the AUTOSAR element.</param>
      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         visitor.CurrentLevel++;
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.PhysConstrs != null))
         {
            this.PhysConstrs.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.InternalConstrs != null))
         {
            this.InternalConstrs.AcceptVisitor(visitor);
         }
         visitor.CurrentLevel--;
      } // AcceptVisitor

      /// <summary>Serializes the current AUTOSAR element to XML.</summary>
      /// <param name="xmlWriter">The <see cref="XmlWriter"/> that is used for serialization.</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);
         // When the level is unset, the CONSTR-LEVEL element is left out.
         if (_constrLevel != null)
         {      
            xmlWriter.WriteStartElement("CONSTR-LEVEL", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(ConstrLevel);
            xmlWriter.WriteEndElement();
         }

         // The writing order CONSTR-LEVEL, PHYS-CONSTRS, INTERNAL-CONSTRS matches the order
         // ReadFromXml expects.
         if (this.PhysConstrs != null)
         {
            xmlWriter.WriteStartElement("PHYS-CONSTRS", XmlFormatHelpers.NamespaceUrl);
            this.PhysConstrs.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.InternalConstrs != null)
         {
            xmlWriter.WriteStartElement("INTERNAL-CONSTRS", XmlFormatHelpers.NamespaceUrl);
            this.InternalConstrs.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      } // WriteAsXml

      /// <summary>Read an AUTOSAR element in XML format from the <see cref="XmlReader"/>.</summary>
      /// <param name="xmlReader">The <see cref="XmlReader"/> is positioned at the start element of the object called.</param>
      public override void ReadFromXml(XmlReader xmlReader)
      {         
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
         }

         xmlReader.MoveToElement();
         if (xmlReader.IsEmptyElement)
         { return; }

         xmlReader.Read();

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTR-LEVEL")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               ConstrLevel = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
         }

         // PHYS-CONSTRS must come before INTERNAL-CONSTRS. If the order is swapped, PHYS-CONSTRS
         // is left unread and an error is reported at the end check.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYS-CONSTRS")
         {
            this.PhysConstrs = new PhysConstrs();
            this.PhysConstrs.ReadFromXml(xmlReader);

            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERNAL-CONSTRS")
         {
            this.InternalConstrs = new InternalConstrs();
            this.InternalConstrs.ReadFromXml(xmlReader);

            xmlReader.Read();
         }

         if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      } // ReadFromXml

      /// <summary>
      /// Creates the child element InternalConstrs and returns it, as <see cref="AddNewInternalConstrs" /> does.
      /// </summary>
      public InternalConstrs CreateInternalConstrs()
      {
         return AddNewInternalConstrs();
      }
   }

}
