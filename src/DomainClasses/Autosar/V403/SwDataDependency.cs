/*
 * Models a data dependency made of an optional CompuGenericMath formula and an optional
 * SwDataDependencyArgs block, and moves it to and from XML. Both children are owned: assigning
 * either one through its property points its ParentElement back here. AcceptVisitor walks the two
 * children under a depth limit. WriteAsXml emits them in a fixed order, each in its own container
 * element, and ReadFromXml accepts them only in that same order.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// composite
   /// </summary>
   public class SwDataDependency : AutosarObject, ISwDataDependency, IXmlFormat
   {
      private CompuGenericMath _swDataDependencyFormula;
      private SwDataDependencyArgs _swDataDependencyArgs;

      public SwDataDependency()
      {
      }

      public SwDataDependency(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #region ISwDataDependency Members

      public CompuGenericMath SwDataDependencyFormula
      {
         get
         {
            return _swDataDependencyFormula;
         }
         set
         {
            _swDataDependencyFormula = value;
            // Null clears the child without touching any parent link. A non-null value is adopted
            // by this object even if it was parented elsewhere.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      public SwDataDependencyArgs SwDataDependencyArgs
      {
         get
         {
            return _swDataDependencyArgs;
         }
         set
         {
            _swDataDependencyArgs = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }


      public CompuGenericMath AddNewSwDataDependencyFormula()
      {
         // This replaces any existing formula with an empty one. Going through the property setter
         // is what attaches the parent.
         SwDataDependencyFormula = new CompuGenericMath();
         return SwDataDependencyFormula;
      }

      public SwDataDependencyArgs AddNewSwDataDependencyArgs()
      {
         SwDataDependencyArgs = new SwDataDependencyArgs();
         return SwDataDependencyArgs;
      }

      #endregion

      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         // Depth is raised before the children are checked. With MaxLevel 1 and CurrentLevel 0,
         // this object is visited but its children are not. The decrement afterwards restores the
         // caller's level.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel < visitor.MaxLevel
             && SwDataDependencyFormula != null)
         {
            SwDataDependencyFormula.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel
             && SwDataDependencyArgs != null)
         {
            SwDataDependencyArgs.AcceptVisitor(visitor);
         }
         visitor.CurrentLevel--;
      }

      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // Base class.
         base.WriteAsXml(xmlWriter);

         // Container element SW-DATA-DEPENDENCY-FORMULA.
         if (SwDataDependencyFormula != null)
         {
            // The container element is opened here, so whatever the child writes ends up inside
            // it.
            xmlWriter.WriteStartElement("SW-DATA-DEPENDENCY-FORMULA", XmlFormatHelpers.NamespaceUrl);
            SwDataDependencyFormula.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Container element SW-DATA-DEPENDENCY-ARGS.
         if (SwDataDependencyArgs != null)
         {
            xmlWriter.WriteStartElement("SW-DATA-DEPENDENCY-ARGS", XmlFormatHelpers.NamespaceUrl);
            SwDataDependencyArgs.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Attr 'S'.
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
         // This moves back from the last attribute to the element node, which IsEmptyElement needs
         // in order to answer for the element itself.
         xmlReader.MoveToElement();

         if (xmlReader.IsEmptyElement)
         {
            // A self-closing element has no children. The reader stays on it, and the caller's
            // following Read moves past it.
            return;
         }

         xmlReader.Read();
         // Link property SW-DATA-DEPENDENCY-FORMULA.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEPENDENCY-FORMULA")
         {
            // Net Type 'CompuGenericMath'.
            SwDataDependencyFormula = new CompuGenericMath();
            SwDataDependencyFormula.ReadFromXml(xmlReader);
            // After the child has read its element, this Read steps to the next sibling so the
            // following check sees it.
            xmlReader.Read();
         }
         // Container element SW-DATA-DEPENDENCY-ARGS.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEPENDENCY-ARGS")
         {
            SwDataDependencyArgs = new SwDataDependencyArgs();
            SwDataDependencyArgs.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            // Anything left other than the closing tag is reported through XmlFormatHelpers, such
            // as an unknown element or the args block placed before the formula.
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
   }
}
