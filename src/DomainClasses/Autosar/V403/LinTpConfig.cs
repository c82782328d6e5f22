/*
 * Holds an AUTOSAR LIN transport-protocol configuration: an optional variation point, a
 * communication cluster reference, and three lazily created collections of TP addresses, LIN TP
 * connections and LIN TP nodes. ReadFromXml reads attributes and then child elements in a fixed
 * schema order. WriteAsXml writes the class-specific children after the inherited content.
 * AcceptVisitor descends into the children one level deeper while the visitor's depth limit allows
 * it. Short-name lookup checks TP addresses first and then TP nodes. The cluster reference is
 * created on demand by its getter, so both reading and writing work on an existing object.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using System;
	using System.ComponentModel;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// 
	/// 
	/// AUTOSAR Release: 4.3.0
	/// AUTOSAR Schema:  AUTOSAR_4-3-0.xsd
	/// File created:    21/12/2017 22:17:52
	/// 
	/// </summary>
	[CLSCompliant(true)]
	public class LinTpConfig : AutosarIdentifiableObject, ILinTpConfig, IArPackage_Element
	{
		#region Member Variables

			/// <summary>
			/// Null until it is set or read from XML; the property setter also assigns this
			/// configuration as the object's parent.
			/// </summary>
			private VariationPoint _variationPoint;
			/// <summary>
			/// Built by its getter on first access, so an unset reference shows up as an empty
			/// TargetPath rather than as null.
			/// </summary>
			private CommunicationClusterObjectRef _communicationClusterRef;
			/// <summary>
			/// These three collections remain null until first access and are then created with
			/// this configuration as owner.
			/// </summary>
			private ITpAddressCollection _tpAddresss;
			private ILinTpConnectionCollection _tpConnections;
			private ILinTpNodeCollection _tpNodes;

		#endregion // Member Variables

		#region Constructors and Destructors

			/// <summary>
			/// The parameterless constructor sets nothing; the other two forward the parent or the
			/// short name to the base class.
			/// </summary>
			public LinTpConfig()
				{
			}

			public LinTpConfig(IAutosarObjectBase parent) : 
					base(parent)
				{
			}

			public LinTpConfig(string shortName) : 
					base(shortName)
				{
			}

		#endregion // Constructors and Destructors

		#region Properties

			/// <summary>
			/// Gets or sets the value of the VariationPoint element.
			/// </summary>
			public VariationPoint VariationPoint
				{
					get
					{
						return this._variationPoint;
					}
	
					set
					{
						this._variationPoint = value;
						// The parent is assigned only for a non-null value, so setting null just
						// clears the field.
						if (value != null)
							value.ParentElement = this;
				}
			}
	

			public CommunicationClusterObjectRef CommunicationClusterRef
				{
					get
					{
						// Because the object exists from first access, ReadFromXml can fill it in
						// place, and WriteAsXml decides whether to emit it by its TargetPath.
						if (_communicationClusterRef == null)
							_communicationClusterRef = new CommunicationClusterObjectRef(this);
						return _communicationClusterRef;
					}
				}

			/// <summary>
			/// Gets a collection of TpAddress elements.
			/// </summary>
			public ITpAddressCollection TpAddresss
				{
					get
					{
						// Lazy creation means any read, including a Count check, leaves an empty
						// owned collection behind.
						if (_tpAddresss == null)
							_tpAddresss = new TpAddressCollection(this);

						return _tpAddresss;
					}
				}

			public ILinTpConnectionCollection TpConnections
				{
					get
					{
						if (_tpConnections == null)
							_tpConnections = new LinTpConnectionCollection(this);

						return _tpConnections;
					}
				}

			public ILinTpNodeCollection TpNodes
				{
					get
					{
						if (_tpNodes == null)
							_tpNodes = new LinTpNodeCollection(this);

						return _tpNodes;
					}
				}
	

			public override IAutosarReferrableObject this[string shortName]
				{
					get
					{
					// Addresses are searched before nodes, so a name present in both resolves to
					// the address; connections are not searched. For example, a name held only by
					// a node fails the first lookup and is returned by the second.
					IAutosarReferrableObject retVal = TpAddresss[shortName];
					if (retVal != null)
						return retVal;

					retVal = TpNodes[shortName];
					if (retVal != null)
						return retVal;

						// Reached when neither collection yields a match.
						return null;
				}
			}

		#endregion // Properties

		#region Methods
	
			public VariationPoint AddNewVariationPoint()
				{
					// Replaces any current variation point; the property setter links the new
					// object to this configuration.
					this.VariationPoint = new VariationPoint();
					return this.VariationPoint;
			}
	

			public override void AcceptVisitor(IVisitor visitor)
				{
					// The configuration is visited first and the level is then raised, so with
					// CurrentLevel 2 and MaxLevel 3 on entry the level becomes 3 and no child is
					// visited.
					visitor.Visit(this);

					visitor.CurrentLevel++;
					if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
						this.LongName.AcceptVisitor(visitor);

					if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
						this.Desc.AcceptVisitor(visitor);

					if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
						this.AdminData.AcceptVisitor(visitor);

					if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
						this.Introduction.AcceptVisitor(visitor);

					if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
						this.Annotations.AcceptVisitor(visitor);

					if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
						this.VariationPoint.AcceptVisitor(visitor);

					// The getter creates the reference when needed, so this condition holds
					// whenever the depth limit allows, and the visitor reaches the reference even
					// when it has no target.
					if (visitor.CurrentLevel < visitor.MaxLevel && this.CommunicationClusterRef != null)
						this.CommunicationClusterRef.AcceptVisitor(visitor);

					if (visitor.CurrentLevel < visitor.MaxLevel && this.TpAddresss.Count > 0)
						this.TpAddresss.AcceptVisitor(visitor);

					if (visitor.CurrentLevel < visitor.MaxLevel && this.TpConnections.Count > 0)
						this.TpConnections.AcceptVisitor(visitor);

					if (visitor.CurrentLevel < visitor.MaxLevel && this.TpNodes.Count > 0)
						this.TpNodes.AcceptVisitor(visitor);

					// Lowering the level again keeps the depth correct for whatever the caller
					// visits next.
					visitor.CurrentLevel--;
			}

		#endregion // Methods

		#region XML Methods


		/// <summary>
		/// Overridden WriteAsXml method.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter object which provides functionality to write xml elements.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
			{
			// Write the contents of the parent first.
			base.WriteAsXml(xmlWriter);

			if (this.VariationPoint != null)
				{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
					this.VariationPoint.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
			}

			// A reference with a null or empty TargetPath is treated as absent, so a freshly
			// created and unset reference writes nothing.
			if ((this.CommunicationClusterRef != null) && !string.IsNullOrEmpty(this.CommunicationClusterRef.TargetPath))
				{
				xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.NamespaceUrl);
					this.CommunicationClusterRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
			}

			if (TpAddresss.Count > 0)
				{
				xmlWriter.WriteStartElement("TP-ADDRESSS", XmlFormatHelpers.NamespaceUrl);
				foreach (TpAddress element in TpAddresss)
					{
					xmlWriter.WriteStartElement("TP-ADDRESS", XmlFormatHelpers.NamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (TpConnections.Count > 0)
				{
				xmlWriter.WriteStartElement("TP-CONNECTIONS", XmlFormatHelpers.NamespaceUrl);
				foreach (LinTpConnection element in TpConnections)
					{
					// Each connection is wrapped as LIN-TP-CONNECTION inside TP-CONNECTIONS, the
					// same names that ReadFromXml's loop matches.
					xmlWriter.WriteStartElement("LIN-TP-CONNECTION", XmlFormatHelpers.NamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (TpNodes.Count > 0)
				{
				xmlWriter.WriteStartElement("TP-NODES", XmlFormatHelpers.NamespaceUrl);
				foreach (LinTpNode element in TpNodes)
					{
					xmlWriter.WriteStartElement("LIN-TP-NODE", XmlFormatHelpers.NamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			}


		/// <summary>
		/// Overridden ReadFromXml method.
		/// </summary>
		/// <param name="xmlReader">XmlReader object which provides fast, non-cached, forward-only access to XML data.</param>
		public override void ReadFromXml(XmlReader xmlReader)
			{
				// Attributes are read before any child, while the reader is on the start tag;
				// names other than S, T and UUID are skipped.
				while (xmlReader.MoveToNextAttribute())
					{
					switch (xmlReader.LocalName)
						{
					case "S":
							S = xmlReader.ReadContentAsString();
						break;

					case "T":
							T = xmlReader.ReadContentAsString();
						break;

					case "UUID":
							Uuid = xmlReader.ReadContentAsString();
						break;
				}
			}
			// MoveToElement is needed before IsEmptyElement and Read; a self-closing element has
			// no content, so the method returns with the reader still on it.
			xmlReader.MoveToElement();
			// If the element is empty we can return.
			if (xmlReader.IsEmptyElement)
				return;

			// From here every block expects the reader on a child start tag and leaves it on the
			// following sibling; a missing optional child falls through to the next name check.
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
				{
				if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						// Text or an immediate end tag is accepted; an end tag makes
						// ReadContentAsString return an empty string.
						if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");

						ShortName = xmlReader.ReadContentAsString();
				}
					xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
				{
					// Sub-objects read their own subtree and stop on their closing tag, so a
					// single Read advances to the next sibling.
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
				if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");

						Category = xmlReader.ReadContentAsString();
				}
					xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
				{
					this.AdminData = new AdminData();
					this.AdminData.ReadFromXml(xmlReader);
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
				if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();

						// Annotations are created with this configuration as owner and added
						// before their content is read.
						while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
						{
							Annotation newItem = new Annotation(this);
							Annotations.Add(newItem);
							newItem.ReadFromXml(xmlReader);
							xmlReader.Read();
					}

						// The loop must stop on the ANNOTATIONS closing tag; any other element
						// here is reported as a format error.
						if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
				}
					xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
				{
					this.VariationPoint = new VariationPoint();
					this.VariationPoint.ReadFromXml(xmlReader);
					xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
				{
				// No new object is created here: the getter's reference, already parented to this
				// configuration, is filled in place.
				CommunicationClusterRef.ReadFromXml(xmlReader);
					xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESSS")
				{
				if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						// Each address is constructed with this configuration as parent and added
						// before its content is parsed.
						while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-ADDRESS"))
						{
							TpAddress newItem = new TpAddress(this);
							TpAddresss.Add(newItem);
							newItem.ReadFromXml(xmlReader);
							xmlReader.Read();
					}

						if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TP-ADDRESSS"))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-ADDRESSS'.");
				}
					xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CONNECTIONS")
				{
				if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						// Only LIN-TP-CONNECTION children are accepted; any other child stops the
						// loop and fails the closing-tag check below.
						while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LIN-TP-CONNECTION"))
						{
							LinTpConnection newItem = new LinTpConnection(this);
							TpConnections.Add(newItem);
							newItem.ReadFromXml(xmlReader);
							xmlReader.Read();
					}

						if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TP-CONNECTIONS"))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-CONNECTIONS'.");
				}
					xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-NODES")
				{
				if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						// Each node follows the same add-then-parse order as the other
						// collections.
						while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LIN-TP-NODE"))
						{
							LinTpNode newItem = new LinTpNode(this);
							TpNodes.Add(newItem);
							newItem.ReadFromXml(xmlReader);
							xmlReader.Read();
					}

						if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TP-NODES"))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-NODES'.");
				}
					xmlReader.Read();
			}


			// Parsing must end on this element's own closing tag; a child in the wrong order or an
			// unknown child is reported here, and the caller advances past the tag.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");

			}


		#endregion // XML Methods
	}
}
