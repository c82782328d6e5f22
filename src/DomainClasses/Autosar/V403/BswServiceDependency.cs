using System.Collections;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Describes the service dependency .
	/// </summary>
	public class BswServiceDependency : AutosarObject, IBswServiceDependency
	{
		#region Fields

		private IRoleBasedDataAssignmentCollection _assignedDatas;
		private IRoleBasedBswModuleEntryAssignmentCollection _assignedEntryRoles;
		private IBswServiceDependency_ServiceNeed _serviceNeeds;
		private VariationPoint _variationPoint;

		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="BswServiceDependency"/> class.
		/// </summary>
		public BswServiceDependency()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="BswServiceDependency"/> class.
		/// </summary>
		/// <param name="parent">The parent of this <see cref="BswServiceDependency"/>.</param>
		public BswServiceDependency(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		#endregion

		#region Public Properties
		/// <summary>
		/// Created on first access, so this property never returns null. Even a read-only use such
		/// as Count allocates the collection.
		/// </summary>
		public IRoleBasedDataAssignmentCollection AssignedDatas
		{
			get
			{
				if (this._assignedDatas == null)
				{
					this._assignedDatas = new RoleBasedDataAssignmentCollection(this);
				}
				return this._assignedDatas; 
			}
		}
		
		public IRoleBasedBswModuleEntryAssignmentCollection AssignedEntryRoles
		{
			get
			{
				if (this._assignedEntryRoles == null)
				{
					this._assignedEntryRoles = new RoleBasedBswModuleEntryAssignmentCollection(this);
				}
				return this._assignedEntryRoles; 
			}
		}
		
		/// <summary>
		/// Holds only one service need at a time. Each typed property below is a view onto this one
		/// field.
		/// </summary>
		public IBswServiceDependency_ServiceNeed ServiceNeeds
		{
			get { return this._serviceNeeds; }
			// Setting a new value takes it over as a child by pointing its ParentElement at this
			// object. Passing null clears the field and leaves the previous object's parent link
			// as it was.
			set
			{
				this._serviceNeeds = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		public BswMgrNeeds BswMgrNeeds
		{
			// Returns null whenever the stored need is of a different type, so at most one of
			// these typed getters is non-null at a time.
			get { return this._serviceNeeds as BswMgrNeeds; }
			// Goes through ServiceNeeds, so it replaces whatever need of any type was stored
			// before and sets the parent link.
			set { this.ServiceNeeds = value; }
		}
		
		public ComMgrUserNeeds ComMgrUserNeeds
		{
			get { return this._serviceNeeds as ComMgrUserNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public CryptoServiceNeeds CryptoServiceNeeds
		{
			get { return this._serviceNeeds as CryptoServiceNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public DiagnosticCommunicationManagerNeeds DiagnosticCommunicationManagerNeeds
		{
			get { return this._serviceNeeds as DiagnosticCommunicationManagerNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public DiagnosticEventManagerNeeds DiagnosticEventManagerNeeds
		{
			get { return this._serviceNeeds as DiagnosticEventManagerNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public DiagnosticEventNeeds DiagnosticEventNeeds
		{
			get { return this._serviceNeeds as DiagnosticEventNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public DiagnosticIoControlNeeds DiagnosticIoControlNeeds
		{
			get { return this._serviceNeeds as DiagnosticIoControlNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public DiagnosticRoutineNeeds DiagnosticRoutineNeeds
		{
			get { return this._serviceNeeds as DiagnosticRoutineNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public DiagnosticValueNeeds DiagnosticValueNeeds
		{
			get { return this._serviceNeeds as DiagnosticValueNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public DltUserNeeds DltUserNeeds
		{
			get { return this._serviceNeeds as DltUserNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public EcuStateMgrUserNeeds EcuStateMgrUserNeeds
		{
			get { return this._serviceNeeds as EcuStateMgrUserNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public FunctionInhibitionNeeds FunctionInhibitionNeeds
		{
			get { return this._serviceNeeds as FunctionInhibitionNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public NvBlockNeeds NvBlockNeeds
		{
			get { return this._serviceNeeds as NvBlockNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public ObdControlServiceNeeds ObdControlServiceNeeds
		{
			get { return this._serviceNeeds as ObdControlServiceNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public ObdInfoServiceNeeds ObdInfoServiceNeeds
		{
			get { return this._serviceNeeds as ObdInfoServiceNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public ObdMonitorServiceNeeds ObdMonitorServiceNeeds
		{
			get { return this._serviceNeeds as ObdMonitorServiceNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public ObdPidServiceNeeds ObdPidServiceNeeds
		{
			get { return this._serviceNeeds as ObdPidServiceNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public ObdRatioServiceNeeds ObdRatioServiceNeeds
		{
			get { return this._serviceNeeds as ObdRatioServiceNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public SupervisedEntityNeeds SupervisedEntityNeeds
		{
			get { return this._serviceNeeds as SupervisedEntityNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public SyncTimeBaseMgrUserNeeds SyncTimeBaseMgrUserNeeds
		{
			get { return this._serviceNeeds as SyncTimeBaseMgrUserNeeds; }
			set { this.ServiceNeeds = value; }
		}
		
		public VariationPoint VariationPoint
		{
			get { return this._variationPoint; }
			set
			{
				this._variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Adds a new child element of type BswMgrNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public BswMgrNeeds AddNewBswMgrNeeds(string shortName)
		{
			// Replaces any existing service need of any type, not only an existing BswMgrNeeds.
			this.BswMgrNeeds = new BswMgrNeeds(shortName);
			return this.BswMgrNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type ComMgrUserNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public ComMgrUserNeeds AddNewComMgrUserNeeds(string shortName)
		{
			this.ComMgrUserNeeds = new ComMgrUserNeeds(shortName);
			return this.ComMgrUserNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type CryptoServiceNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public CryptoServiceNeeds AddNewCryptoServiceNeeds(string shortName)
		{
			this.CryptoServiceNeeds = new CryptoServiceNeeds(shortName);
			return this.CryptoServiceNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type DiagnosticCommunicationManagerNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public DiagnosticCommunicationManagerNeeds AddNewDiagnosticCommunicationManagerNeeds(string shortName)
		{
			this.DiagnosticCommunicationManagerNeeds = new DiagnosticCommunicationManagerNeeds(shortName);
			return this.DiagnosticCommunicationManagerNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type DiagnosticEventManagerNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public DiagnosticEventManagerNeeds AddNewDiagnosticEventManagerNeeds(string shortName)
		{
			this.DiagnosticEventManagerNeeds = new DiagnosticEventManagerNeeds(shortName);
			return this.DiagnosticEventManagerNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type DiagnosticEventNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public DiagnosticEventNeeds AddNewDiagnosticEventNeeds(string shortName)
		{
			this.DiagnosticEventNeeds = new DiagnosticEventNeeds(shortName);
			return this.DiagnosticEventNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type DiagnosticIoControlNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public DiagnosticIoControlNeeds AddNewDiagnosticIoControlNeeds(string shortName)
		{
			this.DiagnosticIoControlNeeds = new DiagnosticIoControlNeeds(shortName);
			return this.DiagnosticIoControlNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type DiagnosticRoutineNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public DiagnosticRoutineNeeds AddNewDiagnosticRoutineNeeds(string shortName)
		{
			this.DiagnosticRoutineNeeds = new DiagnosticRoutineNeeds(shortName);
			return this.DiagnosticRoutineNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type DiagnosticValueNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public DiagnosticValueNeeds AddNewDiagnosticValueNeeds(string shortName)
		{
			this.DiagnosticValueNeeds = new DiagnosticValueNeeds(shortName);
			return this.DiagnosticValueNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type DltUserNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public DltUserNeeds AddNewDltUserNeeds(string shortName)
		{
			this.DltUserNeeds = new DltUserNeeds(shortName);
			return this.DltUserNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type EcuStateMgrUserNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public EcuStateMgrUserNeeds AddNewEcuStateMgrUserNeeds(string shortName)
		{
			this.EcuStateMgrUserNeeds = new EcuStateMgrUserNeeds(shortName);
			return this.EcuStateMgrUserNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type FunctionInhibitionNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public FunctionInhibitionNeeds AddNewFunctionInhibitionNeeds(string shortName)
		{
			this.FunctionInhibitionNeeds = new FunctionInhibitionNeeds(shortName);
			return this.FunctionInhibitionNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type NvBlockNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public NvBlockNeeds AddNewNvBlockNeeds(string shortName)
		{
			this.NvBlockNeeds = new NvBlockNeeds(shortName);
			return this.NvBlockNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type ObdControlServiceNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public ObdControlServiceNeeds AddNewObdControlServiceNeeds(string shortName)
		{
			this.ObdControlServiceNeeds = new ObdControlServiceNeeds(shortName);
			return this.ObdControlServiceNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type ObdInfoServiceNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public ObdInfoServiceNeeds AddNewObdInfoServiceNeeds(string shortName)
		{
			this.ObdInfoServiceNeeds = new ObdInfoServiceNeeds(shortName);
			return this.ObdInfoServiceNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type ObdMonitorServiceNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public ObdMonitorServiceNeeds AddNewObdMonitorServiceNeeds(string shortName)
		{
			this.ObdMonitorServiceNeeds = new ObdMonitorServiceNeeds(shortName);
			return this.ObdMonitorServiceNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type ObdPidServiceNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public ObdPidServiceNeeds AddNewObdPidServiceNeeds(string shortName)
		{
			this.ObdPidServiceNeeds = new ObdPidServiceNeeds(shortName);
			return this.ObdPidServiceNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type ObdRatioServiceNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public ObdRatioServiceNeeds AddNewObdRatioServiceNeeds(string shortName)
		{
			this.ObdRatioServiceNeeds = new ObdRatioServiceNeeds(shortName);
			return this.ObdRatioServiceNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type SupervisedEntityNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public SupervisedEntityNeeds AddNewSupervisedEntityNeeds(string shortName)
		{
			this.SupervisedEntityNeeds = new SupervisedEntityNeeds(shortName);
			return this.SupervisedEntityNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type SyncTimeBaseMgrUserNeeds to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public SyncTimeBaseMgrUserNeeds AddNewSyncTimeBaseMgrUserNeeds(string shortName)
		{
			this.SyncTimeBaseMgrUserNeeds = new SyncTimeBaseMgrUserNeeds(shortName);
			return this.SyncTimeBaseMgrUserNeeds;
		}
		
		/// <summary>
		/// Adds a new child element of type VariationPoint to this <see cref="BswServiceDependency"/>.
		/// </summary>
		public VariationPoint AddNewVariationPoint()
		{
			// Any existing variation point is replaced and no longer linked from here.
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
		
		/// <summary>
		/// Accepts a <see cref="IVisitor"/>.
		/// </summary>
		/// <param name="visitor">The <see cref="IVisitor"/>.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Visits this node before its children. Each child group is checked against MaxLevel
			// separately, so a child's visit may change CurrentLevel before the next group is
			// checked.
			visitor.Visit(this);
			visitor.CurrentLevel++;
			
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.AssignedDatas.Count > 0)
				{
					this.AssignedDatas.AcceptVisitor(visitor);
				}
			}
			
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.AssignedEntryRoles.Count > 0)
				{
					this.AssignedEntryRoles.AcceptVisitor(visitor);
				}
			}
			
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.ServiceNeeds != null)
				{
					this.ServiceNeeds.AcceptVisitor(visitor);
				}
			}
			
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
				{
					this.VariationPoint.AcceptVisitor(visitor);
				}
			}
			
			// Restores the level raised above, so that sibling nodes are visited at the same
			// depth.
			visitor.CurrentLevel--;
		}
		
		/// <summary>
		/// Writes this <see cref="IXmlFormat"/> to the specified <see cref="XmlWriter"/>.
		/// </summary>
		/// <param name="xmlWriter">The <see cref="XmlWriter"/> instance to write to.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Base content goes first because the reader consumes children in a fixed order and
			// cannot match them if they are emitted out of sequence.
			base.WriteAsXml(xmlWriter);
			
			// Empty collections write nothing at all. An empty list therefore reads back as if it
			// had been absent.
			if (this.AssignedDatas.Count > 0)
			{
				xmlWriter.WriteStartElement("ASSIGNED-DATAS", XmlFormatHelpers.NamespaceUrl);
				IEnumerator iter = this.AssignedDatas.GetEnumerator();
				while (iter.MoveNext())
				{
					RoleBasedDataAssignment elementiter = (RoleBasedDataAssignment)iter.Current;
					xmlWriter.WriteStartElement("ROLE-BASED-DATA-ASSIGNMENT", XmlFormatHelpers.NamespaceUrl);
					elementiter.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (this.AssignedEntryRoles.Count > 0)
			{
				xmlWriter.WriteStartElement("ASSIGNED-ENTRY-ROLES", XmlFormatHelpers.NamespaceUrl);
				IEnumerator iter = this.AssignedEntryRoles.GetEnumerator();
				while (iter.MoveNext())
				{
					RoleBasedBswModuleEntryAssignment elementiter = (RoleBasedBswModuleEntryAssignment)iter.Current;
					xmlWriter.WriteStartElement("ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT", XmlFormatHelpers.NamespaceUrl);
					elementiter.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			// The is-checks are not exclusive. An object that derives from more than one of these
			// types would be written once for each type it matches, and the reader would then
			// report the extra ones as a format error.
			if (this.ServiceNeeds != null)
			{
				xmlWriter.WriteStartElement("SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
				
				if (this.ServiceNeeds is BswMgrNeeds)
				{
					xmlWriter.WriteStartElement("BSW-MGR-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is ComMgrUserNeeds)
				{
					xmlWriter.WriteStartElement("COM-MGR-USER-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is CryptoServiceNeeds)
				{
					xmlWriter.WriteStartElement("CRYPTO-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is DiagnosticCommunicationManagerNeeds)
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is DiagnosticEventManagerNeeds)
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-MANAGER-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is DiagnosticEventNeeds)
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is DiagnosticIoControlNeeds)
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-IO-CONTROL-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is DiagnosticRoutineNeeds)
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-ROUTINE-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is DiagnosticValueNeeds)
				{
					xmlWriter.WriteStartElement("DIAGNOSTIC-VALUE-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is DltUserNeeds)
				{
					xmlWriter.WriteStartElement("DLT-USER-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is EcuStateMgrUserNeeds)
				{
					xmlWriter.WriteStartElement("ECU-STATE-MGR-USER-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is FunctionInhibitionNeeds)
				{
					xmlWriter.WriteStartElement("FUNCTION-INHIBITION-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is NvBlockNeeds)
				{
					xmlWriter.WriteStartElement("NV-BLOCK-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is ObdControlServiceNeeds)
				{
					xmlWriter.WriteStartElement("OBD-CONTROL-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is ObdInfoServiceNeeds)
				{
					xmlWriter.WriteStartElement("OBD-INFO-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is ObdMonitorServiceNeeds)
				{
					xmlWriter.WriteStartElement("OBD-MONITOR-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is ObdPidServiceNeeds)
				{
					xmlWriter.WriteStartElement("OBD-PID-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is ObdRatioServiceNeeds)
				{
					xmlWriter.WriteStartElement("OBD-RATIO-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is SupervisedEntityNeeds)
				{
					xmlWriter.WriteStartElement("SUPERVISED-ENTITY-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				if (this.ServiceNeeds is SyncTimeBaseMgrUserNeeds)
				{
					xmlWriter.WriteStartElement("SYNC-TIME-BASE-MGR-USER-NEEDS", XmlFormatHelpers.NamespaceUrl);
					this.ServiceNeeds.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				
				xmlWriter.WriteEndElement();
			}
			
			// Written last so that it matches the read order, where VARIATION-POINT is the final
			// optional child.
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads this <see cref="IXmlFormat"/> from the specified <see cref="XmlReader"/>.
		/// </summary>
		/// <param name="xmlReader">The <see cref="XmlReader"/> instance to read from.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only the S and T attributes are taken over; any other attribute on the start tag is
			// stepped over without effect.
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
			// Return the reader from the attributes to the element itself, so that IsEmptyElement
			// and Read below refer to the element and not to its last attribute.
			xmlReader.MoveToElement();
			
			// A self-closing element has no children and no separate end tag, so reading on here
			// would consume the next sibling's node.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			// Move past the start tag of this element; every branch below expects the reader to be
			// on the first child or on the closing tag.
			xmlReader.Read();
			
			// Children are matched in a fixed order: assigned datas, assigned entry roles, service
			// needs, variation point. An element that appears out of this order is not picked up
			// by its branch and reaches the closing check below instead.
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "ASSIGNED-DATAS")
			{ 
				// An empty ASSIGNED-DATAS tag has no end tag of its own, so the loop and the
				// end-tag check are skipped and only the Read below is done.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					
					while (xmlReader.NodeType == XmlNodeType.Element
						&& xmlReader.LocalName == "ROLE-BASED-DATA-ASSIGNMENT")
					{ 
						// Create new object
						RoleBasedDataAssignment elementRoleBasedDataAssignment = new RoleBasedDataAssignment(this);
						
						// Add this object to parent collection
						this.AssignedDatas.Add(elementRoleBasedDataAssignment);
						
						// Let new object read itself
						elementRoleBasedDataAssignment.ReadFromXml(xmlReader);
						// The child read is expected to leave the reader on its own end tag; this
						// Read steps onto the next sibling or onto the closing ASSIGNED-DATAS tag.
						xmlReader.Read();
					}
					
					// Reached when a child other than ROLE-BASED-DATA-ASSIGNMENT appears inside
					// the list, or when the list is not closed.
					if (xmlReader.NodeType != XmlNodeType.EndElement
						|| xmlReader.LocalName != "ASSIGNED-DATAS")
					{ 
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ASSIGNED-DATAS'.");
					}
				}
				// Steps past the end tag, or past the empty tag, to the next child of this
				// element.
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "ASSIGNED-ENTRY-ROLES")
			{ 
				// Same handling as for ASSIGNED-DATAS, applied here to the entry role list.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					
					while (xmlReader.NodeType == XmlNodeType.Element
						&& xmlReader.LocalName == "ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT")
					{ 
						// Create new object
						RoleBasedBswModuleEntryAssignment elementRoleBasedBswModuleEntryAssignment = new RoleBasedBswModuleEntryAssignment(this);
						
						// Add this object to parent collection
						this.AssignedEntryRoles.Add(elementRoleBasedBswModuleEntryAssignment);
						
						// Let new object read itself
						elementRoleBasedBswModuleEntryAssignment.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					
					if (xmlReader.NodeType != XmlNodeType.EndElement
						|| xmlReader.LocalName != "ASSIGNED-ENTRY-ROLES")
					{ 
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ASSIGNED-ENTRY-ROLES'.");
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "SERVICE-NEEDS")
			{
				// This line does not test SERVICE-NEEDS for being empty. A self-closing
				// SERVICE-NEEDS would leave the reader on the following node, where the end-tag
				// check then fails.
				xmlReader.Read();
				
				// The branches are independent ifs rather than else-ifs. After each one the reader
				// has moved on, so a second recognised child would also be read and would replace
				// ServiceNeeds. The last one read wins.
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "BSW-MGR-NEEDS")
				{ 
					// Create new object
					BswMgrNeeds elementBswMgrNeeds = new BswMgrNeeds();
					// Assigned before reading so that ParentElement is already set on the new
					// object while it reads itself.
					this.ServiceNeeds = elementBswMgrNeeds;
					
					// Let new object read itself
					elementBswMgrNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "COM-MGR-USER-NEEDS")
				{ 
					// Create new object
					ComMgrUserNeeds elementComMgrUserNeeds = new ComMgrUserNeeds();
					this.ServiceNeeds = elementComMgrUserNeeds;
					
					// Let new object read itself
					elementComMgrUserNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "CRYPTO-SERVICE-NEEDS")
				{ 
					// Create new object
					CryptoServiceNeeds elementCryptoServiceNeeds = new CryptoServiceNeeds();
					this.ServiceNeeds = elementCryptoServiceNeeds;
					
					// Let new object read itself
					elementCryptoServiceNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS")
				{ 
					// Create new object
					DiagnosticCommunicationManagerNeeds elementDiagnosticCommunicationManagerNeeds = new DiagnosticCommunicationManagerNeeds();
					this.ServiceNeeds = elementDiagnosticCommunicationManagerNeeds;
					
					// Let new object read itself
					elementDiagnosticCommunicationManagerNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "DIAGNOSTIC-EVENT-MANAGER-NEEDS")
				{ 
					// Create new object
					DiagnosticEventManagerNeeds elementDiagnosticEventManagerNeeds = new DiagnosticEventManagerNeeds();
					this.ServiceNeeds = elementDiagnosticEventManagerNeeds;
					
					// Let new object read itself
					elementDiagnosticEventManagerNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "DIAGNOSTIC-EVENT-NEEDS")
				{ 
					// Create new object
					DiagnosticEventNeeds elementDiagnosticEventNeeds = new DiagnosticEventNeeds();
					this.ServiceNeeds = elementDiagnosticEventNeeds;
					
					// Let new object read itself
					elementDiagnosticEventNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "DIAGNOSTIC-IO-CONTROL-NEEDS")
				{ 
					// Create new object
					DiagnosticIoControlNeeds elementDiagnosticIoControlNeeds = new DiagnosticIoControlNeeds();
					this.ServiceNeeds = elementDiagnosticIoControlNeeds;
					
					// Let new object read itself
					elementDiagnosticIoControlNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "DIAGNOSTIC-ROUTINE-NEEDS")
				{ 
					// Create new object
					DiagnosticRoutineNeeds elementDiagnosticRoutineNeeds = new DiagnosticRoutineNeeds();
					this.ServiceNeeds = elementDiagnosticRoutineNeeds;
					
					// Let new object read itself
					elementDiagnosticRoutineNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "DIAGNOSTIC-VALUE-NEEDS")
				{ 
					// Create new object
					DiagnosticValueNeeds elementDiagnosticValueNeeds = new DiagnosticValueNeeds();
					this.ServiceNeeds = elementDiagnosticValueNeeds;
					
					// Let new object read itself
					elementDiagnosticValueNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "DLT-USER-NEEDS")
				{ 
					// Create new object
					DltUserNeeds elementDltUserNeeds = new DltUserNeeds();
					this.ServiceNeeds = elementDltUserNeeds;
					
					// Let new object read itself
					elementDltUserNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "ECU-STATE-MGR-USER-NEEDS")
				{ 
					// Create new object
					EcuStateMgrUserNeeds elementEcuStateMgrUserNeeds = new EcuStateMgrUserNeeds();
					this.ServiceNeeds = elementEcuStateMgrUserNeeds;
					
					// Let new object read itself
					elementEcuStateMgrUserNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "FUNCTION-INHIBITION-NEEDS")
				{ 
					// Create new object
					FunctionInhibitionNeeds elementFunctionInhibitionNeeds = new FunctionInhibitionNeeds();
					this.ServiceNeeds = elementFunctionInhibitionNeeds;
					
					// Let new object read itself
					elementFunctionInhibitionNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "NV-BLOCK-NEEDS")
				{ 
					// Create new object
					NvBlockNeeds elementNvBlockNeeds = new NvBlockNeeds();
					this.ServiceNeeds = elementNvBlockNeeds;
					
					// Let new object read itself
					elementNvBlockNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "OBD-CONTROL-SERVICE-NEEDS")
				{ 
					// Create new object
					ObdControlServiceNeeds elementObdControlServiceNeeds = new ObdControlServiceNeeds();
					this.ServiceNeeds = elementObdControlServiceNeeds;
					
					// Let new object read itself
					elementObdControlServiceNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "OBD-INFO-SERVICE-NEEDS")
				{ 
					// Create new object
					ObdInfoServiceNeeds elementObdInfoServiceNeeds = new ObdInfoServiceNeeds();
					this.ServiceNeeds = elementObdInfoServiceNeeds;
					
					// Let new object read itself
					elementObdInfoServiceNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "OBD-MONITOR-SERVICE-NEEDS")
				{ 
					// Create new object
					ObdMonitorServiceNeeds elementObdMonitorServiceNeeds = new ObdMonitorServiceNeeds();
					this.ServiceNeeds = elementObdMonitorServiceNeeds;
					
					// Let new object read itself
					elementObdMonitorServiceNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "OBD-PID-SERVICE-NEEDS")
				{ 
					// Create new object
					ObdPidServiceNeeds elementObdPidServiceNeeds = new ObdPidServiceNeeds();
					this.ServiceNeeds = elementObdPidServiceNeeds;
					
					// Let new object read itself
					elementObdPidServiceNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "OBD-RATIO-SERVICE-NEEDS")
				{ 
					// Create new object
					ObdRatioServiceNeeds elementObdRatioServiceNeeds = new ObdRatioServiceNeeds();
					this.ServiceNeeds = elementObdRatioServiceNeeds;
					
					// Let new object read itself
					elementObdRatioServiceNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "SUPERVISED-ENTITY-NEEDS")
				{ 
					// Create new object
					SupervisedEntityNeeds elementSupervisedEntityNeeds = new SupervisedEntityNeeds();
					this.ServiceNeeds = elementSupervisedEntityNeeds;
					
					// Let new object read itself
					elementSupervisedEntityNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				if (xmlReader.NodeType == XmlNodeType.Element
					&& xmlReader.LocalName == "SYNC-TIME-BASE-MGR-USER-NEEDS")
				{ 
					// Create new object
					SyncTimeBaseMgrUserNeeds elementSyncTimeBaseMgrUserNeeds = new SyncTimeBaseMgrUserNeeds();
					this.ServiceNeeds = elementSyncTimeBaseMgrUserNeeds;
					
					// Let new object read itself
					elementSyncTimeBaseMgrUserNeeds.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				
				// An unknown child of SERVICE-NEEDS, or more than one child, ends up here.
				if (xmlReader.NodeType != XmlNodeType.EndElement
					|| xmlReader.LocalName != "SERVICE-NEEDS")
				{ 
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SERVICE-NEEDS'.");
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "VARIATION-POINT")
			{ 
				// Create new object
				VariationPoint elementVariationPoint = new VariationPoint();
				// As with the service need, the parent link is set before the variation point
				// reads itself.
				this.VariationPoint = elementVariationPoint;
				
				// Let new object read itself
				elementVariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			// At this point the reader must be on the closing tag of this element. The caller is
			// left positioned there, matching what the child reads above expect.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{ 
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		
		#endregion
	}
}
