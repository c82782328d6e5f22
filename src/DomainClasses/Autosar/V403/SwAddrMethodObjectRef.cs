/*
 * Models a reference to a SwAddrMethod: the inherited reference data plus a DEST kind that decides
 * whether Target resolves. In XML, BASE, INDEX and DEST are attributes and the target path is the
 * element text; WriteAsXml and ReadFromXml produce and consume that layout.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using System.Linq;
   using System.Xml;

   /// <summary>
/// <para>AUTOSAR Technical Standard >= 3.0</para>
/// </summary>
public  class SwAddrMethodObjectRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectRef
{
    #region Private member variables

    /// <summary>
    /// Holds the kind of element referenced; it defaults to the enum's default value until set by
    /// Target, the Dest setter or the DEST attribute.
    /// </summary>
    private SwAddrMethodSubtypesEnum _dest;

    #endregion // Private member variables

    #region Constructors

    /// <summary>
    /// Construtor.
    /// </summary>
    public SwAddrMethodObjectRef()
    {
    }

    /// <summary>
    /// Construtor.
    /// </summary>
    /// <param name="parent">Reference to a parent of the new <see cref="SwAddrMethodObjectRef"/> object.</param>
    public SwAddrMethodObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
        : base(parent)
    {
    }

    #endregion // Constructors

    #region Public properties

    /// <summary>
    /// Target resolves only while this is SW_ADDR_METHOD.
    /// </summary>
    public SwAddrMethodSubtypesEnum Dest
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

    /// <summary>
    /// Dispatcher property that returns a reference to the referenced SwAddrMethod.
    /// </summary>
    public SwAddrMethod Target
    {
        get
        {
           // For any other Dest, or when the referenced object is not a SwAddrMethod, the result
           // is null.
           if (Dest == SwAddrMethodSubtypesEnum.SW_ADDR_METHOD)
           {
             return this.TargetAsReferrable as SwAddrMethod;
           }
           return null;
        }
        set
        {
            // Assigning Target, even null, also sets Dest to SW_ADDR_METHOD.
            this.TargetAsReferrable = value;
            Dest = SwAddrMethodSubtypesEnum.SW_ADDR_METHOD;
        }
    }

    #endregion // Public properties

#region Operations of base class AutosarObjectBase




    /// <summary>
    /// Exports an AutosarObjectBase in XML format.
    /// </summary>
    /// <param name="xmlWriter">Super-ordinated XmlWriter.</param>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
        base.WriteAsXml(xmlWriter);

        // All attributes are written before the text content, because an XmlWriter cannot add
        // attributes once element content has started.
        if (this.Base != null)
        {
            xmlWriter.WriteStartAttribute("BASE");
            xmlWriter.WriteString(this.Base);
            xmlWriter.WriteEndAttribute();
        }

        if (this.Index != null)
        {
            xmlWriter.WriteStartAttribute("INDEX");
            xmlWriter.WriteString(this.Index);
            xmlWriter.WriteEndAttribute();
        }

        // DEST is always written, with underscores turned into hyphens, so SW_ADDR_METHOD becomes
        // SW-ADDR-METHOD.
        xmlWriter.WriteStartAttribute("DEST");
        xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
        xmlWriter.WriteString(this.TargetPath);
    }

    /// <summary>
    /// Imports the content of an AutosarObjectBase in XML format.
    /// </summary>
    /// <param name="xmlReader">XmlReader for import.</param>
    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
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
            else if (xmlReader.LocalName == "BASE")
            {
                this.Base = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "INDEX")
            {
                this.Index = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "DEST")
            {
                // Hyphens in DEST are turned back into underscores before Enum.Parse, which throws
                // for a name the enum lacks.
                this.Dest = (SwAddrMethodSubtypesEnum)Enum.Parse(typeof(SwAddrMethodSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
        }
        
        xmlReader.MoveToElement();
        if (xmlReader.IsEmptyElement)
        {
            return;
        }
        
        xmlReader.Read();

        // Only a text node sets TargetPath, and ReadContentAsString leaves the reader on the end
        // tag checked below. An empty body leaves TargetPath as it was.
        if (xmlReader.NodeType == System.Xml.XmlNodeType.Text && !xmlReader.IsEmptyElement)
        {
            this.TargetPath = xmlReader.ReadContentAsString();
        }

        if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
        {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }


#endregion // Operations of base class AutosarObjectBase

}
}
