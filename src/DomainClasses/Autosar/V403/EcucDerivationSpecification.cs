/*
 * Holds a derivation rule made of an optional calculation formula, a lazily created list of
 * queries and an optional informal formula, and converts it to and from XML. The setters parent
 * each assigned formula to this object. AcceptVisitor walks the three children in declaration
 * order, and WriteAsXml and ReadFromXml use that same element order, so output from one can be
 * read back by the other.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
#region EcucDerivationSpecification


public interface IEcucDerivationSpecification:IAutosarObject
{
	EcucParameterDerivationFormula CalculationFormula {get; set;}
	IEcucQueryCollection EcucQuerys {get;}
	MlFormula InformalFormula {get; set;}
  
	EcucParameterDerivationFormula AddNewCalculationFormula();
	MlFormula AddNewInformalFormula();
}

public class EcucDerivationSpecification:AutosarObject,IEcucDerivationSpecification
{

	private EcucParameterDerivationFormula _calculationFormula;
	/// <summary>
	/// Auto generated DomainClasses property for CalculationFormula. <br/>
	/// 
	/// Will automatically behave as a read/write property. <br/>
	/// </summary>
	public EcucParameterDerivationFormula CalculationFormula
	{
		// Only a non-null formula is re-parented; a null assignment just clears the field.
		set 
		{
			_calculationFormula = value;
			if (value != null)
			{
				value.ParentElement = this;
			}
		}
		get
		{
			return _calculationFormula;
		}
    }

    /// <summary>
    /// Replaces any current calculation formula with an empty one and returns it for in-place
    /// filling.
    /// </summary>
    public EcucParameterDerivationFormula AddNewCalculationFormula()
    {
      CalculationFormula = new EcucParameterDerivationFormula();
      return CalculationFormula;
    }

	/// <summary>
	/// Created on first access of EcucQuerys; the Count checks in AcceptVisitor and WriteAsXml are
	/// enough to create it.
	/// </summary>
	private IEcucQueryCollection _ecucQuerys;
	/// <summary>
	/// Read-only property <i>EcucQuerys</i>. The getter will automatically create a new
	/// collection if it doesn't exist yet. <br/>
	/// </summary>
	public IEcucQueryCollection EcucQuerys
	{
		get
		{
			if(_ecucQuerys == null)
			{
				_ecucQuerys = new EcucQueryCollection(this);
			}
			return _ecucQuerys;
		}
    }
	
	private MlFormula _informalFormula;
	/// <summary>
	/// Auto generated DomainClasses property for InformalFormula. <br/>
	/// 
	/// Will automatically behave as a read/write property. <br/>
	/// </summary>
	public MlFormula InformalFormula
	{
		set 
		{
			_informalFormula = value;
			if (value != null)
			{
				value.ParentElement = this;
			}
		}
		get
		{
			return _informalFormula;
		}
    }

    public MlFormula AddNewInformalFormula()
    {
      InformalFormula = new MlFormula();
      return InformalFormula;
    }

	#region  ObjectBase methods
	public EcucDerivationSpecification():base()
    {
    }

	public EcucDerivationSpecification(IAutosarObjectBase parent):base(parent)
    {
    }

  #region IXmlFormat implementation
	/// <summary>
	/// Children are visited only while the incremented level is below MaxLevel; with CurrentLevel 2
	/// and MaxLevel 3 the level becomes 3, and neither formula nor any query is reached.
	/// </summary>
	public override void AcceptVisitor(IVisitor visitor)
	{
		visitor.Visit<EcucDerivationSpecification>(this);
		visitor.CurrentLevel++;

		if (visitor.CurrentLevel < visitor.MaxLevel)
		{
			if (CalculationFormula != null)
            {
				CalculationFormula.AcceptVisitor(visitor);
            }
		}

		if (visitor.CurrentLevel < visitor.MaxLevel)
		{
			if (EcucQuerys.Count > 0)
            {
				EcucQuerys.AcceptVisitor(visitor);
            }
		}

		if (visitor.CurrentLevel < visitor.MaxLevel)
		{
			if (InformalFormula != null)
            {
				InformalFormula.AcceptVisitor(visitor);
            }
		}
		// Undoes the increment so the caller continues at its own depth.
		visitor.CurrentLevel--;
	}
  #endregion
  #endregion

  #region IXmlFormat 11 implementation

	/// <summary>
	/// Emits content only; the caller opens the enclosing element, as this method does for each
	/// child it writes.
	/// </summary>
	public override void WriteAsXml(XmlWriter xmlWriter)
	{
		base.WriteAsXml(xmlWriter);
		if ( CalculationFormula != null )
		{
		xmlWriter.WriteStartElement("CALCULATION-FORMULA",XmlFormatHelpers.NamespaceUrl);
		CalculationFormula.WriteAsXml(xmlWriter);
		xmlWriter.WriteEndElement();
		}
		// Each query goes into its own ECUC-QUERY element inside ECUC-QUERYS; an empty list writes
		// neither.
		if ( EcucQuerys.Count > 0 )
		{
		xmlWriter.WriteStartElement("ECUC-QUERYS",XmlFormatHelpers.NamespaceUrl);
		IEnumerator Enumerator = EcucQuerys.GetEnumerator();
		while (Enumerator.MoveNext())
		{
		EcucQuery Item = (EcucQuery)Enumerator.Current;
		xmlWriter.WriteStartElement("ECUC-QUERY",XmlFormatHelpers.NamespaceUrl);
		Item.WriteAsXml(xmlWriter);
		xmlWriter.WriteEndElement();
		}
		xmlWriter.WriteEndElement();
		}
		if ( InformalFormula != null )
		{
		xmlWriter.WriteStartElement("INFORMAL-FORMULA",XmlFormatHelpers.NamespaceUrl);
		InformalFormula.WriteAsXml(xmlWriter);
		xmlWriter.WriteEndElement();
		}
	}

	/// <summary>
	/// Only S and T are read here; other attributes, UUID included, are ignored. The reader must
	/// start on this object's element and ends on its end tag.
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
		}
		xmlReader.MoveToElement();
		// A self-closing element returns at once, leaving the reader on it for the caller to pass.
		if (xmlReader.IsEmptyElement)
		{
			return;
		}
		xmlReader.Read();
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CALCULATION-FORMULA")
		{
			CalculationFormula = new EcucParameterDerivationFormula();
			CalculationFormula.ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-QUERYS")
		{
			if (xmlReader.IsEmptyElement == false)
			{
				xmlReader.Read();
				while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-QUERY" )
				{
					// Each query is created with this object as parent and added before parsing,
					// so it is already in the list while its contents are read.
					EcucQuery Item = new EcucQuery(this);
					EcucQuerys.Add(Item);
					Item.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				// Anything other than the ECUC-QUERYS end tag after the loop means a non-query
				// element appeared in the list.
				if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECUC-QUERYS"))
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ECUC-QUERYS\'.");
				}
			}
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INFORMAL-FORMULA")
		{
			InformalFormula = new MlFormula();
			InformalFormula.ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		// Children out of order stay unconsumed: INFORMAL-FORMULA before CALCULATION-FORMULA skips
		// the formula check, reads the informal formula, then stops on CALCULATION-FORMULA here.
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
