/*
 * Holds an optional condition formula, a list of ECUC queries and an optional informal formula,
 * and moves them between the object tree, a visitor and XML. Assigning either formula, or first
 * touching the query list, links the child back to this object as its parent. WriteAsXml emits
 * CONDITION-FORMULA, ECUC-QUERYS and INFORMAL-FORMULA in that order. ReadFromXml accepts them only
 * in that same order, each at most once, and ends with the reader on this element's end tag for
 * the caller to step past.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class EcucConditionSpecification : AutosarObject
		, IEcucConditionSpecification
		, IXmlFormat
	{
		private EcucConditionFormula _conditionFormula;
		/// <summary>
		/// Created lazily by the EcucQuerys getter, so reading EcucQuerys.Count in AcceptVisitor or
		/// WriteAsXml creates an empty collection as a side effect.
		/// </summary>
		private IEcucQueryCollection _ecucQuerys;
		private MlFormula _informalFormula;

		public EcucConditionSpecification()
			: base()
		{
		}

		public EcucConditionSpecification(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Gets or sets the ConditionFormula property.
		/// </summary>
		public EcucConditionFormula ConditionFormula
		{
			get { return _conditionFormula; }
			set
			{
				_conditionFormula = value;
				if (value != null)
				{
					// A null value clears the formula; only a non-null value gets its
					// ParentElement set.
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets the EcucQuerys property.
		/// </summary>
		public IEcucQueryCollection EcucQuerys
		{
			get
			{
				if (_ecucQuerys == null)
				{
					_ecucQuerys = new EcucQueryCollection(this);
				}

				return _ecucQuerys;
			}
		}

		/// <summary>
		/// Gets or sets the InformalFormula property.
		/// </summary>
		public MlFormula InformalFormula
		{
			get { return _informalFormula; }
			set
			{
				_informalFormula = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Creates a new instance of the wrapper object and assigns it to the ConditionFormula property.
		/// </summary>
		/// <returns></returns>
		public EcucConditionFormula AddNewConditionFormula()
		{
			// Replaces any existing formula; assigning through the property rather than the field
			// is what sets the new object's ParentElement.
			ConditionFormula = new EcucConditionFormula();
			return ConditionFormula;
		}

		/// <summary>
		/// Creates a new instance of the wrapper object and assigns it to the InformalFormula property.
		/// </summary>
		/// <returns></returns>
		public MlFormula AddNewInformalFormula()
		{
			InformalFormula = new MlFormula();
			return InformalFormula;
		}

		/// <summary>
		/// Overriden from IAutosarObject.
		/// </summary>
		/// <param name="visitor"></param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);

			// Children are visited one level deeper, and each child is gated on CurrentLevel <
			// MaxLevel. With CurrentLevel 0 and MaxLevel 1, the level becomes 1 and only this
			// object itself is visited.
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (ConditionFormula != null)
				{
					ConditionFormula.AcceptVisitor(visitor);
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

			// Restores the level so siblings visited after this object start at the same depth.
			visitor.CurrentLevel--;
		}

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			if (ConditionFormula != null)
			{
				xmlWriter.WriteStartElement("CONDITION-FORMULA", XmlFormatHelpers.NamespaceUrl);
				ConditionFormula.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty query list writes no ECUC-QUERYS wrapper, so an absent wrapper and an empty
			// <ECUC-QUERYS/> both read back as an empty list.
			if (EcucQuerys.Count > 0)
			{
				xmlWriter.WriteStartElement("ECUC-QUERYS", XmlFormatHelpers.NamespaceUrl);
				foreach (EcucQuery item in EcucQuerys)
				{
					xmlWriter.WriteStartElement("ECUC-QUERY", XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (InformalFormula != null)
			{
				xmlWriter.WriteStartElement("INFORMAL-FORMULA", XmlFormatHelpers.NamespaceUrl);
				InformalFormula.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadFromXml(XmlReader xmlReader)
		{
			// S and T attribute inherited from base class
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

			// Moves from the start tag to the first child node. Each optional block below tests
			// the current node and, if it matches, leaves the reader on the node after the element
			// it consumed.
			xmlReader.Read();

			// ELEMENT!? ...................................................... <CONDITION-FORMULA>
			if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONDITION-FORMULA" )
			{
				ConditionFormula = new EcucConditionFormula();
				ConditionFormula.ReadFromXml( xmlReader );
				// The child's ReadFromXml stops on its own end tag, or on its start tag when
				// empty, so this Read steps past it.
				xmlReader.Read();
			}
			
			// WRAPPER!? ................................................... <ECUC-QUERYS>
			if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-QUERYS" )
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					// COLLECTION!? ............................................... <ECUC-QUERY>
					while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-QUERY" )
					{
						EcucQuery ecucQuerysItem = new EcucQuery( this );
						EcucQuerys.Add( ecucQuerysItem );
						ecucQuerysItem.ReadFromXml( xmlReader );
						xmlReader.Read();
					}
					
					// Anything after the ECUC-QUERY items other than the wrapper's own end tag,
					// such as a differently named element, is reported here.
					if ( xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ECUC-QUERYS" )
					{
						XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected for 'ECUC-QUERYS'." );
					}
				}

				xmlReader.Read();
			}
			
			// ELEMENT!? ...................................................... <INFORMAL-FORMULA>
			if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INFORMAL-FORMULA" )
			{
				InformalFormula = new MlFormula();
				InformalFormula.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			
			// An element out of the expected order, or an unknown one, matches none of the three
			// checks and is reported here.
			if ( xmlReader.NodeType != XmlNodeType.EndElement )
			{
				XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected." );
			}
		}
	}
}
