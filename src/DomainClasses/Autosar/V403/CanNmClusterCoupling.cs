using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// A Can-Nm-Cluster-Coupling can be used to define several of the parameter sets for each Nm-Cluster bus type.
	/// 
	/// XML elements: 
	/// Name=COUPLED-CLUSTER-REF, Type=AUTOSAR.V403.CanNmClusterObjectRef, Multi=True | Name=NM-BUSLOAD-REDUCTION-ENABLED, Type=string, Multi=False, Optional=True | Name=NM-IMMEDIATE-RESTART-ENABLED, Type=string, Multi=False, Optional=True
	/// 
	/// 
	/// XML attributes: 
	/// Name=S, Type=string | Name=T, Type=string
	/// 
	/// XML content: elements
	/// </summary>
	public class CanNmClusterCoupling : AutosarObject, ICanNmClusterCoupling, INmConfig_NmClusterCoupling, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
	{

		/// <summary>
		/// Default construtor of class CanNmClusterCoupling.
		/// </summary>
		public CanNmClusterCoupling()
			: base()
		{
		}
		
		/// <summary>
		/// Constructor of class CanNmClusterCoupling.
		/// </summary>
		public CanNmClusterCoupling(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Created on first access, so an element that never reads or fills its references carries
		/// no collection object.
		/// </summary>
		private ICanNmClusterObjectRefCollection _coupledClusterRefs;
		
		/// <summary>
		/// Original AUTOSAR Name: COUPLED-CLUSTER-REF
		/// 
		/// Multiplicity: *.
		/// </summary>
		public ICanNmClusterObjectRefCollection CoupledClusterRefs
		{
			get
			{
				// Because of this lazy creation the getter never returns null, and callers may
				// test Count without a null check.
				if (_coupledClusterRefs == null)
				{
					_coupledClusterRefs = new CanNmClusterObjectRefCollection(this);
				}
				return _coupledClusterRefs;
			}
		}
		
		private string _nmBusloadReductionEnabled;
		
		/// <summary>
		/// Original AUTOSAR Name: NM-BUSLOAD-REDUCTION-ENABLED
		/// 
		/// Multiplicity: 0..1. Facets: dataType=xs:boolean, {pattern('true|false')}.
		/// </summary>
		public string NmBusloadReductionEnabled
		{
			get
			{
				return this._nmBusloadReductionEnabled;
			}
			set
			{
				// Every assignment, including those made while reading XML, goes through the
				// boolean facet check, so a stored value that fails it is rejected here rather
				// than written later.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property CanNmClusterCoupling.NmBusloadReductionEnabled is invalid or out of range.");
				}
				this._nmBusloadReductionEnabled = value;
			}
		}
		
		private string _nmImmediateRestartEnabled;
		
		/// <summary>
		/// Original AUTOSAR Name: NM-IMMEDIATE-RESTART-ENABLED
		/// 
		/// Multiplicity: 0..1. Facets: dataType=xs:boolean, {pattern('true|false')}.
		/// </summary>
		public string NmImmediateRestartEnabled
		{
			get
			{
				return this._nmImmediateRestartEnabled;
			}
			set
			{
				// Same rule as the bus load option: a value that fails the boolean facet check
				// throws instead of being stored.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property CanNmClusterCoupling.NmImmediateRestartEnabled is invalid or out of range.");
				}
				this._nmImmediateRestartEnabled = value;
			}
		}
		/// <summary>
		/// Handles the accept method for the visitor pattern.
		/// </summary>
		/// <param name="visitor">Provides the visitor object.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;
			// The references are visited only while the depth after incrementing stays below
			// MaxLevel, and the decrement below restores the depth for sibling nodes.
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.CoupledClusterRefs.Count > 0)
				{
					this.CoupledClusterRefs.AcceptVisitor(visitor);
				}
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Writes its content as an XML format string.
		/// </summary>
		/// <param name="xmlWriter">Defines the XmlWriter to be used to write the XML fragment.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			// An empty reference list writes no COUPLED-CLUSTER-REFS wrapper at all, so read and
			// write agree on the element being optional.
			if (this.CoupledClusterRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("COUPLED-CLUSTER-REFS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator iterator = this.CoupledClusterRefs.GetEnumerator();
				while (iterator.MoveNext())
				{
					// The cast assumes every entry is a CanNmClusterObjectRef; the collection's
					// Add, AddNew and Insert only accept that type.
					CanNmClusterObjectRef item = ((CanNmClusterObjectRef)(iterator.Current));
					xmlWriter.WriteStartElement("COUPLED-CLUSTER-REF", XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// The field is tested rather than the property so that an unset option leaves its
			// element out; an empty string is still written.
			if (this._nmBusloadReductionEnabled != null)
			{
				xmlWriter.WriteStartElement("NM-BUSLOAD-REDUCTION-ENABLED", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.NmBusloadReductionEnabled);
				xmlWriter.WriteEndElement();
			}
			if (this._nmImmediateRestartEnabled != null)
			{
				xmlWriter.WriteStartElement("NM-IMMEDIATE-RESTART-ENABLED", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.NmImmediateRestartEnabled);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Parses the current XmlElement of the XmlReader and creates the corresponding object.
		/// </summary>
		/// <param name="xmlReader">Defines the XmlReader to be used to parse the XML fragment.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Attributes are read before the reader moves back to the element, because
			// IsEmptyElement and Read act on the element node, not on an attribute.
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
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();
			// Children are matched strictly in schema order: references, then bus load reduction,
			// then immediate restart; an element out of that order is not consumed and ends at the
			// EndElement check.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLED-CLUSTER-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLED-CLUSTER-REF")
					{
						// The item is added before it is parsed, so it is already in the
						// collection with its parent set while its own ReadFromXml runs.
						CanNmClusterObjectRef item = new CanNmClusterObjectRef(this);
						this.CoupledClusterRefs.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COUPLED-CLUSTER-REFS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COUPLED-CLUSTER-REFS'.");
					}
				}
				// Steps past the wrapper's end tag, or past the self-closing wrapper when it had
				// no references.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-BUSLOAD-REDUCTION-ENABLED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Assigning through the property applies the boolean facet check to the text
					// read, so an invalid value in the file throws here.
					this.NmBusloadReductionEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-IMMEDIATE-RESTART-ENABLED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.NmImmediateRestartEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// After the optional children the reader must sit on this element's own end tag;
			// anything left over is reported as a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
