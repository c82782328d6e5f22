/*
 * Models a cross-reference made of nine optional enumerated display flags carried as XML
 * attributes, an optional LABEL-1 long name and a reference to a referrable target, with XML
 * reading, XML writing and visitor traversal. Each enum member pairs a value field with a Has
 * flag: the value setter raises the flag, the getter throws AutosarPropertyValueNotSetException
 * while the flag is down, and the writer emits an attribute only when the flag is up. Enum member
 * names map to attribute text by swapping underscores and hyphens. The label is parented here by
 * its setter, and the reference object is created on first access, so every reader of
 * ReferrableRef gets an instance. Reading takes the attributes first, then LABEL-1 and
 * REFERRABLE-REF in that order, then the closing tag.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403 
{
  [ClassElement()]
  public class Xref :
    AutosarObject,
    IXref
  {
    #region - Fields -
    /// <summary>
    /// Each value below is paired with a flag that records whether it was assigned. An unassigned
    /// value holds the enum default, and its property will not return it.
    /// </summary>
    private ShowContentEnum _showContent;
    private bool _hasShowContent;

    private ShowResourceAliasNameEnum _showResourceAliasName;
    private bool _hasShowResourceAliasName;

    private ShowResourceCategoryEnum _showResourceCategory;
    private bool _hasShowResourceCategory;

    private ShowResourceLongNameEnum _showResourceLongName;
    private bool _hasShowResourceLongName;

    private ShowResourceNumberEnum _showResourceNumber;
    private bool _hasShowResourceNumber;

    private ShowResourcePageEnum _showResourcePage;
    private bool _hasShowResourcePage;

    private ShowResourceShortNameEnum _showResourceShortName;
    private bool _hasShowResourceShortName;

    private ShowResourceTypeEnum _showResourceType;
    private bool _hasShowResourceType;

    private ShowSeeEnum _showSee;
    private bool _hasShowSee;

    private SingleLanguageLongName _label1;
    /// <summary>
    /// Created on the first read of ReferrableRef, not in the constructor.
    /// </summary>
    private ReferrableObjectRef _referrableRef;
    #endregion // Fields


    #region - Constructors -
    public Xref()
      : base()
    {
    }


    public Xref(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion // Constructors


    #region - Properties -
    public ShowContentEnum ShowContent
    {
      get
      {
        // Stops the enum default from being read as if it were set. The getter throws until the
        // setter runs or HasShowContent is set to true.
        if (!HasShowContent)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Xref.ShowContent' failed. A value must be assigned first.");
        }
        return _showContent;
      }
      set
      {
        _showContent = value;
        // Assigning any value, the enum default included, marks the member as present, so
        // WriteAsXml will emit it.
        HasShowContent = true;
      }
    }


    public bool HasShowContent
    {
      get
      {
        return _hasShowContent;
      }
      // Setting false hides the value from the getter and the writer but does not clear the stored
      // field. Setting true without assigning a value exposes the enum default.
      set
      {
        _hasShowContent = value;
      }
    }


    /// <summary>
    /// Follows the ShowContent pattern: the getter throws until a value is set or
    /// HasShowResourceAliasName is raised.
    /// </summary>
    public ShowResourceAliasNameEnum ShowResourceAliasName
    {
      get
      {
        if (!HasShowResourceAliasName)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Xref.ShowResourceAliasName' failed. A value must be assigned first.");
        }
        return _showResourceAliasName;
      }
      set
      {
        _showResourceAliasName = value;
        HasShowResourceAliasName = true;
      }
    }


    public bool HasShowResourceAliasName
    {
      get
      {
        return _hasShowResourceAliasName;
      }
      set
      {
        _hasShowResourceAliasName = value;
      }
    }


    public ShowResourceCategoryEnum ShowResourceCategory
    {
      get
      {
        if (!HasShowResourceCategory)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Xref.ShowResourceCategory' failed. A value must be assigned first.");
        }
        return _showResourceCategory;
      }
      set
      {
        _showResourceCategory = value;
        HasShowResourceCategory = true;
      }
    }


    public bool HasShowResourceCategory
    {
      get
      {
        return _hasShowResourceCategory;
      }
      set
      {
        _hasShowResourceCategory = value;
      }
    }


    public ShowResourceLongNameEnum ShowResourceLongName
    {
      get
      {
        if (!HasShowResourceLongName)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Xref.ShowResourceLongName' failed. A value must be assigned first.");
        }
        return _showResourceLongName;
      }
      set
      {
        _showResourceLongName = value;
        HasShowResourceLongName = true;
      }
    }


    public bool HasShowResourceLongName
    {
      get
      {
        return _hasShowResourceLongName;
      }
      set
      {
        _hasShowResourceLongName = value;
      }
    }


    public ShowResourceNumberEnum ShowResourceNumber
    {
      get
      {
        if (!HasShowResourceNumber)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Xref.ShowResourceNumber' failed. A value must be assigned first.");
        }
        return _showResourceNumber;
      }
      set
      {
        _showResourceNumber = value;
        HasShowResourceNumber = true;
      }
    }


    public bool HasShowResourceNumber
    {
      get
      {
        return _hasShowResourceNumber;
      }
      set
      {
        _hasShowResourceNumber = value;
      }
    }


    public ShowResourcePageEnum ShowResourcePage
    {
      get
      {
        if (!HasShowResourcePage)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Xref.ShowResourcePage' failed. A value must be assigned first.");
        }
        return _showResourcePage;
      }
      set
      {
        _showResourcePage = value;
        HasShowResourcePage = true;
      }
    }


    public bool HasShowResourcePage
    {
      get
      {
        return _hasShowResourcePage;
      }
      set
      {
        _hasShowResourcePage = value;
      }
    }


    public ShowResourceShortNameEnum ShowResourceShortName
    {
      get
      {
        if (!HasShowResourceShortName)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Xref.ShowResourceShortName' failed. A value must be assigned first.");
        }
        return _showResourceShortName;
      }
      set
      {
        _showResourceShortName = value;
        HasShowResourceShortName = true;
      }
    }


    public bool HasShowResourceShortName
    {
      get
      {
        return _hasShowResourceShortName;
      }
      set
      {
        _hasShowResourceShortName = value;
      }
    }


    public ShowResourceTypeEnum ShowResourceType
    {
      get
      {
        if (!HasShowResourceType)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Xref.ShowResourceType' failed. A value must be assigned first.");
        }
        return _showResourceType;
      }
      set
      {
        _showResourceType = value;
        HasShowResourceType = true;
      }
    }


    public bool HasShowResourceType
    {
      get
      {
        return _hasShowResourceType;
      }
      set
      {
        _hasShowResourceType = value;
      }
    }


    public ShowSeeEnum ShowSee
    {
      get
      {
        if (!HasShowSee)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Xref.ShowSee' failed. A value must be assigned first.");
        }
        return _showSee;
      }
      set
      {
        _showSee = value;
        HasShowSee = true;
      }
    }


    public bool HasShowSee
    {
      get
      {
        return _hasShowSee;
      }
      set
      {
        _hasShowSee = value;
      }
    }


    /// <summary>
    /// Null clears the label; a non-null label gets this Xref as its ParentElement.
    /// </summary>
    public SingleLanguageLongName Label1
    {
      get
      {
        return _label1;
      }
      set
      {
        _label1 = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }


    public ReferrableObjectRef ReferrableRef
    {
      get
      {
        // Creates the reference with this Xref as parent on first access. The getter therefore
        // never returns null, and every later call returns the same instance.
        if (_referrableRef == null)
        {
          _referrableRef = new ReferrableObjectRef(this);
        }
        return _referrableRef;
      }
    }
    #endregion // Properties


    #region - Methods -
    /// <summary>
    /// Replaces any current label with a new empty one that is parented here, and returns it.
    /// </summary>
    public SingleLanguageLongName AddNewLabel1()
    {
      Label1 = new SingleLanguageLongName();
      return Label1;
    }
    #endregion // Methods


    #region - Methods -
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);

      // Children are visited only while the incremented level is below MaxLevel. Because the
      // ReferrableRef getter creates the reference on demand, a visit with enough depth always
      // reaches a reference object, creating an empty one if none existed.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel && Label1 != null)
      {
        Label1.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && ReferrableRef != null)
      {
        ReferrableRef.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }


    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The attributes must follow the base output directly, before LABEL-1 or REFERRABLE-REF
      // opens a child element, because XmlWriter accepts attributes only while the start tag is
      // still open.
      base.WriteAsXml(xmlWriter);

      #region SHOW-CONTENT
      if (HasShowContent)
      {
        xmlWriter.WriteStartAttribute("SHOW-CONTENT");
        // Enum member names use underscores where the attribute text uses hyphens. A member named
        // A_B is written as A-B, the reverse of the mapping in ReadFromXml.
        xmlWriter.WriteString(ShowContent.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      #endregion

      #region SHOW-RESOURCE-ALIAS-NAME
      if (HasShowResourceAliasName)
      {
        xmlWriter.WriteStartAttribute("SHOW-RESOURCE-ALIAS-NAME");
        xmlWriter.WriteString(ShowResourceAliasName.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      #endregion

      #region SHOW-RESOURCE-CATEGORY
      if (HasShowResourceCategory)
      {
        xmlWriter.WriteStartAttribute("SHOW-RESOURCE-CATEGORY");
        xmlWriter.WriteString(ShowResourceCategory.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      #endregion

      #region SHOW-RESOURCE-LONG-NAME
      if (HasShowResourceLongName)
      {
        xmlWriter.WriteStartAttribute("SHOW-RESOURCE-LONG-NAME");
        xmlWriter.WriteString(ShowResourceLongName.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      #endregion

      #region SHOW-RESOURCE-NUMBER
      if (HasShowResourceNumber)
      {
        xmlWriter.WriteStartAttribute("SHOW-RESOURCE-NUMBER");
        xmlWriter.WriteString(ShowResourceNumber.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      #endregion

      #region SHOW-RESOURCE-PAGE
      if (HasShowResourcePage)
      {
        xmlWriter.WriteStartAttribute("SHOW-RESOURCE-PAGE");
        xmlWriter.WriteString(ShowResourcePage.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      #endregion

      #region SHOW-RESOURCE-SHORT-NAME
      if (HasShowResourceShortName)
      {
        xmlWriter.WriteStartAttribute("SHOW-RESOURCE-SHORT-NAME");
        xmlWriter.WriteString(ShowResourceShortName.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      #endregion

      #region SHOW-RESOURCE-TYPE
      if (HasShowResourceType)
      {
        xmlWriter.WriteStartAttribute("SHOW-RESOURCE-TYPE");
        xmlWriter.WriteString(ShowResourceType.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      #endregion

      #region SHOW-SEE
      if (HasShowSee)
      {
        xmlWriter.WriteStartAttribute("SHOW-SEE");
        xmlWriter.WriteString(ShowSee.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      #endregion

      #region LABEL-1
      if (Label1 != null)
      {
        xmlWriter.WriteStartElement("LABEL-1", XmlFormatHelpers.NamespaceUrl);
        Label1.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      #endregion

      #region REFERRABLE-REF
      // The reference fetched here is never null, so the TargetPath test decides the outcome: a
      // reference with a null or empty path is left out, not written as an empty element.
      if (ReferrableRef != null && !string.IsNullOrEmpty(ReferrableRef.TargetPath))
      {
        xmlWriter.WriteStartElement("REFERRABLE-REF", XmlFormatHelpers.NamespaceUrl);
        ReferrableRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      #endregion
    }


    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Walks every attribute of the start tag. The nine SHOW-* names go through their property
      // setters, which also raise the matching Has flags; names not listed here are ignored.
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
        else if (xmlReader.LocalName == "SHOW-CONTENT")
        {
          // Text such as A-B becomes A_B before Enum.Parse, which matches case-sensitively and
          // throws ArgumentException when no member has that name, ending the read.
          ShowContent = (ShowContentEnum)Enum.Parse(typeof(ShowContentEnum), xmlReader.ReadContentAsString().Replace("-","_"));
        }
        else if (xmlReader.LocalName == "SHOW-RESOURCE-ALIAS-NAME")
        {
          ShowResourceAliasName = (ShowResourceAliasNameEnum)Enum.Parse(typeof(ShowResourceAliasNameEnum), xmlReader.ReadContentAsString().Replace("-","_"));
        }
        else if (xmlReader.LocalName == "SHOW-RESOURCE-CATEGORY")
        {
          ShowResourceCategory = (ShowResourceCategoryEnum)Enum.Parse(typeof(ShowResourceCategoryEnum), xmlReader.ReadContentAsString().Replace("-","_"));
        }
        else if (xmlReader.LocalName == "SHOW-RESOURCE-LONG-NAME")
        {
          ShowResourceLongName = (ShowResourceLongNameEnum)Enum.Parse(typeof(ShowResourceLongNameEnum), xmlReader.ReadContentAsString().Replace("-","_"));
        }
        else if (xmlReader.LocalName == "SHOW-RESOURCE-NUMBER")
        {
          ShowResourceNumber = (ShowResourceNumberEnum)Enum.Parse(typeof(ShowResourceNumberEnum), xmlReader.ReadContentAsString().Replace("-","_"));
        }
        else if (xmlReader.LocalName == "SHOW-RESOURCE-PAGE")
        {
          ShowResourcePage = (ShowResourcePageEnum)Enum.Parse(typeof(ShowResourcePageEnum), xmlReader.ReadContentAsString().Replace("-","_"));
        }
        else if (xmlReader.LocalName == "SHOW-RESOURCE-SHORT-NAME")
        {
          ShowResourceShortName = (ShowResourceShortNameEnum)Enum.Parse(typeof(ShowResourceShortNameEnum), xmlReader.ReadContentAsString().Replace("-","_"));
        }
        else if (xmlReader.LocalName == "SHOW-RESOURCE-TYPE")
        {
          ShowResourceType = (ShowResourceTypeEnum)Enum.Parse(typeof(ShowResourceTypeEnum), xmlReader.ReadContentAsString().Replace("-","_"));
        }
        else if (xmlReader.LocalName == "SHOW-SEE")
        {
          ShowSee = (ShowSeeEnum)Enum.Parse(typeof(ShowSeeEnum), xmlReader.ReadContentAsString().Replace("-","_"));
        }
      }
      // Moves back to the element node so that IsEmptyElement reflects the start tag. An empty
      // Xref keeps only its attributes.
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      // Steps to the first child. LABEL-1 must come before REFERRABLE-REF, because each block
      // tests only the reader's current node.
      xmlReader.Read();

      #region LABEL-1
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "LABEL-1")
      {
        // A fresh label replaces any earlier one and is parented here before it reads itself. The
        // Read below moves past its closing node.
        Label1 = new SingleLanguageLongName();
        Label1.ReadFromXml(xmlReader);

        xmlReader.Read();
      }
      #endregion

      #region REFERRABLE-REF
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "REFERRABLE-REF")
      {
        // No new object is created here: the getter supplies the existing reference or creates
        // one, so the read fills it in place.
        ReferrableRef.ReadFromXml(xmlReader);

        xmlReader.Read();
      }
      #endregion

      // expecting EndElement, so no Xml.Read() at the end
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        // Reached by a child that is out of order, repeated or not recognised, and by any trailing
        // content.
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }
}
