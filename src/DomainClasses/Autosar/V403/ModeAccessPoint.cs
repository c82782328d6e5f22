namespace torneTec.DomainClasses.Autosar.V403
{
	using System.Xml;
	using System.Linq;
	using torneTec.DomainClasses.Autosar;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Holds one mode group instance reference, either the P or the R form, behind a shared
	/// interface, plus an optional variation point.
	/// </summary>
	public class ModeAccessPoint : AutosarObject, IModeAccessPoint
	{		
		#region Member Definition
		
		private IModeAccessPoint_ModeGroupIref _modeGroupIref;		
		private VariationPoint _variationPoint;
		
		#endregion // Member Definition
		
		#region Constructors
		
		/// <summary>
		/// Default constructor for ModeAccessPoint.
		/// </summary>
		public ModeAccessPoint()
		{
		}
		
		/// <summary>
		/// Constructor for ModeAccessPoint.
		/// </summary>
		/// <param name="parent">Parent element of ModeAccessPoint.</param>
		public ModeAccessPoint(IAutosarObjectBase parent): base(parent) {}
		#endregion // Constructors
		
		#region Properties and Setter/Getter
		
		/// <summary>
		/// This property represents the 'MODE-GROUP-IREF' element for 'ModeAccessPoint'.
		/// </summary>
		public IModeAccessPoint_ModeGroupIref ModeGroupIref
		{
			get { return _modeGroupIref; }
			set
			{
				_modeGroupIref = value;
				if (value != null)
			    {
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// This property returns the typed object of type "PModeGroupInAtomicSwcInstanceRef" if it is held by interface property IModeAccessPoint_ModeGroupIref otherwise null.
		/// </summary>
		public PModeGroupInAtomicSwcInstanceRef PModeGroupInAtomicSwcInstanceRef
		{
			// Returns null when the held reference is the other form or when none is set.
			get { return ModeGroupIref as PModeGroupInAtomicSwcInstanceRef; }
			// Assigning replaces whichever form was held before, so only one form exists at a
			// time.
			set { ModeGroupIref = value; }
		}
		
		/// <summary>
		/// This property returns the typed object of type "RModeGroupInAtomicSwcInstanceRef" if it is held by interface property IModeAccessPoint_ModeGroupIref otherwise null.
		/// </summary>
		public RModeGroupInAtomicSwcInstanceRef RModeGroupInAtomicSwcInstanceRef
		{
			get { return ModeGroupIref as RModeGroupInAtomicSwcInstanceRef; }
			set { ModeGroupIref = value; }
		}
		
		/// <summary>
		/// This property represents the 'VARIATION-POINT' element for 'ModeAccessPoint'.
		/// </summary>
		public VariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				if (value != null)
			    {
					value.ParentElement = this;
				}
			}
		}
		#endregion // Properties and Setter/Getter
				
		
		#region Factory operations
		
		/// <summary>
		/// This method creates a new element of type 'PModeGroupInAtomicSwcInstanceRef'.
		/// </summary>
		/// <returns>Newly created 'PModeGroupInAtomicSwcInstanceRef' element.</returns>
		public PModeGroupInAtomicSwcInstanceRef AddNewPModeGroupInAtomicSwcInstanceRef()
		{
			// Replaces any P or R reference already held.
			PModeGroupInAtomicSwcInstanceRef = new PModeGroupInAtomicSwcInstanceRef();
			return PModeGroupInAtomicSwcInstanceRef;
		}
		
		/// <summary>
		/// This method creates a new element of type 'RModeGroupInAtomicSwcInstanceRef'.
		/// </summary>
		/// <returns>Newly created 'RModeGroupInAtomicSwcInstanceRef' element.</returns>
		public RModeGroupInAtomicSwcInstanceRef AddNewRModeGroupInAtomicSwcInstanceRef()
		{
			RModeGroupInAtomicSwcInstanceRef = new RModeGroupInAtomicSwcInstanceRef();
			return RModeGroupInAtomicSwcInstanceRef;
		}
		
		/// <summary>
		/// This method creates a new element of type 'VariationPoint'.
		/// </summary>
		/// <returns>Newly created 'VariationPoint' element.</returns>
		public VariationPoint AddNewVariationPoint()
		{
			VariationPoint = new VariationPoint();
			return VariationPoint;
		}
		#endregion // Factory operations
				
		#region Visitor operation
		
		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <param name="visitor">The visitor to accept.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;
			
			if (visitor.CurrentLevel < visitor.MaxLevel && ModeGroupIref != null)
			{
				ModeGroupIref.AcceptVisitor(visitor);
			}			
			if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor);
			}	
			visitor.CurrentLevel--;
		}
		#endregion // Visitor operation
		
		#region Persistency (IO)
		/// <summary>
		/// Writes the element into an Xml-Stream using the provided Xml writer.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter to use.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// base
			base.WriteAsXml(xmlWriter);
			
			// elements
			
			if (ModeGroupIref != null)
			{
				xmlWriter.WriteStartElement("MODE-GROUP-IREF", XmlFormatHelpers.NamespaceUrl);
				// The wrapper element is written even when the held reference matches neither
				// type, leaving MODE-GROUP-IREF empty.
				if (ModeGroupIref is PModeGroupInAtomicSwcInstanceRef)
				{
					xmlWriter.WriteStartElement("P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
					ModeGroupIref.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (ModeGroupIref is RModeGroupInAtomicSwcInstanceRef)
				{
					xmlWriter.WriteStartElement("R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
					ModeGroupIref.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				xmlWriter.WriteEndElement();
			}			
			
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}			
		}

		/// <summary>
		/// Reads the element from an XmlReader that points to the appropriate XML element.
		/// </summary>
		/// <param name="xmlReader">XmlReader to read from.</param>		
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Attributes
			while (xmlReader.MoveToNextAttribute())
			{

				if (xmlReader.LocalName == "S")
				{
					this.S = xmlReader.ReadContentAsString();
				}				
				else
				if (xmlReader.LocalName == "T")
				{
					this.T = xmlReader.ReadContentAsString();
				}				
			}
			
			xmlReader.MoveToElement();

			//  Elements

			// Read <ModeGroupIref> if present.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-GROUP-IREF")
			{
				// Steps into the wrapper; the P or R child inside it decides the concrete type.
				xmlReader.Read();
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF")
				{
					ModeGroupIref = new PModeGroupInAtomicSwcInstanceRef();
					ModeGroupIref.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				// If both forms appear, the later R reference replaces the P one read just before.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF")
				{
					ModeGroupIref = new RModeGroupInAtomicSwcInstanceRef();
					ModeGroupIref.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				// The wrapper must close right after its single child; the final Read then moves
				// past the wrapper end tag.
				if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "MODE-GROUP-IREF")
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MODE-GROUP-IREF'.");
				}
				xmlReader.Read();
			}			
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}			
			
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
			    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion // Persistency (IO)
	}
}
