/*
 * Holds one element of the object model with an optional variation point, an optional short-name
 * pattern and a lazily created list of module references, besides the inherited name, description
 * and annotation data. AcceptVisitor walks the children depth-first under the visitor's level
 * limit. WriteAsXml emits content after the inherited part, and ReadFromXml parses the same
 * children back in a fixed order. Children assigned through the setters or created while reading
 * get this object as ParentElement, so a tree read from XML can be walked upward as well as
 * downward.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
#region EcucDefinitionCollection


public partial interface IEcucDefinitionCollection:IAtpBlueprint,IArPackage_Element
{
	VariationPoint VariationPoint {get; set;}
	string ShortNamePattern {get; set;}
	IEcucModuleDefObjectRefCollection ModuleRefs {get;}
  
	VariationPoint AddNewVariationPoint();
}

public class EcucDefinitionCollection:AutosarIdentifiableObject,IEcucDefinitionCollection
{

	private VariationPoint _variationPoint;
	/// <summary>
	/// Auto generated DomainClasses property for VariationPoint. <br/>
	/// 
	/// Will automatically behave as a read/write property. <br/>
	/// </summary>
	public VariationPoint VariationPoint
	{
		// Only a non-null value is re-parented; assigning null clears the field and leaves the
		// object held before untouched.
		set 
		{
			_variationPoint = value;
			if (value != null)
			{
				value.ParentElement = this;
			}
		}
		get
		{
			return _variationPoint;
		}
    }

    /// <summary>
    /// Replaces any existing variation point with a fresh, empty one parented to this object and
    /// returns it, so callers can fill it in place.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

	private string _shortNamePattern;
	/// <summary>
	/// Auto generated DomainClasses property for ShortNamePattern. <br/>
	/// 
	/// Will automatically behave as a read/write property. <br/>
	/// </summary>
	public string ShortNamePattern
	{
		set 
		{
			_shortNamePattern = value;
		}
		get
		{
			return _shortNamePattern;
		}
    }

	/// <summary>
	/// Stays null until ModuleRefs is first read; AcceptVisitor and WriteAsXml both read Count, so
	/// after either call the field holds a collection, possibly empty.
	/// </summary>
	private IEcucModuleDefObjectRefCollection _moduleRefs;
	/// <summary>
	/// Read-only property <i>ModuleRefs</i>. The getter will automatically create a new
	/// collection if it doesn't exist yet. <br/>
	/// </summary>
	public IEcucModuleDefObjectRefCollection ModuleRefs
	{
		get
		{
			if(_moduleRefs == null)
			{
				_moduleRefs = new EcucModuleDefObjectRefCollection(this);
			}
			return _moduleRefs;
		}
    }
	
	#region  ObjectBase methods
	public EcucDefinitionCollection():base()
    {
    }

	public EcucDefinitionCollection(IAutosarObjectBase parent):base(parent)
    {
    }

	public EcucDefinitionCollection(string shortName):base(shortName)
    {
    }
  #region IXmlFormat implementation
	/// <summary>
	/// Visits this object first, then its children one level deeper. The depth check repeats before
	/// each child, so with MaxLevel 1 and CurrentLevel 0 the level becomes 1, every check fails and
	/// only this object is visited.
	/// </summary>
	public override void AcceptVisitor(IVisitor visitor)
	{
		visitor.Visit<EcucDefinitionCollection>(this);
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
			// Empty collections are skipped; ShortNamePattern is plain text and is not visited.
			if (Annotations.Count > 0)
            {
				Annotations.AcceptVisitor(visitor);
            }
		}

		if (visitor.CurrentLevel < visitor.MaxLevel)
		{
			if (VariationPoint != null)
            {
				VariationPoint.AcceptVisitor(visitor);
            }
		}

		if (visitor.CurrentLevel < visitor.MaxLevel)
		{
			if (ModuleRefs.Count > 0)
            {
				ModuleRefs.AcceptVisitor(visitor);
            }
		}
		// Restores the caller's level so siblings are visited at the same depth.
		visitor.CurrentLevel--;
	}
  #endregion
  #endregion

  #region IXmlFormat 11 implementation

	/// <summary>
	/// Writes only this object's content inside an element the caller has opened, just as this
	/// method opens VARIATION-POINT and MODULE-REF around each child before delegating. Calling the
	/// base first puts the inherited elements ahead of these, in the order ReadFromXml expects.
	/// </summary>
	public override void WriteAsXml(XmlWriter xmlWriter)
	{
		base.WriteAsXml(xmlWriter);
		if ( VariationPoint != null )
		{
		xmlWriter.WriteStartElement("VARIATION-POINT",XmlFormatHelpers.NamespaceUrl);
		VariationPoint.WriteAsXml(xmlWriter);
		xmlWriter.WriteEndElement();
		}
		// A null pattern writes nothing, while an empty string still writes an empty
		// SHORT-NAME-PATTERN element.
		if (_shortNamePattern != null)
		{
		xmlWriter.WriteStartElement("SHORT-NAME-PATTERN",XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(ShortNamePattern);
		xmlWriter.WriteEndElement();
		}
		if ( ModuleRefs.Count > 0 )
		{
		xmlWriter.WriteStartElement("MODULE-REFS",XmlFormatHelpers.NamespaceUrl);
		IEnumerator Enumerator = ModuleRefs.GetEnumerator();
		while (Enumerator.MoveNext())
		{
		EcucModuleDefObjectRef Item = (EcucModuleDefObjectRef)Enumerator.Current;
		xmlWriter.WriteStartElement("MODULE-REF",XmlFormatHelpers.NamespaceUrl);
		Item.WriteAsXml(xmlWriter);
		xmlWriter.WriteEndElement();
		}
		xmlWriter.WriteEndElement();
		}
	}

	/// <summary>
	/// Expects the reader on this object's start element and leaves it on the matching end element;
	/// the caller advances past it, which is why every child ReadFromXml call here is followed by
	/// Read. Each child is optional but must come in the order below.
	/// </summary>
	public override void ReadFromXml(XmlReader xmlReader)
	{
		// Copies the S, T and UUID attributes; any other attribute is ignored.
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
		// Moves back from the last attribute so IsEmptyElement and Read act on the element itself.
		xmlReader.MoveToElement();
		// A self-closing element has no children; the reader stays on it and the caller's Read
		// moves past it.
		if (xmlReader.IsEmptyElement)
		{
			return;
		}
		xmlReader.Read();
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
		{
			// A self-closing SHORT-NAME sets nothing; otherwise the reader steps onto the text,
			// ReadContentAsString consumes it, and the Read below passes the closing tag.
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
					// Each annotation is parented to this object and added to the list before it
					// is parsed; the following Read moves past its end tag to the next sibling.
					Annotation Item = new Annotation(this);
					Annotations.Add(Item);
					Item.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				// After the loop the reader must be on the ANNOTATIONS end tag; any other element
				// inside the list is reported here.
				if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ANNOTATIONS"))
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
				}
			}
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
		{
			VariationPoint = new VariationPoint();
			VariationPoint.ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
		{
			if (xmlReader.IsEmptyElement == false)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				ShortNamePattern = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODULE-REFS")
		{
			if (xmlReader.IsEmptyElement == false)
			{
				xmlReader.Read();
				while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODULE-REF" )
				{
					EcucModuleDefObjectRef Item = new EcucModuleDefObjectRef(this);
					ModuleRefs.Add(Item);
					Item.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MODULE-REFS"))
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'MODULE-REFS\'.");
				}
			}
			xmlReader.Read();
		}
		// An element out of order is never consumed: MODULE-REFS followed by VARIATION-POINT reads
		// the list, then finds the reader on VARIATION-POINT here instead of this object's end tag
		// and reports it.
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
}
