/*
 * Holds one literal of an enumeration definition, with an optional condition and optional origin
 * text besides the inherited name and documentation data, plus a list type that stores such
 * literals. The literal reads, writes and visits its content in a fixed child order, writes only
 * content, and limits its walk by visitor level. The list looks literals up by short name. It sets
 * itself as ParentElement of each literal entering through Add, AddNew, Insert or the indexer
 * setter, so a literal's parent is the list itself.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
#region EcucEnumerationLiteralDef


public interface IEcucEnumerationLiteralDef:IIdentifiable
{
	EcucConditionSpecification EcucCond {get; set;}
	string Origin {get; set;}
  
	EcucConditionSpecification AddNewEcucCond();
}

public class EcucEnumerationLiteralDef:AutosarIdentifiableObject,IEcucEnumerationLiteralDef
{

	private EcucConditionSpecification _ecucCond;
	/// <summary>
	/// Auto generated DomainClasses property for EcucCond. <br/>
	/// 
	/// Will automatically behave as a read/write property. <br/>
	/// </summary>
	public EcucConditionSpecification EcucCond
	{
		// Assigning a condition re-parents it to this literal; null clears the field without
		// touching the previous condition.
		set 
		{
			_ecucCond = value;
			if (value != null)
			{
				value.ParentElement = this;
			}
		}
		get
		{
			return _ecucCond;
		}
    }

    /// <summary>
    /// Discards any existing condition and returns a new empty one already parented here.
    /// </summary>
    public EcucConditionSpecification AddNewEcucCond()
    {
      EcucCond = new EcucConditionSpecification();
      return EcucCond;
    }

	private string _origin;
	/// <summary>
	/// Auto generated DomainClasses property for Origin. <br/>
	/// 
	/// Will automatically behave as a read/write property. <br/>
	/// </summary>
	public string Origin
	{
		set 
		{
			_origin = value;
		}
		get
		{
			return _origin;
		}
    }

	#region  ObjectBase methods
	public EcucEnumerationLiteralDef():base()
    {
    }

	public EcucEnumerationLiteralDef(IAutosarObjectBase parent):base(parent)
    {
    }

	public EcucEnumerationLiteralDef(string shortName):base(shortName)
    {
    }
  #region IXmlFormat implementation
	/// <summary>
	/// Visits this literal, then LongName, Desc, AdminData, Introduction, Annotations and EcucCond
	/// one level deeper, each only while the level is below MaxLevel; Origin is text and is not
	/// visited.
	/// </summary>
	public override void AcceptVisitor(IVisitor visitor)
	{
		visitor.Visit<EcucEnumerationLiteralDef>(this);
		visitor.CurrentLevel++;

		if (visitor.CurrentLevel < visitor.MaxLevel)
		{
			if (LongName != null)
            {
				LongName.AcceptVisitor(visitor);
            }
		}

		if (visitor.CurrentLevel < visitor.MaxLevel)
		{
			if (Desc != null)
            {
				Desc.AcceptVisitor(visitor);
            }
		}

		if (visitor.CurrentLevel < visitor.MaxLevel)
		{
			if (AdminData != null)
            {
				AdminData.AcceptVisitor(visitor);
            }
		}

		if (visitor.CurrentLevel < visitor.MaxLevel)
		{
			if (Introduction != null)
            {
				Introduction.AcceptVisitor(visitor);
            }
		}

		if (visitor.CurrentLevel < visitor.MaxLevel)
		{
			if (Annotations.Count > 0)
            {
				Annotations.AcceptVisitor(visitor);
            }
		}

		if (visitor.CurrentLevel < visitor.MaxLevel)
		{
			if (EcucCond != null)
            {
				EcucCond.AcceptVisitor(visitor);
            }
		}
		visitor.CurrentLevel--;
	}
  #endregion
  #endregion

  #region IXmlFormat 11 implementation

	/// <summary>
	/// Writes the inherited content through the base, then ECUC-COND and ORIGIN, in the order
	/// ReadFromXml reads them back.
	/// </summary>
	public override void WriteAsXml(XmlWriter xmlWriter)
	{
		base.WriteAsXml(xmlWriter);
		if ( EcucCond != null )
		{
		xmlWriter.WriteStartElement("ECUC-COND",XmlFormatHelpers.NamespaceUrl);
		EcucCond.WriteAsXml(xmlWriter);
		xmlWriter.WriteEndElement();
		}
		// Tests for null only, so an empty origin still produces an empty ORIGIN element.
		if (_origin != null)
		{
		xmlWriter.WriteStartElement("ORIGIN",XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(Origin);
		xmlWriter.WriteEndElement();
		}
	}

	/// <summary>
	/// Reads from this literal's start element up to its end element, which the caller's Read then
	/// passes. The inherited children SHORT-NAME through ANNOTATIONS are parsed here, followed by
	/// ECUC-COND and ORIGIN.
	/// </summary>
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
			else if (xmlReader.LocalName == "UUID")
			{
				Uuid = xmlReader.ReadContentAsString();
			}
		}
		xmlReader.MoveToElement();
		// A self-closing literal has no children; the reader stays on it for the caller to pass.
		if (xmlReader.IsEmptyElement)
		{
			return;
		}
		xmlReader.Read();
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
		{
			if (xmlReader.IsEmptyElement == false)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				ShortName = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
		{
			LongName = new MultilanguageLongName();
			LongName.ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
		{
			Desc = new MultiLanguageOverviewParagraph();
			Desc.ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
		{
			if (xmlReader.IsEmptyElement == false)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				Category = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
		{
			AdminData = new AdminData();
			AdminData.ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
		{
			Introduction = new DocumentationBlock();
			Introduction.ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
		{
			if (xmlReader.IsEmptyElement == false)
			{
				xmlReader.Read();
				while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION" )
				{
					Annotation Item = new Annotation(this);
					Annotations.Add(Item);
					Item.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ANNOTATIONS"))
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
				}
			}
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND")
		{
			EcucCond = new EcucConditionSpecification();
			EcucCond.ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
		{
			// A self-closing ORIGIN leaves Origin as it was; otherwise its text is read and the
			// following Read passes the closing tag.
			if (xmlReader.IsEmptyElement == false)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				Origin = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		// If ORIGIN comes before ECUC-COND, the condition check is already behind, so the reader
		// stops on ECUC-COND here and the error handler is called.
		if (xmlReader.NodeType != XmlNodeType.EndElement)
		{
			XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
		}
	}
  #endregion
#region IComparable implementation overrides
	#endregion
}
#endregion
#region EcucEnumerationLiteralDefCollection


public interface IEcucEnumerationLiteralDefCollection: IAutosarObjectCollection<EcucEnumerationLiteralDef>, IReferrableCollection
{
	EcucEnumerationLiteralDef this[string shortName] {get; set;}

  void Add(EcucEnumerationLiteralDef item);
  EcucEnumerationLiteralDef AddNew(string shortName);
  void Insert(int index, EcucEnumerationLiteralDef item);
}

public class EcucEnumerationLiteralDefCollection:AutosarObjectCollection<EcucEnumerationLiteralDef>,IEcucEnumerationLiteralDefCollection
{
	public EcucEnumerationLiteralDef this[string shortName]
	{
		// Replaces the first literal whose ShortName matches and parents the value to this list; a
		// null value removes that literal instead. With no match, a non-null value is appended and
		// null does nothing. For example, this["A"] = null on a list holding A and B leaves only
		// B. The key only selects the slot: the stored literal keeps its own ShortName and is
		// later found under that name.
		set
		{
			for (int i = 0; i < Count; i++)
			{
				if (base[i].ShortName == shortName)
				{
					if (value != null)
					{
						base[i] = value;
						value.ParentElement = this;
					}
					else
					{
						RemoveAt(i);
					}
					return;
				}
			}

			if (value != null)
			{
				base.Add(value);
				value.ParentElement = this;
			}
		}
		// Returns the first literal with a matching ShortName, or null when none matches; later
		// duplicates are never returned.
		get
		{
			IEnumerator Enumerator = this.GetEnumerator();
			while (Enumerator.MoveNext())
			{
				EcucEnumerationLiteralDef Item = (EcucEnumerationLiteralDef)Enumerator.Current;
				if (Item.ShortName == shortName)
				{
					return Item;
				}
			}

			return null;
		}
    }
	
	#region  ObjectCollectionBase methods
	public  EcucEnumerationLiteralDefCollection():base()
    {
    }

	public  EcucEnumerationLiteralDefCollection(IAutosarObjectBase parent): base (parent)
    {
    }

    /// <summary>
    /// Adds the item, then sets this list as its ParentElement.
    /// </summary>
    public void Add(EcucEnumerationLiteralDef item)
	{
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a literal, appends it, parents it to this list and only then sets its ShortName.
    /// Names are not checked for duplicates, so the indexer would return the earlier one.
    /// </summary>
    public EcucEnumerationLiteralDef AddNew(string shortName)
    {
      EcucEnumerationLiteralDef Item = new EcucEnumerationLiteralDef();
      base.Add(Item);
      Item.ParentElement = this;
      Item.ShortName = shortName;
      return Item;
    }

    /// <summary>
    /// Inserts at the given position and parents the item to this list; the accepted index range is
    /// that of base.Insert.
    /// </summary>
    public void Insert( int index,EcucEnumerationLiteralDef item)
	{
      base.Insert(index,item);
      item.ParentElement = this;
    }
  #endregion
}
#endregion
}
