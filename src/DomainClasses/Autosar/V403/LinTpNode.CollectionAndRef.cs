/*
 * Provides the typed list that holds LinTpNode elements and the reference object that points to
 * one. Both are exposed to COM. The collection's add, insert and short-name indexer paths give
 * each element they put in this collection as its ParentElement. The reference stores a Dest kind
 * beside the inherited target. It writes and reads itself as the attributes BASE, INDEX and DEST
 * followed by the target path as element text. Reading expects the reader on the reference's start
 * element and leaves it on the matching end tag, or on the start element itself when that element
 * is empty.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using System;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using System.Xml;
  
  
  [ComVisibleAttribute(true)]
  public partial class LinTpNodeCollection : AutosarObjectCollection<LinTpNode>, ILinTpNodeCollection, ISortableCollection
  {
    
    public LinTpNodeCollection() : 
            base()
    {
    }
    
    public LinTpNodeCollection(IAutosarObjectBase parent) : 
            base(parent)
    {
    }
    
    /// <summary>
    /// Looks up by exact, case-sensitive short-name comparison and returns the first match or null.
    /// The setter replaces or removes the first match, or appends when none matches.
    /// </summary>
    public new LinTpNode this[string shortName]
    {
      get
      {
        System.Collections.IEnumerator iterator = this.GetEnumerator();
        while (iterator.MoveNext())
        {
          LinTpNode lintpnode = (LinTpNode)iterator.Current;
          if (lintpnode.ShortName == shortName)
          {
            return lintpnode;
          }
        }
        return null;
      }
      set
      {
        for (int i = 0; i < Count; i++)
        {
          // Only the first element with that short name is affected; later duplicates stay in
          // place.
          if (base[i].ShortName == shortName)
          {
            // Assigning null removes the matching element, so list["X"] = null deletes the node
            // named X; with no match, a null value is ignored.
            if (value == null)
            {
              RemoveAt(i);
            }
            else
            {
              // The replacement takes the old element's slot and is parented here. Its own
              // ShortName is not compared to the key, so it may differ from shortName.
              base[i] = value;
              value.ParentElement = this;
            }
            return;
          }
        }
        // No element matched, so a non-null value is appended at the end, as Add does.
        if (value != null)
        {
          base.Add(value);
          value.ParentElement = this;
        }
      }
    }
    
    public void Add(LinTpNode item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    
    /// <summary>
    /// The given name is not checked against existing short names, so duplicates are possible; the
    /// returned node is already in the list and parented.
    /// </summary>
    public LinTpNode AddNew(string shortName)
    {
      LinTpNode tmp = new LinTpNode();
      base.Add(tmp);
      tmp.ParentElement = this;
      tmp.ShortName = shortName;
      return tmp;
    }
    
    public new void Insert(int index, LinTpNode item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Explicit interface member that forwards to the collection's own Sort.
    /// </summary>
    void ISortableCollection.Sort()
    {
        this.Sort();
    }
  }

  [ComVisibleAttribute(true)]
  public partial class LinTpNodeObjectRef : AutosarObjectRef
  {
    
    /// <summary>
    /// Metaclass kind of the referenced node; written out as the DEST attribute and required by
    /// Target.
    /// </summary>
    private LinTpNodeSubtypesEnum _dest;
    
    public LinTpNodeObjectRef() : 
            base()
    {
    }
    
    public LinTpNodeObjectRef(IAutosarObjectBase parent) : 
            base(parent)
    {
    }
    
    /// <summary>
    ///  Holds the name of the metaclass the reference is referring to in M1 notation. At this time, only the metaclasses are supported that start with underscore. The metaclasses '**Variant' are mapped to attribute '**-VARIANTS'. More exact definition in AUTOSAR-AML-DesignRules.doc 
    ///  </summary>
    public LinTpNodeSubtypesEnum Dest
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
    
    public LinTpNode Target
    {
      get
      {
        // Returns null when Dest names another kind, or when the stored target is not a LinTpNode.
        if (this.Dest == LinTpNodeSubtypesEnum.LIN_TP_NODE)
        {
          return this.TargetAsReferrable as LinTpNode;
        }
        return null;
      }
      set
      {
        // Setting a target also fixes Dest to LIN_TP_NODE, so the getter will return it.
        this.TargetAsReferrable = value;
        this.Dest = LinTpNodeSubtypesEnum.LIN_TP_NODE;
      }
    }
    
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // All attributes are written before the path text, since XmlWriter accepts no attribute
      // after element content.
      base.WriteAsXml(xmlWriter);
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
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores and the XML uses hyphens, so LIN_TP_NODE is written as
      // LIN-TP-NODE; ReadFromXml reverses this.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      xmlWriter.WriteString(this.TargetPath);
    }
    
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Attributes may come in any order; unknown names are skipped.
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
          // Enum.Parse throws ArgumentException when the name, after hyphens become underscores,
          // matches no member.
          this.Dest = ((LinTpNodeSubtypesEnum)(Enum.Parse(typeof(LinTpNodeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
        }
      }
      xmlReader.MoveToElement();
      // A self-closing reference has no path, so TargetPath keeps its previous value and the
      // reader stays on the element.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      xmlReader.Read();
      if ((xmlReader.NodeType == XmlNodeType.Text) 
                  && !xmlReader.IsEmptyElement)
      {
        // ReadContentAsString consumes the text and leaves the reader on the node after it, which
        // must be the end tag checked next.
        this.TargetPath = xmlReader.ReadContentAsString();
      }
      // Any other content, such as a child element, is reported as a format error.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
