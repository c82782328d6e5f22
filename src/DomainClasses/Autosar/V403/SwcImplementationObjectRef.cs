/*
 * Models a reference to an SwcImplementation by pairing the path and attributes from the base
 * reference type with a DEST subtype held in an enum. WriteAsXml writes BASE and INDEX only when
 * they are set, then DEST, then the path as element text. ReadFromXml reads those attributes back
 * and then the text.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 {
    public class SwcImplementationObjectRef  : AutosarObjectRef, IAutosarObject {

      private  SwcImplementationSubtypesEnum _dest;
      
        public  SwcImplementationObjectRef () : base () {
        }

        public  SwcImplementationObjectRef (IAutosarObjectBase parent) : base (parent) {
        }
      
        public  SwcImplementationSubtypesEnum Dest {
			get {
				return _dest;
			}
			set {
			  _dest = value;
			}
		}

        public  SwcImplementation  Target {
			get {
				// Target is exposed only while Dest is SWC_IMPLEMENTATION, and otherwise returns
				// null even when a referrable is stored.
				return Dest == SwcImplementationSubtypesEnum.SWC_IMPLEMENTATION ? TargetAsReferrable as SwcImplementation : null;
			}
			set {
				TargetAsReferrable = value;
        // Setting the target also sets Dest, so Target reads back the same object.
        Dest = SwcImplementationSubtypesEnum.SWC_IMPLEMENTATION;
			}
		}
        
        public override void WriteAsXml (XmlWriter xmlWriter) {
          base.WriteAsXml (xmlWriter);
          if (Base != null) {
            xmlWriter.WriteAttributeString ("BASE", Base);
          }
          if (Index != null) {
            xmlWriter.WriteAttributeString ("INDEX", Index);
          }
          // For example, SWC_IMPLEMENTATION is written as SWC-IMPLEMENTATION, which is the reverse
          // of the replace done before Enum.Parse below.
          xmlWriter.WriteAttributeString ("DEST", Dest.ToString ().Replace ("_", "-"));
          xmlWriter.WriteString (TargetPath);
        }
      
        public override void ReadFromXml (XmlReader xmlReader) {
          while (xmlReader.MoveToNextAttribute ()) {
            switch (xmlReader.LocalName) {
              case "S":
                S = xmlReader.ReadContentAsString ();
                break;
              case "T":
                T = xmlReader.ReadContentAsString ();
                break;
              case "BASE":
                Base = xmlReader.ReadContentAsString ();
                break;
              case "INDEX":
                Index = xmlReader.ReadContentAsString ();
                break;
              case "DEST":
                string destText = xmlReader.ReadContentAsString ().Replace ("-", "_");
                // Enum.Parse throws if the text matches no member, while unrecognised attributes
                // are skipped.
                Dest = (SwcImplementationSubtypesEnum) Enum.Parse (typeof (SwcImplementationSubtypesEnum), destText);
                break;
            }
          }
          // This returns from the attributes to the element so that IsEmptyElement tests the
          // element, and a self-closing element leaves TargetPath unchanged.
          xmlReader.MoveToElement ();
          if (xmlReader.IsEmptyElement) {
            return;
          }
          xmlReader.Read ();
          if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement) {
            // ReadContentAsString moves past the text, so the check below tests the node that
            // follows it.
            TargetPath = xmlReader.ReadContentAsString ();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement) {
            XmlFormatHelpers.HandleXmlFormatError (xmlReader, "EndElement node expected.");
          }
        }
    }
}
