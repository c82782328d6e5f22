/*
 * Models a reference to an ECUC parameter definition, stored as a path plus a DEST kind, and reads
 * and writes it as XML. The Target setter keeps Dest and the resolved object in TargetAsReferrable
 * in step by deriving Dest from the runtime type it is given. The Target getter works the other
 * way, using Dest to choose which type the resolved object is cast to. The TargetAs… properties
 * are typed views over Target. WriteAsXml and ReadFromXml carry BASE, INDEX and DEST as attributes
 * and the path as the element's text, converting between the enum's underscores and the XML's
 * hyphens.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public partial class EcucParameterDefObjectRef : AutosarObjectRef
  {
    /// <summary>
    /// Kind of definition the reference points at; it selects the cast in the Target getter and is
    /// written as the DEST attribute.
    /// </summary>
    private EcucParameterDefSubtypesEnum _dest;

    public EcucParameterDefObjectRef()
    {
    }

    public EcucParameterDefObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public EcucParameterDefSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    /// <summary>
    /// The getter picks its cast from Dest, not from the object's real type. If Dest is
    /// ECUC_BOOLEAN_PARAM_DEF but the resolved object is an EcucIntegerParamDef, the 'as' cast
    /// yields null. ECUC_PARAMETER_DEF accepts any IEcucParameterDef, and a Dest value not listed
    /// here returns null.
    /// </summary>
    public IEcucParameterDef Target
    {
      get
      {
        if (Dest == EcucParameterDefSubtypesEnum.ECUC_ADD_INFO_PARAM_DEF)
        {
          return TargetAsReferrable as EcucAddInfoParamDef;
        }
        else if (Dest == EcucParameterDefSubtypesEnum.ECUC_BOOLEAN_PARAM_DEF)
        {
          return TargetAsReferrable as EcucBooleanParamDef;
        }
        else if (Dest == EcucParameterDefSubtypesEnum.ECUC_ENUMERATION_PARAM_DEF)
        {
          return TargetAsReferrable as EcucEnumerationParamDef;
        }
        else if (Dest == EcucParameterDefSubtypesEnum.ECUC_FLOAT_PARAM_DEF)
        {
          return TargetAsReferrable as EcucFloatParamDef;
        }
        else if (Dest == EcucParameterDefSubtypesEnum.ECUC_FUNCTION_NAME_DEF)
        {
          return TargetAsReferrable as EcucFunctionNameDef;
        }
        else if (Dest == EcucParameterDefSubtypesEnum.ECUC_INTEGER_PARAM_DEF)
        {
          return TargetAsReferrable as EcucIntegerParamDef;
        }
        else if (Dest == EcucParameterDefSubtypesEnum.ECUC_LINKER_SYMBOL_DEF)
        {
          return TargetAsReferrable as EcucLinkerSymbolDef;
        }
        else if (Dest == EcucParameterDefSubtypesEnum.ECUC_MULTILINE_STRING_PARAM_DEF)
        {
          return TargetAsReferrable as EcucMultilineStringParamDef;
        }
        else if (Dest == EcucParameterDefSubtypesEnum.ECUC_STRING_PARAM_DEF)
        {
          return TargetAsReferrable as EcucStringParamDef;
        }
        else if (Dest == EcucParameterDefSubtypesEnum.ECUC_PARAMETER_DEF)
        {
          return TargetAsReferrable as IEcucParameterDef;
        }

        return null;
      }
      set
      {
        // The object is stored first and Dest is then derived from its runtime type; for example,
        // passing an EcucFloatParamDef sets Dest to ECUC_FLOAT_PARAM_DEF.
        TargetAsReferrable = value;

        if (value is EcucAddInfoParamDef)
        {
          Dest = EcucParameterDefSubtypesEnum.ECUC_ADD_INFO_PARAM_DEF;
        }
        else if (value is EcucBooleanParamDef)
        {
          Dest = EcucParameterDefSubtypesEnum.ECUC_BOOLEAN_PARAM_DEF;
        }
        else if (value is EcucEnumerationParamDef)
        {
          Dest = EcucParameterDefSubtypesEnum.ECUC_ENUMERATION_PARAM_DEF;
        }
        else if (value is EcucFloatParamDef)
        {
          Dest = EcucParameterDefSubtypesEnum.ECUC_FLOAT_PARAM_DEF;
        }
        else if (value is EcucFunctionNameDef)
        {
          Dest = EcucParameterDefSubtypesEnum.ECUC_FUNCTION_NAME_DEF;
        }
        else if (value is EcucIntegerParamDef)
        {
          Dest = EcucParameterDefSubtypesEnum.ECUC_INTEGER_PARAM_DEF;
        }
        else if (value is EcucLinkerSymbolDef)
        {
          Dest = EcucParameterDefSubtypesEnum.ECUC_LINKER_SYMBOL_DEF;
        }
        else if (value is EcucMultilineStringParamDef)
        {
          Dest = EcucParameterDefSubtypesEnum.ECUC_MULTILINE_STRING_PARAM_DEF;
        }
        else if (value is EcucStringParamDef)
        {
          Dest = EcucParameterDefSubtypesEnum.ECUC_STRING_PARAM_DEF;
        }
        else if (value != null)
        {
          Dest = EcucParameterDefSubtypesEnum.ECUC_PARAMETER_DEF;
        }
        else
        {
          throw new AutosarArgumentOutOfRangeException("Invalid type of target object: null");
        }
      }
    }

    /// <summary>
    /// The getter returns null whenever Dest names another kind or the object is of another class.
    /// The setter goes through Target, so it updates Dest and throws on null. The other TargetAs…
    /// properties below follow the same pattern.
    /// </summary>
    public EcucAddInfoParamDef TargetAsEcucAddInfoParamDef
    {
      get
      {
        return Target as EcucAddInfoParamDef;
      }
      set
      {
        Target = value;
      }
    }

    public EcucBooleanParamDef TargetAsEcucBooleanParamDef
    {
      get
      {
        return Target as EcucBooleanParamDef;
      }
      set
      {
        Target = value;
      }
    }

    public EcucEnumerationParamDef TargetAsEcucEnumerationParamDef
    {
      get
      {
        return Target as EcucEnumerationParamDef;
      }
      set
      {
        Target = value;
      }
    }

    public EcucFloatParamDef TargetAsEcucFloatParamDef
    {
      get
      {
        return Target as EcucFloatParamDef;
      }
      set
      {
        Target = value;
      }
    }

    public EcucFunctionNameDef TargetAsEcucFunctionNameDef
    {
      get
      {
        return Target as EcucFunctionNameDef;
      }
      set
      {
        Target = value;
      }
    }

    public EcucIntegerParamDef TargetAsEcucIntegerParamDef
    {
      get
      {
        return Target as EcucIntegerParamDef;
      }
      set
      {
        Target = value;
      }
    }

    public EcucLinkerSymbolDef TargetAsEcucLinkerSymbolDef
    {
      get
      {
        return Target as EcucLinkerSymbolDef;
      }
      set
      {
        Target = value;
      }
    }

    public EcucMultilineStringParamDef TargetAsEcucMultilineStringParamDef
    {
      get
      {
        return Target as EcucMultilineStringParamDef;
      }
      set
      {
        Target = value;
      }
    }

    public EcucStringParamDef TargetAsEcucStringParamDef
    {
      get
      {
        return Target as EcucStringParamDef;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Attributes are written before the text because XmlWriter needs attributes ahead of an
    /// element's content. BASE and INDEX appear only when non-null, while DEST is written every
    /// time.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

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

      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores and the XML value uses hyphens, so ECUC_STRING_PARAM_DEF
      // becomes ECUC-STRING-PARAM-DEF; ReadFromXml reverses this.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      xmlWriter.WriteString(TargetPath);
    }

    /// <summary>
    /// Expects the reader on the reference's start element. On return the reader sits on that
    /// element's end tag, or on the element itself when it is empty, so the caller must advance
    /// past it.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Attributes other than S, T, BASE, INDEX and DEST are skipped without error.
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
          // Hyphens are mapped back to underscores before parsing; Enum.Parse throws an
          // ArgumentException for a DEST value that names no member.
          Dest = (EcucParameterDefSubtypesEnum)Enum.Parse(typeof(EcucParameterDefSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
      }

      // Returns from the attribute list to the element so that IsEmptyElement is checked on the
      // element itself.
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      // Moves to the first child; for a text child, ReadContentAsString consumes it and stops on
      // the end tag checked below.
      xmlReader.Read();

      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        TargetPath = xmlReader.ReadContentAsString();
      }

      // Anything other than an end tag here, such as a child element, is reported through the
      // shared format-error handler.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
