/*
 * Holds one ECU-ABSTRACTION-SW-COMPONENT-TYPE element in memory and converts it to and from XML,
 * on top of the identifiable header (short name, long name, description and similar) that it
 * inherits. The single children, VariationPoint and SymbolProps, are set through setters that link
 * them back to this object. The five collections are created lazily, with this object as owner.
 * ReadFromXml, WriteAsXml and AcceptVisitor all walk the children in the same fixed schema order,
 * from VARIATION-POINT to HARDWARE-ELEMENT-REFS. The string indexer looks a short name up among
 * several of the children.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Representation for "ECU-ABSTRACTION-SW-COMPONENT-TYPE".
	/// </summary>
	public class EcuAbstractionSwComponentType : AutosarIdentifiableObject, IEcuAbstractionSwComponentType, IArPackage_Element
	{
		/// <summary>
		/// Backing fields. The collection fields stay null until their getter is first read, so use
		/// them only through the properties.
		/// </summary>
		private VariationPoint _variationPoint;
		private string _shortNamePattern;
		private ISwComponentDocumentationCollection _swComponentDocumentations;
		private ISwComponentType_PortsCollection _ports;
		private IPortGroupCollection _portGroups;
		private ISwcInternalBehaviorCollection _internalBehaviors;
		private SymbolProps _symbolProps;
		private IHwDescriptionEntityObjectRefCollection _hardwareElementRefs;

		public EcuAbstractionSwComponentType()
		{
		}

		public EcuAbstractionSwComponentType(IAutosarObjectBase parent) : base(parent)
		{
		}

		public EcuAbstractionSwComponentType(string shortName) : base(shortName)
		{
		}

		/// <summary>
		/// Accessor for "VARIATION-POINT"
		/// J0 = false
		/// </summary>
		/// <xmlName>VARIATION-POINT</xmlName>
		/// <j0>false</j0>
		/// <xmlMultiplicity>0..1</xmlMultiplicity>
		/// <xmlAttribute>NONE</xmlAttribute>
		/// <xmlSequence>1</xmlSequence>
		/// <xmlComplexContent>false</xmlComplexContent>
		public VariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// The assigned child gets this component as its ParentElement. A null value only
				// clears the field and touches no other object.
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// Accessor for "SHORT-NAME-PATTERN"
		/// J0 = false
		/// </summary>
		/// <xmlName>SHORT-NAME-PATTERN</xmlName>
		/// <j0>false</j0>
		/// <xmlMultiplicity>0..1</xmlMultiplicity>
		/// <xmlAttribute>NONE</xmlAttribute>
		/// <xmlSequence>2</xmlSequence>
		/// <xmlComplexContent>false</xmlComplexContent>
		public string ShortNamePattern
		{
			get
			{
				return _shortNamePattern;
			}
			set
			{
				// Plain string with no parent link. WriteAsXml writes it whenever it is not null,
				// so an empty string still produces an empty SHORT-NAME-PATTERN element.
				_shortNamePattern = value;
			}
		}

		/// <summary>
		/// Accessor for "SW-COMPONENT-DOCUMENTATIONS"
		/// J0 = false
		/// </summary>
		/// <xmlName>SW-COMPONENT-DOCUMENTATIONS</xmlName>
		/// <j0>false</j0>
		/// <xmlMultiplicity>0..1</xmlMultiplicity>
		/// <xmlAttribute>NONE</xmlAttribute>
		/// <xmlSequence>3</xmlSequence>
		/// <xmlComplexContent>false</xmlComplexContent>
		public ISwComponentDocumentationCollection SwComponentDocumentations
		{
			get
			{
				// The collection is created on first access with this object as owner, so the
				// property is never null. Merely reading Count, as WriteAsXml, AcceptVisitor and
				// the indexer do, is enough to create it.
				if(_swComponentDocumentations == null)
				{
					_swComponentDocumentations = new SwComponentDocumentationCollection(this);
				}
				return _swComponentDocumentations;
			}
		}

		/// <summary>
		/// Accessor for "PORTS"
		/// J0 = false
		/// </summary>
		/// <xmlName>PORTS</xmlName>
		/// <j0>false</j0>
		/// <xmlMultiplicity>0..1</xmlMultiplicity>
		/// <xmlAttribute>NONE</xmlAttribute>
		/// <xmlSequence>4</xmlSequence>
		/// <xmlComplexContent>false</xmlComplexContent>
		public ISwComponentType_PortsCollection Ports
		{
			get
			{
				// Same lazy creation as SwComponentDocumentations; the property has no setter, so
				// the collection instance is never replaced.
				if(_ports == null)
				{
					_ports = new SwComponentType_PortsCollection(this);
				}
				return _ports;
			}
		}

		/// <summary>
		/// Accessor for "PORT-GROUPS"
		/// J0 = false
		/// </summary>
		/// <xmlName>PORT-GROUPS</xmlName>
		/// <j0>false</j0>
		/// <xmlMultiplicity>0..1</xmlMultiplicity>
		/// <xmlAttribute>NONE</xmlAttribute>
		/// <xmlSequence>5</xmlSequence>
		/// <xmlComplexContent>false</xmlComplexContent>
		public IPortGroupCollection PortGroups
		{
			get
			{
				// Same lazy creation as SwComponentDocumentations.
				if(_portGroups == null)
				{
					_portGroups = new PortGroupCollection(this);
				}
				return _portGroups;
			}
		}

		/// <summary>
		/// Accessor for "INTERNAL-BEHAVIORS"
		/// J0 = false
		/// </summary>
		/// <xmlName>INTERNAL-BEHAVIORS</xmlName>
		/// <j0>false</j0>
		/// <xmlMultiplicity>0..1</xmlMultiplicity>
		/// <xmlAttribute>NONE</xmlAttribute>
		/// <xmlSequence>6</xmlSequence>
		/// <xmlComplexContent>false</xmlComplexContent>
		public ISwcInternalBehaviorCollection InternalBehaviors
		{
			get
			{
				// Same lazy creation as SwComponentDocumentations.
				if(_internalBehaviors == null)
				{
					_internalBehaviors = new SwcInternalBehaviorCollection(this);
				}
				return _internalBehaviors;
			}
		}

		/// <summary>
		/// Accessor for "SYMBOL-PROPS"
		/// J0 = false
		/// </summary>
		/// <xmlName>SYMBOL-PROPS</xmlName>
		/// <j0>false</j0>
		/// <xmlMultiplicity>0..1</xmlMultiplicity>
		/// <xmlAttribute>NONE</xmlAttribute>
		/// <xmlSequence>7</xmlSequence>
		/// <xmlComplexContent>false</xmlComplexContent>
		public SymbolProps SymbolProps
		{
			get
			{
				return _symbolProps;
			}
			set
			{
				_symbolProps = value;
				// As with VariationPoint, a non-null value gets this component as its
				// ParentElement.
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// Accessor for "HARDWARE-ELEMENT-REFS"
		/// J0 = false
		/// </summary>
		/// <xmlName>HARDWARE-ELEMENT-REFS</xmlName>
		/// <j0>false</j0>
		/// <xmlMultiplicity>0..1</xmlMultiplicity>
		/// <xmlAttribute>NONE</xmlAttribute>
		/// <xmlSequence>8</xmlSequence>
		/// <xmlComplexContent>false</xmlComplexContent>
		public IHwDescriptionEntityObjectRefCollection HardwareElementRefs
		{
			get
			{
				// Same lazy creation as SwComponentDocumentations.
				if(_hardwareElementRefs == null)
				{
					_hardwareElementRefs = new HwDescriptionEntityObjectRefCollection(this);
				}
				return _hardwareElementRefs;
			}
		}

		/// <summary>
		/// Searches Ports, then PortGroups, then InternalBehaviors, then SymbolProps, and returns
		/// the first match. A name shared by a port and a port group therefore yields the port.
		/// Documentation entries and hardware element refs are not searched, and an unknown name
		/// gives null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject aro = (IAutosarReferrableObject)Ports[shortName];
				if(aro != null)
					return aro;
				aro = (IAutosarReferrableObject)PortGroups[shortName];
				if(aro != null)
					return aro;
				aro = (IAutosarReferrableObject)InternalBehaviors[shortName];
				if(aro != null)
					return aro;
				// SymbolProps is a single object, so its own ShortName is compared directly
				// instead of going through a collection lookup.
				if(SymbolProps != null && SymbolProps.ShortName == shortName)
					return (IAutosarReferrableObject)SymbolProps;
				return null;
			}
		}

		/// <summary>
		/// Replaces any existing variation point with a fresh one and returns it for the caller to
		/// fill in. Assigning through the property sets the parent link.
		/// </summary>
		public VariationPoint AddNewVariationPoint()
		{
			VariationPoint = new VariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Works like AddNewVariationPoint for SymbolProps; any earlier instance is dropped.
		/// </summary>
		public SymbolProps AddNewSymbolProps()
		{
			SymbolProps = new SymbolProps();
			return SymbolProps;
		}

		/// <summary>
		/// Visits this object first, then its children one level deeper, and each child is entered
		/// only while CurrentLevel is below MaxLevel. For example, with CurrentLevel 0 and MaxLevel
		/// 1, this object is visited and the level becomes 1. Every check 1 &lt; 1 then fails, so
		/// no child is visited. Collections are entered only when non-empty, and the final
		/// decrement lets the caller see CurrentLevel as it was before the call.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel += 1;
			//J0
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
				LongName.AcceptVisitor(visitor);
			//M_O_LocalName JS_MES_Document... false
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
				Desc.AcceptVisitor(visitor);
			//M_O_LocalName JS_MES_Document... false
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null))
				AdminData.AcceptVisitor(visitor);
			//J0
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
				Introduction.AcceptVisitor(visitor);
			//M_O_LocalName JS_MES_Document... false
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
				Annotations.AcceptVisitor(visitor);
			//J0
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null))
				VariationPoint.AcceptVisitor(visitor);
			//J0
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (SwComponentDocumentations.Count > 0))
				SwComponentDocumentations.AcceptVisitor(visitor);
			//J0
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Ports.Count > 0))
				Ports.AcceptVisitor(visitor);
			//J0
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (PortGroups.Count > 0))
				PortGroups.AcceptVisitor(visitor);
			//J0
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (InternalBehaviors.Count > 0))
				InternalBehaviors.AcceptVisitor(visitor);
			//J0
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (SymbolProps != null))
				SymbolProps.AcceptVisitor(visitor);
			//J0
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (HardwareElementRefs.Count > 0))
				HardwareElementRefs.AcceptVisitor(visitor);
			visitor.CurrentLevel -= 1;
		}

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// The base writes its own part first. The children below follow in xmlSequence order 1
			// to 8, the same order ReadFromXml expects them in.
			base.WriteAsXml(xmlWriter);
			//J0 
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			//J0 with _swComponentDocumentations.Count
			if (SwComponentDocumentations.Count > 0)
			{
				// A wrapper is written only for a non-empty collection, so an empty list and a
				// never-touched one both produce no element. The same holds for each collection
				// below.
				xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator = SwComponentDocumentations.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// Each item is cast to the concrete class, so an item of another class that
					// implements the collection's interface would throw InvalidCastException here.
					SwComponentDocumentation swComponentDocumentation = (SwComponentDocumentation)enumerator.Current;
					xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.NamespaceUrl);
					swComponentDocumentation.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			//J0 with _ports.Count
			if (Ports.Count > 0)
			{
				xmlWriter.WriteStartElement("PORTS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator = Ports.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// The element name comes from the runtime type of each port. The three checks
					// are tried in this order, and an item matching none of them is not written,
					// while the PORTS wrapper still is.
					if (enumerator.Current is PPortPrototype)
					{
						PPortPrototype pPortPrototype = (PPortPrototype)enumerator.Current;
						xmlWriter.WriteStartElement("P-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
						pPortPrototype.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (enumerator.Current is RPortPrototype)
					{
						RPortPrototype rPortPrototype = (RPortPrototype)enumerator.Current;
						xmlWriter.WriteStartElement("R-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
						rPortPrototype.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (enumerator.Current is PrPortPrototype)
					{
						PrPortPrototype prPortPrototype = (PrPortPrototype)enumerator.Current;
						xmlWriter.WriteStartElement("PR-PORT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
						prPortPrototype.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}
			//J0 with _portGroups.Count
			if (PortGroups.Count > 0)
			{
				xmlWriter.WriteStartElement("PORT-GROUPS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator = PortGroups.GetEnumerator();
				while (enumerator.MoveNext())
				{
					PortGroup portGroup = (PortGroup)enumerator.Current;
					xmlWriter.WriteStartElement("PORT-GROUP", XmlFormatHelpers.NamespaceUrl);
					portGroup.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			//J0 with _internalBehaviors.Count
			if (InternalBehaviors.Count > 0)
			{
				xmlWriter.WriteStartElement("INTERNAL-BEHAVIORS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator = InternalBehaviors.GetEnumerator();
				while (enumerator.MoveNext())
				{
					SwcInternalBehavior swcInternalBehavior = (SwcInternalBehavior)enumerator.Current;
					xmlWriter.WriteStartElement("SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
					swcInternalBehavior.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			//J0 
			if (SymbolProps != null)
			{
				xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.NamespaceUrl);
				SymbolProps.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			//J0 with _hardwareElementRefs.Count
			if (HardwareElementRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("HARDWARE-ELEMENT-REFS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator = HardwareElementRefs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					HwDescriptionEntityObjectRef hwDescriptionEntityObjectRef = (HwDescriptionEntityObjectRef)enumerator.Current;
					xmlWriter.WriteStartElement("HARDWARE-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
					hwDescriptionEntityObjectRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader on this component's start element and leaves it, without consuming
		/// it, on the matching end element, or on the start element itself when that is empty. This
		/// is why every child ReadFromXml call below is followed by one Read to step to the next
		/// sibling. Children must appear in the order of the if-blocks. An element that is out of
		/// order or unknown matches no later block and falls through to the final EndElement check.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			//
			// Read all XML attributes.
			//
			while (xmlReader.MoveToNextAttribute())
			{
				// Only S, T and UUID are kept; any other attribute is skipped.
				if (xmlReader.LocalName == "S")
					S = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "T")
					T = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "UUID")
					Uuid = xmlReader.ReadContentAsString();
			}
			// Moves back from the last attribute to the element node, so IsEmptyElement below
			// refers to the element itself.
			xmlReader.MoveToElement();

			//
			// Read all XML elements and text.
			//
			if (xmlReader.IsEmptyElement)
				return;

			// Steps to the first child node. Each block below tests the current node and advances
			// only after consuming that element.
			xmlReader.Read(); //M_O_LocalName JS_MES_Document... false
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")//J0
			{
				if (!xmlReader.IsEmptyElement)
				{
					// After this Read the reader is on the text or, for <SHORT-NAME></SHORT-NAME>,
					// already on the end tag. In both cases ReadContentAsString leaves it on the
					// end tag, and the Read after the block moves to the next sibling.
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");

					ShortName = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")//J0 false
			{
				// Complex children are created here and parse themselves. Each ends on its own end
				// tag, which the following Read steps over.
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);

				xmlReader.Read(); 
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")//M_O_LocalName 
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);

				xmlReader.Read(); 
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")//J0
			{
				// Same text-element pattern as SHORT-NAME; an empty CATEGORY element leaves
				// Category unchanged.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");

					Category = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")//M_O_LocalName 
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);

				xmlReader.Read(); 
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")//J0 false
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);

				xmlReader.Read(); 
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")//M_O_LocalName 
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Reads consecutive ANNOTATION elements and stops at the first other node,
					// which must then be the ANNOTATIONS end tag.
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						// Each annotation is created with this object as owner and added to the
						// collection before it parses its own content.
						Annotation annotation = new Annotation(this);
						Annotations.Add(annotation);
						annotation.ReadFromXml(xmlReader);

						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")//J0 false
			{
				// Created through the property setter, so the parent link is in place before the
				// child parses.
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);

				xmlReader.Read(); 
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")//J0
			{
				// Same text-element pattern as SHORT-NAME.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");

					ShortNamePattern = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATIONS")//J0
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Same loop shape as ANNOTATIONS: consecutive SW-COMPONENT-DOCUMENTATION
					// children, then the wrapper's end tag.
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION")
					{
						SwComponentDocumentation swComponentDocumentation = new SwComponentDocumentation(this);
						SwComponentDocumentations.Add(swComponentDocumentation);
						swComponentDocumentation.ReadFromXml(xmlReader);

						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SW-COMPONENT-DOCUMENTATIONS")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SW-COMPONENT-DOCUMENTATIONS'.");
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORTS")//J0
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// PORTS mixes the port kinds, and a single loop keeps them in document
					// order. WriteAsXml writes them back in the same enumeration order.
					while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "P-PORT-PROTOTYPE" || xmlReader.LocalName == "R-PORT-PROTOTYPE" || xmlReader.LocalName == "PR-PORT-PROTOTYPE"))
					{
						if (xmlReader.LocalName == "P-PORT-PROTOTYPE")
						{
							PPortPrototype pPortPrototype = new PPortPrototype(this);
							Ports.Add(pPortPrototype);
							pPortPrototype.ReadFromXml(xmlReader);
						}
						else if (xmlReader.LocalName == "PR-PORT-PROTOTYPE")
						{
							PrPortPrototype prPortPrototype = new PrPortPrototype(this);
							Ports.Add(prPortPrototype);
							prPortPrototype.ReadFromXml(xmlReader);
						}
						else
						{
							// The loop condition admits only three names, so a name that is
							// neither P- nor PR-PORT-PROTOTYPE reaching this branch is
							// R-PORT-PROTOTYPE.
							RPortPrototype rPortPrototype = new RPortPrototype(this);
							Ports.Add(rPortPrototype);
							rPortPrototype.ReadFromXml(xmlReader);
						}

						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PORTS")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PORTS'.");
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUPS")//J0
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-GROUP")
					{
						PortGroup portGroup = new PortGroup(this);
						PortGroups.Add(portGroup);
						portGroup.ReadFromXml(xmlReader);

						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PORT-GROUPS")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PORT-GROUPS'.");
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERNAL-BEHAVIORS")//J0
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-INTERNAL-BEHAVIOR")
					{
						SwcInternalBehavior swcInternalBehavior = new SwcInternalBehavior(this);
						InternalBehaviors.Add(swcInternalBehavior);
						swcInternalBehavior.ReadFromXml(xmlReader);

						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INTERNAL-BEHAVIORS")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INTERNAL-BEHAVIORS'.");
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")//J0 false
			{
				// As with VARIATION-POINT, the setter links the new object to this component
				// before it parses.
				SymbolProps = new SymbolProps();
				SymbolProps.ReadFromXml(xmlReader);

				xmlReader.Read(); 
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HARDWARE-ELEMENT-REFS")//J0
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Each ref is added with this object as owner before it reads its own
					// attributes and text.
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HARDWARE-ELEMENT-REF")
					{
						HwDescriptionEntityObjectRef hwDescriptionEntityObjectRef = new HwDescriptionEntityObjectRef(this);
						HardwareElementRefs.Add(hwDescriptionEntityObjectRef);
						hwDescriptionEntityObjectRef.ReadFromXml(xmlReader);

						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HARDWARE-ELEMENT-REFS")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HARDWARE-ELEMENT-REFS'.");
				}

				xmlReader.Read();
			}
			// After the last optional child, only the end tag of this component may follow.
			// Anything else, including a child that came out of schema order, is reported as a
			// format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
		}
	}
}
