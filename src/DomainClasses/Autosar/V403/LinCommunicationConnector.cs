/*
 * Models a LIN communication connector that holds a controller reference, three child collections
 * (port instances, configurable frames and ordered configurable frames), an optional gateway type
 * with its own presence flag, and a validated integer value kept as text. The reference and the
 * collections are created on first access, so their getters never return null. AcceptVisitor walks
 * the inherited descriptive members and then the reference and collections one level deeper,
 * stopping at the visitor's MaxLevel. WriteAsXml and ReadFromXml mirror each other: the reader
 * expects child elements in the same fixed order the writer emits them, tests each name once and
 * moves past it, so an element out of order is never consumed and is reported by the final end-tag
 * check. Children read from XML are created with this object as parent and added to their
 * collection before their own content is read.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	public class LinCommunicationConnector : AutosarIdentifiableObject, ILinCommunicationConnector, IEcuInstance_Connector, ICommunicationConnector, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		private CommunicationControllerObjectRef _commControllerRef;
		private ICommunicationConnector_EcuCommPortInstancesCollection _ecuCommPortInstances;
		/// <summary>
		/// Holds the gateway type only while _hasPncGatewayType is true; an enum field always holds
		/// some value, so the flag alone says whether one was assigned.
		/// </summary>
		private PncGatewayTypeEnum _pncGatewayType;
		private bool _hasPncGatewayType;
		/// <summary>
		/// Null means not set, and WriteAsXml then omits INITIAL-NAD; any non-null value has passed
		/// the setter's integer check.
		/// </summary>
		private string _initialNad;
		private ILinConfigurableFrameCollection _linConfigurableFrames;
		private ILinOrderedConfigurableFrameCollection _linOrderedConfigurableFrames;
		public CommunicationControllerObjectRef CommControllerRef
		{
			get
			{
				// Created on first read with this object as owner, so later reads return the same
				// instance and callers may fill it in place.
				if (this._commControllerRef == null)
				{
					this._commControllerRef = new CommunicationControllerObjectRef(this);
				}
				return this._commControllerRef;
			}
		}
		public ICommunicationConnector_EcuCommPortInstancesCollection EcuCommPortInstances
		{
			get
			{
				if (this._ecuCommPortInstances == null)
				{
					// Same lazy pattern as the controller reference; AcceptVisitor and WriteAsXml
					// call this getter, so they create an empty collection if none exists.
					this._ecuCommPortInstances = new CommunicationConnector_EcuCommPortInstancesCollection(this);
				}
				return this._ecuCommPortInstances;
			}
		}
		public PncGatewayTypeEnum PncGatewayType
		{
			get
			{
				// Example: on a new object, reading this throws until a value is assigned; setting
				// HasPncGatewayType to false later hides the stored value again without clearing
				// it.
				if (!this.HasPncGatewayType)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinCommunicationConnector.PncGatewayType' failed. A value must be assigned first.");
				}
				return this._pncGatewayType;
			}
			set
			{
				this._pncGatewayType = value;
				// Every assignment marks the value as present, so WriteAsXml will emit
				// PNC-GATEWAY-TYPE.
				this.HasPncGatewayType = true;
			}
		}
		/// <summary>
		/// The public setter lets callers drop the optional value; only the flag changes and the
		/// stored enum stays as it was.
		/// </summary>
		public bool HasPncGatewayType
		{
			get
			{
				return this._hasPncGatewayType;
			}
			set
			{
				this._hasPncGatewayType = value;
			}
		}
		public string InitialNad
		{
			get
			{
				return this._initialNad;
			}
			set
			{
				// On a failed check the exception is thrown before assignment, so the previous
				// value survives; the message names this object's ElementPath.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property " + base.ElementPath + ".InitialNad is invalid or out of range.");
				}
				this._initialNad = value;
			}
		}
		public ILinConfigurableFrameCollection LinConfigurableFrames
		{
			get
			{
				if (this._linConfigurableFrames == null)
				{
					this._linConfigurableFrames = new LinConfigurableFrameCollection(this);
				}
				return this._linConfigurableFrames;
			}
		}
		public ILinOrderedConfigurableFrameCollection LinOrderedConfigurableFrames
		{
			get
			{
				if (this._linOrderedConfigurableFrames == null)
				{
					this._linOrderedConfigurableFrames = new LinOrderedConfigurableFrameCollection(this);
				}
				return this._linOrderedConfigurableFrames;
			}
		}
		/// <summary>
		/// Short-name lookup only searches the port instances, not either frame collection.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				return this.EcuCommPortInstances[shortName];
			}
		}
		public LinCommunicationConnector()
		{
		}
		public LinCommunicationConnector(IAutosarObjectBase parent) : base(parent)
		{
		}
		public LinCommunicationConnector(string shortName) : base(shortName)
		{
		}
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Visits this object at the current level, then raises the level so that every child
			// is compared against MaxLevel one level deeper.
			visitor.Visit<LinCommunicationConnector>(this);
			visitor.CurrentLevel++;
			// Example: with CurrentLevel 0 and MaxLevel 1, the increment makes the level 1, 1 < 1
			// is false, and no child is visited.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && base.AdminData != null)
			{
				base.AdminData.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
			{
				this.Introduction.AcceptVisitor(visitor);
			}
			// Collections are only visited when non-empty; reading Count on an unused collection
			// still creates it through its getter.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.CommControllerRef != null)
			{
				this.CommControllerRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.EcuCommPortInstances.Count > 0)
			{
				this.EcuCommPortInstances.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.LinConfigurableFrames.Count > 0)
			{
				this.LinConfigurableFrames.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.LinOrderedConfigurableFrames.Count > 0)
			{
				this.LinOrderedConfigurableFrames.AcceptVisitor(visitor);
			}
			// Restores the level so sibling objects visited after this one are compared at the
			// level their parent saw.
			visitor.CurrentLevel--;
		}
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Base content goes first; the reader below consumes the inherited elements before
			// this class's own, in the same order.
			base.WriteAsXml(xmlWriter);
			// The reference is written only when it has a non-empty target path, so an unassigned
			// reference produces no element.
			if (this.CommControllerRef != null && !string.IsNullOrEmpty(this.CommControllerRef.TargetPath))
			{
				xmlWriter.WriteStartElement("COMM-CONTROLLER-REF", XmlFormatHelpers.NamespaceUrl);
				this.CommControllerRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.EcuCommPortInstances.Count > 0)
			{
				xmlWriter.WriteStartElement("ECU-COMM-PORT-INSTANCES", XmlFormatHelpers.NamespaceUrl);
				// Items are told apart by runtime type; an item that is none of the three port
				// types is written as nothing, while the wrapper element is still emitted.
				foreach (object current in this.EcuCommPortInstances)
				{
					if (current is FramePort)
					{
						FramePort framePort = (FramePort)current;
						xmlWriter.WriteStartElement("FRAME-PORT", XmlFormatHelpers.NamespaceUrl);
						framePort.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else
					{
						if (current is IPduPort)
						{
							IPduPort pdu = (IPduPort)current;
							xmlWriter.WriteStartElement("I-PDU-PORT", XmlFormatHelpers.NamespaceUrl);
							pdu.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
						}
						else
						{
							if (current is ISignalPort)
							{
								ISignalPort iSignalPort = (ISignalPort)current;
								xmlWriter.WriteStartElement("I-SIGNAL-PORT", XmlFormatHelpers.NamespaceUrl);
								iSignalPort.WriteAsXml(xmlWriter);
								xmlWriter.WriteEndElement();
							}
						}
					}
				}
				xmlWriter.WriteEndElement();
			}
			// Gated on the presence flag rather than the field, because the enum field cannot
			// signal absence itself.
			if (this.HasPncGatewayType)
			{
				xmlWriter.WriteStartElement("PNC-GATEWAY-TYPE", XmlFormatHelpers.NamespaceUrl);
				// Written as the enum member's name, which is the form Enum.Parse expects when
				// ReadFromXml reads it back.
				xmlWriter.WriteString(this.PncGatewayType.ToString());
				xmlWriter.WriteEndElement();
			}
			// Tests the field directly; null means the value was never set.
			if (this._initialNad != null)
			{
				xmlWriter.WriteStartElement("INITIAL-NAD", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.InitialNad);
				xmlWriter.WriteEndElement();
			}
			if (this.LinConfigurableFrames.Count > 0)
			{
				xmlWriter.WriteStartElement("LIN-CONFIGURABLE-FRAMES", XmlFormatHelpers.NamespaceUrl);
				foreach (LinConfigurableFrame current2 in this.LinConfigurableFrames)
				{
					xmlWriter.WriteStartElement("LIN-CONFIGURABLE-FRAME", XmlFormatHelpers.NamespaceUrl);
					current2.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.LinOrderedConfigurableFrames.Count > 0)
			{
				xmlWriter.WriteStartElement("LIN-ORDERED-CONFIGURABLE-FRAMES", XmlFormatHelpers.NamespaceUrl);
				foreach (LinOrderedConfigurableFrame current3 in this.LinOrderedConfigurableFrames)
				{
					xmlWriter.WriteStartElement("LIN-ORDERED-CONFIGURABLE-FRAME", XmlFormatHelpers.NamespaceUrl);
					current3.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Expects the reader on this element's start tag; S, T and UUID attributes are copied
			// and any other attribute is ignored.
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
				{
					this.S = xmlReader.ReadContentAsString();
				}
				else
				{
					if (xmlReader.LocalName == "T")
					{
						this.T = xmlReader.ReadContentAsString();
					}
					else
					{
						if (xmlReader.LocalName == "UUID")
						{
							base.Uuid = xmlReader.ReadContentAsString();
						}
					}
				}
			}
			// Returns from the attributes to the element so IsEmptyElement describes the element,
			// not the last attribute.
			xmlReader.MoveToElement();
			// A self-closing element has no children; returning leaves the reader on it for the
			// caller to advance past.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			// Steps to the first child; each block below ends with a Read that leaves the reader
			// on the next sibling.
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// An end tag is also accepted here, so <SHORT-NAME></SHORT-NAME> passes the
					// check instead of being reported.
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					base.ShortName = xmlReader.ReadContentAsString();
				}
				// For an empty element this moves past it; otherwise it moves past the end tag
				// that ReadContentAsString stopped on.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				// Nested readers consume up to their own end tag, and the following Read moves on
				// to the next sibling.
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					base.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				base.AdminData = new AdminData();
				base.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						// Each annotation is added before its content is read, so it is in the
						// collection even if reading it fails partway.
						Annotation annotation = new Annotation(this);
						this.Annotations.Add(annotation);
						annotation.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONTROLLER-REF")
			{
				// Reads into the lazily created reference instead of replacing it, so an instance
				// obtained earlier stays valid.
				this.CommControllerRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Accepts the three port kinds in any order and mix; the loop ends at the
					// first node that is none of them.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT")
						{
							FramePort framePort = new FramePort(this);
							this.EcuCommPortInstances.Add(framePort);
							framePort.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-PORT")
						{
							IPduPort pdu = new IPduPort(this);
							this.EcuCommPortInstances.Add(pdu);
							pdu.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType != XmlNodeType.Element || !(xmlReader.LocalName == "I-SIGNAL-PORT"))
						{
							break;
						}
						ISignalPort iSignalPort = new ISignalPort(this);
						this.EcuCommPortInstances.Add(iSignalPort);
						iSignalPort.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// After the loop the reader must be on the closing tag of the wrapper; any
					// other node is reported as a format error.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ECU-COMM-PORT-INSTANCES")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ECU-COMM-PORT-INSTANCES'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-GATEWAY-TYPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Enum.Parse throws an ArgumentException for a name that is not a member of
					// PncGatewayTypeEnum; going through the setter also marks the value as
					// present.
					this.PncGatewayType = (PncGatewayTypeEnum)Enum.Parse(typeof(PncGatewayTypeEnum), xmlReader.ReadContentAsString());
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIAL-NAD")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Goes through the validating setter, so text that fails the integer check
					// throws AutosarArgumentOutOfRangeException while reading.
					this.InitialNad = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-CONFIGURABLE-FRAMES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-CONFIGURABLE-FRAME")
					{
						LinConfigurableFrame item = new LinConfigurableFrame(this);
						this.LinConfigurableFrames.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "LIN-CONFIGURABLE-FRAMES")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'LIN-CONFIGURABLE-FRAMES'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-ORDERED-CONFIGURABLE-FRAMES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-ORDERED-CONFIGURABLE-FRAME")
					{
						LinOrderedConfigurableFrame item2 = new LinOrderedConfigurableFrame(this);
						this.LinOrderedConfigurableFrames.Add(item2);
						item2.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "LIN-ORDERED-CONFIGURABLE-FRAMES")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'LIN-ORDERED-CONFIGURABLE-FRAMES'.");
					}
				}
				xmlReader.Read();
			}
			// Reached with the reader on this element's end tag when all children were in order;
			// an unknown or misplaced child leaves it elsewhere and is reported here.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
