namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;
   using System.Xml;

   /// <summary><para>This element allows to reference to potential reference targets, such as <see cref="DataConstr"/> and its subtypes.</para></summary>
   /// <category>Domain class</category>
   public class DataConstrObjectRef :AutosarObjectRef, IAutosarObject
   {
      /// <summary>Initializes a new instance of the <see cref="DataConstrObjectRef"/> class.</summary>
      /// <remarks>You can also use <see cref="IAutosarObjectCollection<T>.AddNew"/> to create and add new objects.</remarks>
      public DataConstrObjectRef()
      {
      }

      /// <summary>Initializes a new instance of the <see cref="DataConstrObjectRef"/> class with the specified parent.</summary>
      /// <param name="parent"><see cref="IAutosarObject.ParentElement"/>.</param>
      /// <remarks>Normally you would not use this constructor. An instance of this class is automatically created by the framework, if an element of type <b><dfn title="dataconstrobjectref1045_1" doc="dataconstrobjectref" alt="DataConstrObjectRef" role="class">dataConstrObjectRef</dfn> / <dfn title="dataconstrobjectref1045_2" doc="dataconstrobjectref" alt="DataConstrObjectRef" role="class">DataConstrObjectRef</dfn></b> is found in XML.</remarks>
      public DataConstrObjectRef(IAutosarObjectBase parent)
         :base(parent)
      {
      }


      /// <summary>Subtype of the type referenced.</summary>
      public DataConstrSubtypesEnum Dest 
      {
         get
         {
            return _dest;
         }
         set
         {
            _dest = value;
         }
      }
      private DataConstrSubtypesEnum _dest;
      
      /// <summary>Provides the actual object as defined by the subtype. If subtype does not match this property returns null.</summary>
      public DataConstr Target 
      {
         // The reference is returned only when DEST names DataConstr, and the cast also yields
         // null when the resolved target has a different type.
         get
         {
            if (Dest == DataConstrSubtypesEnum.DATA_CONSTR)
            {
               return TargetAsReferrable as DataConstr;
            }
            return null;
         }
         set
         {
            // Setting a target also fixes DEST, so a reference created in code serializes with the
            // correct subtype.
            TargetAsReferrable = value;
            Dest = DataConstrSubtypesEnum.DATA_CONSTR;
         }
      }

      /// <summary>Serializes the current AUTOSAR element to XML.</summary>
      /// <param name="xmlWriter">The <see cref="XmlWriter"/> that is used for serialization.</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);
         // BASE and INDEX are optional and are written only when present. DEST is always written,
         // even when it was never assigned, in which case its default enum value is used.
         if (Base != null)
         {
            xmlWriter.WriteStartAttribute("BASE");
            xmlWriter.WriteString(Base);
            xmlWriter.WriteEndAttribute();
         }
         if (Index != null)
         {
            xmlWriter.WriteStartAttribute("INDEX");
            xmlWriter.WriteString(Index);
            xmlWriter.WriteEndAttribute();
         }
         // Attributes must be written before the text content, because XmlWriter cannot add
         // attributes to an element once content has started.
         xmlWriter.WriteStartAttribute("DEST");
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // The reference path becomes the text content of the element. A null TargetPath writes no
         // text.
         xmlWriter.WriteString(TargetPath);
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
            else if (xmlReader.LocalName == "BASE")
            {
               Base = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "INDEX")
            {
               Index = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "DEST")
            {
               // Hyphens in the attribute value are mapped back to underscores in the enum member
               // name. A value that is not a member makes Enum.Parse throw.
               Dest = (DataConstrSubtypesEnum)Enum.Parse(typeof(DataConstrSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
         }

         xmlReader.MoveToElement();
         if (xmlReader.IsEmptyElement)
         { return; }

         xmlReader.Read();

         // Content other than text, such as a comment, leaves TargetPath unset and then fails the
         // EndElement check.
         if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
         {
            TargetPath = xmlReader.ReadContentAsString();
         }

         if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      } // ReadFromXml
   }

}
