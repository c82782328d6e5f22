/*
 * Groups four optional parts (a parameter reference, data definition properties, a variable
 * reference and a variation point) and converts them to and from XML. These parts stay null until
 * assigned, and each setter makes this object the parent of the new value. The AddNew methods
 * build a fresh part through the setter, and ReadFromXml does the same for each element it finds
 * in fixed order. WriteAsXml and AcceptVisitor skip any part that is null.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the Autosar meta class InstantiationDataDefProps.
	/// </summary>
	public class InstantiationDataDefProps : AutosarObject, IInstantiationDataDefProps
	{

		private AutosarParameterRef _parameterInstance;
		private SwDataDefProps _swDataDefProps;
		private AutosarVariableRef _variableInstance;
		private VariationPoint _variationPoint;

		public InstantiationDataDefProps() {}
		public InstantiationDataDefProps(IAutosarObjectBase parent) : base(parent) {}

		public AutosarParameterRef ParameterInstance
		{
			get { return _parameterInstance; }
			set 
			{ 
				_parameterInstance = value; 
				// Assigning null clears the part and leaves the parent of the replaced object
				// untouched.
				if(value != null) value.ParentElement = this;
			}
		}
		
		public SwDataDefProps SwDataDefProps
		{
			get { return _swDataDefProps; }
			set 
			{ 
				_swDataDefProps = value; 
				if(value != null) value.ParentElement = this;
			}
		}
		
		public AutosarVariableRef VariableInstance
		{
			get { return _variableInstance; }
			set 
			{ 
				_variableInstance = value; 
				if(value != null) value.ParentElement = this;
			}
		}
		
		public VariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set 
			{ 
				_variationPoint = value; 
				if(value != null) value.ParentElement = this;
			}
		}
		/// <summary>
		/// Replaces any existing parameter instance with an empty one, which drops the previous
		/// object from this element.
		/// </summary>
		public AutosarParameterRef AddNewParameterInstance()
		{
			ParameterInstance = new AutosarParameterRef();
			return ParameterInstance;
		}
		
		public SwDataDefProps AddNewSwDataDefProps()
		{
			this.SwDataDefProps = new SwDataDefProps();
			return this.SwDataDefProps;
		}
		
		public AutosarVariableRef AddNewVariableInstance()
		{
			VariableInstance = new AutosarVariableRef();
			return VariableInstance;
		}
		
		public VariationPoint AddNewVariationPoint()
		{
			// Goes through the property setter, so the new variation point has this object as
			// parent before it is returned.
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
		
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;
			// Example: entering with CurrentLevel 0 and MaxLevel 2, the level becomes 1, 1 < 2
			// holds, and each present child is visited.
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (ParameterInstance != null)
				{
					ParameterInstance.AcceptVisitor(visitor);
				}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (SwDataDefProps != null)
				{
					SwDataDefProps.AcceptVisitor(visitor);
				}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (VariableInstance != null)
				{
					VariableInstance.AcceptVisitor(visitor);
				}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor);
				}
			}
			visitor.CurrentLevel--;
		}
		
		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			
			// Null parts produce no element, so an object with nothing assigned writes only what
			// the base class writes.
			if (ParameterInstance != null)
			{
				xmlWriter.WriteStartElement("PARAMETER-INSTANCE", XmlFormatHelpers.NamespaceUrl);
					ParameterInstance.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
			}
			
			if (SwDataDefProps != null)
			{
				xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
					SwDataDefProps.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
			}
			
			if (VariableInstance != null)
			{
				xmlWriter.WriteStartElement("VARIABLE-INSTANCE", XmlFormatHelpers.NamespaceUrl);
					VariableInstance.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
			}
			
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
					VariationPoint.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
			}
		}
		
		public override void ReadFromXml(System.Xml.XmlReader xmlReader)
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
			
			if (xmlReader.IsEmptyElement == true)
			{
				return;
			}
			
			// read next node due to one of the following cases:
			// case EmptyElement: this node has no content
			// case TextElement: this node contains plain text which has been read by ReadContentAsString earlier
			// otherwise: this node has contents and can be read as a normal element
			xmlReader.Read();
			
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "PARAMETER-INSTANCE"))
			{
				// Assigned through the setter before reading, so the new reference already has
				// this object as parent; an existing value is replaced, not merged.
				ParameterInstance = new AutosarParameterRef();
				ParameterInstance.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "SW-DATA-DEF-PROPS"))
			{
				this.SwDataDefProps = new SwDataDefProps();
				this.SwDataDefProps.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "VARIABLE-INSTANCE"))
			{
				VariableInstance = new AutosarVariableRef();
				VariableInstance.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			// Also reached when a child appears out of order, for example VARIABLE-INSTANCE before
			// SW-DATA-DEF-PROPS, because each check above runs only once.
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}	
