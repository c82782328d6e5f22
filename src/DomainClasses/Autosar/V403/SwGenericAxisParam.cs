/*
 * Models one generic axis parameter: a reference to its SwGenericAxisParamType plus an optional
 * NumericalValueVariationPoint value, with visiting and XML read and write. The reference is
 * created on demand and filled in place while reading. The value is replaced by a fresh object
 * whenever a VF element is read. Writing emits the reference only when it has a target path and
 * then the value, the same order ReadFromXml expects.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// composite
   /// </summary>
   public class SwGenericAxisParam : AutosarObject, ISwGenericAxisParam
   {
      private SwGenericAxisParamTypeObjectRef _swGenericAxisParamTypeRef;
      private NumericalValueVariationPoint _vf;

      public SwGenericAxisParam()
      {
      }

      public SwGenericAxisParam(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #region ISwGenericAxisParam Members

      public SwGenericAxisParamTypeObjectRef SwGenericAxisParamTypeRef
      {
         get
         {
            // This never returns null. The first read creates an empty reference parented to this
            // object, so ReadFromXml can fill it without constructing one.
            return _swGenericAxisParamTypeRef ?? (_swGenericAxisParamTypeRef = new SwGenericAxisParamTypeObjectRef(this));
         }
      }

      public NumericalValueVariationPoint Vf
      {
         get
         {
            return _vf;
         }
         set
         {
            _vf = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }


      public NumericalValueVariationPoint AddNewVf()
      {
         Vf = new NumericalValueVariationPoint();
         return Vf;
      }

      #endregion

      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         visitor.CurrentLevel++;
         // Because of the lazy getter this null check always passes, so the reference is visited
         // even when it has no target path.
         if (visitor.CurrentLevel < visitor.MaxLevel
             && SwGenericAxisParamTypeRef != null)
         {
            SwGenericAxisParamTypeRef.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel
             && Vf != null)
         {
            Vf.AcceptVisitor(visitor);
         }
         visitor.CurrentLevel--;
      }

      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // Base class.
         base.WriteAsXml(xmlWriter);

         // Link property SW-GENERIC-AXIS-PARAM-TYPE-REF.
         if (SwGenericAxisParamTypeRef != null
             && !string.IsNullOrEmpty(SwGenericAxisParamTypeRef.TargetPath))
         {
            // A reference whose TargetPath is null or empty is skipped. A reference created only
            // by reading the property therefore produces no element.
            xmlWriter.WriteStartElement("SW-GENERIC-AXIS-PARAM-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
            SwGenericAxisParamTypeRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Container element VF
         if (Vf != null)
         {
            xmlWriter.WriteStartElement("VF", XmlFormatHelpers.NamespaceUrl);
            Vf.WriteAsXml(xmlWriter);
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
         xmlReader.MoveToElement();

         if (xmlReader.IsEmptyElement)
         {
            return;
         }

         xmlReader.Read();
         // Link property SW-GENERIC-AXIS-PARAM-TYPE-REF.
         if (xmlReader.NodeType == XmlNodeType.Element
             && xmlReader.LocalName == "SW-GENERIC-AXIS-PARAM-TYPE-REF")
         {
            // Link type 'SwGenericAxisParamType'.
            SwGenericAxisParamTypeRef.ReadFromXml(xmlReader);
            // The existing reference object is reused, so other code already holding it sees the
            // values read here.
            xmlReader.Read();
         }
         // Container element VF.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VF")
         {
            // Net type 'NumericalValueVariationPoint'.
            Vf = new NumericalValueVariationPoint();
            // A VF element replaces any earlier value with a new object. The Vf setter parents
            // that object to this one before its content is read.
            Vf.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }

      /// <summary>
      /// The values of this parameter as a collection: the AUTOSAR 4.0.3 model holds one value,
      /// <see cref="Vf" />.
      /// </summary>
      public OptionalChildCollection<NumericalValueVariationPoint> Vfs
      {
         // Each get returns a new wrapper that holds no list of its own. It reads and assigns
         // through the delegates, so values set via the wrapper pass through the Vf setter and get
         // their parent set.
         get { return new OptionalChildCollection<NumericalValueVariationPoint>(this, () => Vf, value => Vf = value); }
      }
   }
}
