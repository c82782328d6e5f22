/*
 * Stores a reference to a PDU triggering as a DEST kind, optional BASE and INDEX attributes and
 * the target path as element text, and writes and reads that form as XML; Target resolves only for
 * the PDU_TRIGGERING kind, and assigning Target sets that kind.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;
    
/// <summary>
///  Reference to a PDU triggering.
/// </summary>
public class PduTriggeringObjectRef: AutosarObjectRef
{
    private PduTriggeringSubtypesEnum _dest;

    public PduTriggeringSubtypesEnum Dest
    {
         get 
         {
             return this._dest;
         }

         set
         {
             this._dest = value;
         }
    }

    /// <summary>
    /// Returns the referred object only when Dest is PDU_TRIGGERING and TargetAsReferrable is a
    /// PduTriggering; otherwise null.
    /// </summary>
    public PduTriggering Target
    {
        get
        {
            if ((this.Dest == PduTriggeringSubtypesEnum.PDU_TRIGGERING)) {
                return (this.TargetAsReferrable as PduTriggering);
            }
            return null;
        }

        set
        {
            // Setting Dest as well lets the assigned target resolve through the getter.
            this.TargetAsReferrable = value;
            this.Dest = PduTriggeringSubtypesEnum.PDU_TRIGGERING;
        }
    }

    public PduTriggeringObjectRef()
    {
    }

    public PduTriggeringObjectRef(IAutosarObjectBase parent): 
            base(parent)
    {
    }

    /// <summary>
    ///  Writes the object as XML.
    /// </summary>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
        // All attributes precede the text, as XmlWriter requires; DEST is always written, with
        // underscores turned into hyphens.
        base.WriteAsXml(xmlWriter);
        if ((this.Base != null)) {
            xmlWriter.WriteStartAttribute("BASE");
            xmlWriter.WriteString(this.Base);
            xmlWriter.WriteEndAttribute();
        }
        if ((this.Index != null)) {
            xmlWriter.WriteStartAttribute("INDEX");
            xmlWriter.WriteString(this.Index);
            xmlWriter.WriteEndAttribute();
        }
        xmlWriter.WriteStartAttribute("DEST");
        xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
        xmlWriter.WriteString(this.TargetPath);
    }

    /// <summary>
    ///  Reads an XML element and maps the values to properties.
    /// </summary>
    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
        while (xmlReader.MoveToNextAttribute()) {
            if ((xmlReader.LocalName == "S")) {
                this.S = xmlReader.ReadContentAsString();
            }
            else {
                if ((xmlReader.LocalName == "T")) {
                    this.T = xmlReader.ReadContentAsString();
                }
                else {
                    if ((xmlReader.LocalName == "BASE")) {
                        this.Base = xmlReader.ReadContentAsString();
                    }
                    else {
                        if ((xmlReader.LocalName == "INDEX")) {
                            this.Index = xmlReader.ReadContentAsString();
                        }
                        else {
                            if ((xmlReader.LocalName == "DEST")) {
                                // Hyphens become underscores before Enum.Parse, which throws
                                // ArgumentException for an unknown kind.
                                this.Dest = ((PduTriggeringSubtypesEnum)(Enum.Parse(typeof(PduTriggeringSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
                            }
                        }
                    }
                }
            }
        }
        xmlReader.MoveToElement();
        // A self-closing reference keeps its previous TargetPath.
        if (xmlReader.IsEmptyElement) {
            return;
        }
        xmlReader.Read();
        // IsEmptyElement is false on a text node, so only the node type decides; an immediate end
        // tag leaves TargetPath unchanged.
        if (((xmlReader.NodeType == XmlNodeType.Text) 
                    && (!xmlReader.IsEmptyElement == true))) {
            this.TargetPath = xmlReader.ReadContentAsString();
        }
        // The reader must finish on the reference's end tag, which the caller steps past.
        if ((xmlReader.NodeType != XmlNodeType.EndElement)) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}
}
