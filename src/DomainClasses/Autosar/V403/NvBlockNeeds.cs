/*
 * Holds the requirements for one non-volatile memory block as string properties checked on
 * assignment, plus two optional enum properties that each pair a value with a presence flag, and
 * converts them to and from XML. Every string property starts as null, meaning "not given", and
 * WriteAsXml writes an element only for non-null strings and for enums whose flag is set.
 * ReadFromXml walks child elements in one fixed order and assigns through the same property
 * setters, so values read from XML get the same range checks as values set in code. WriteAsXml
 * writes the same elements in that same order, which lets its output be read back. AcceptVisitor
 * hands a visitor this object and then, depth permitting, only the documentation children.
 */
using System;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// The values are kept as the text that appears in XML rather than as bool or int. Optional
	/// enums use a separate Has flag because an enum field can never be null.
	/// </summary>
	public class NvBlockNeeds : torneTec.DomainClasses.Autosar.V403.AutosarIdentifiableObject, INvBlockNeeds, IBswServiceDependency_ServiceNeed, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeed
	{
			/// <summary>
			/// Null until assigned; WriteAsXml tests this field, not the property, to decide
			/// whether CALC-RAM-BLOCK-CRC is written.
			/// </summary>
			private string _calcRamBlockCrc;

			private string _checkStaticBlockId;

			private string _nDataSets;

			private string _nRomBlocks;

			private string _readonly;

			/// <summary>
			/// Meaningful only while _hasReliability is true; until then it holds the enum's
			/// default value.
			/// </summary>
			private torneTec.DomainClasses.Autosar.V403.NvBlockNeedsReliabilityEnum _reliability;
			private bool _hasReliability;

			private string _resistantToChangedSw;

			private string _restoreAtStart;

			private string _storeAtShutdown;

			private string _writeOnlyOnce;

			private string _writeVerification;

			private string _writingFrequency;

			/// <summary>
			/// Same scheme as _reliability: the value is read only while _hasWritingPriority is
			/// true.
			/// </summary>
			private torneTec.DomainClasses.Autosar.V403.NvBlockNeedsWritingPriorityEnum _writingPriority;
			private bool _hasWritingPriority;

			public NvBlockNeeds()
			{
			}
	
			/// <summary>
			/// Passes the owning object to the base so this element is attached under it.
			/// </summary>
			public NvBlockNeeds(IAutosarObjectBase parent)
			: base(parent)
			{
			}
	
			/// <summary>
			/// Passes the short name to the base; all block properties stay unset.
			/// </summary>
			public NvBlockNeeds(string shortName)
			: base(shortName)
			{
			}
	
			/// <summary>
			/// Defines whether a CRC calculation is required for the RAM block.
			/// </summary>
			public string CalcRamBlockCrc
			{
				get
				{
					return _calcRamBlockCrc;
				}
				// Runs the boolean check before storing, so a rejected value throws
				// AutosarArgumentOutOfRangeException and leaves the previous value in place. The
				// same pattern is used by every boolean-typed string property below.
				set
				{
					if (!DomainClassHelpers.CheckBooleanFacets(value))
					{
						throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".CalcRamBlockCrc is invalid or out of range.");
					}
					_calcRamBlockCrc = value;
				}
			}
	
			/// <summary>
			/// Defines whether the static block ID shall be checked.
			/// </summary>
			public string CheckStaticBlockId
			{
				get
				{
					return _checkStaticBlockId;
				}
				set
				{
					if (!DomainClassHelpers.CheckBooleanFacets(value))
					{
						throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".CheckStaticBlockId is invalid or out of range.");
					}
					_checkStaticBlockId = value;
				}
			}
	
			/// <summary>
			/// The number of Data Sets required for the NV data. For each Data Set, an ID in the range between 1 or 2 and (NumDataSets - 1 or NumDataSets) is defined.  
			/// </summary>
			public string NDataSets
			{
				get
				{
					return _nDataSets;
				}
				set
				{
					// Uses the positive-integer check instead of the boolean one, the same as
					// NRomBlocks and WritingFrequency. The stored value stays a string, so callers
					// must parse it themselves.
					if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					{
						throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".NDataSets is invalid or out of range.");
					}
					_nDataSets = value;
				}
			}
	
			/// <summary>
			/// The number of ROM mirrors for initialization.
			/// </summary>
			public string NRomBlocks
			{
				get
				{
					return _nRomBlocks;
				}
				set
				{
					if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					{
						throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".NRomBlocks is invalid or out of range.");
					}
					_nRomBlocks = value;
				}
			}
	
			/// <summary>
			/// Is this a read only (ROM) block? If not specified, FALSE is assumed.
			/// </summary>
			public string Readonly
			{
				get
				{
					return _readonly;
				}
				set
				{
					if (!DomainClassHelpers.CheckBooleanFacets(value))
					{
						throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".Readonly is invalid or out of range.");
					}
					_readonly = value;
				}
			}
	
			/// <summary>
			/// Reliability required for the block.
			/// </summary>
			public torneTec.DomainClasses.Autosar.V403.NvBlockNeedsReliabilityEnum Reliability
			{
				// Reading before any assignment throws AutosarPropertyValueNotSetException, so
				// callers test HasReliability first, as WriteAsXml does.
				get
				{
					if (!this.HasReliability)
					{
						throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'NvBlockNeeds.Reliability' failed. A value must be assigned first.");
					}
					return _reliability;
				}
				// Any value is accepted, since the enum type already limits it, and assigning
				// always marks the property as present.
				set
				{
					_reliability = value;
					HasReliability = true;
				}
			}

			/// <summary>
			/// Setting this to false hides the value from the getter and from WriteAsXml without
			/// clearing the field. Setting it to true without assigning Reliability exposes the
			/// enum's default value.
			/// </summary>
			public bool HasReliability
			{
				get
				{
					return _hasReliability;
				}
				set
				{
					_hasReliability = value;
				}
			}
	
			/// <summary>
			/// If TRUE then the data is resistant to changed Software.
			/// </summary>
			public string ResistantToChangedSw
			{
				get
				{
					return _resistantToChangedSw;
				}
				set
				{
					if (!DomainClassHelpers.CheckBooleanFacets(value))
					{
						throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".ResistantToChangedSw is invalid or out of range.");
					}
					_resistantToChangedSw = value;
				}
			}
	
			/// <summary>
			/// Specifies whether the NV Ram block shall be restored at the beginning of the startup phase.
			/// </summary>
			public string RestoreAtStart
			{
				get
				{
					return _restoreAtStart;
				}
				set
				{
					if (!DomainClassHelpers.CheckBooleanFacets(value))
					{
						throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".RestoreAtStart is invalid or out of range.");
					}
					_restoreAtStart = value;
				}
			}
	
			/// <summary>
			/// Defines if writes are synchronously done during shutdown
			/// </summary>
			public string StoreAtShutdown
			{
				get
				{
					return _storeAtShutdown;
				}
				set
				{
					if (!DomainClassHelpers.CheckBooleanFacets(value))
					{
						throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".StoreAtShutdown is invalid or out of range.");
					}
					_storeAtShutdown = value;
				}
			}
	
			/// <summary>
			/// Limits the writing of the data to once per Power On Cycle. Reset and WakeUp are treated equally.
			/// </summary>
			public string WriteOnlyOnce
			{
				get
				{
					return _writeOnlyOnce;
				}
				set
				{
					if (!DomainClassHelpers.CheckBooleanFacets(value))
					{
						throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".WriteOnlyOnce is invalid or out of range.");
					}
					_writeOnlyOnce = value;
				}
			}
	
			/// <summary>
			/// If required, the NvM shall perform repeated writing and verification.
			/// </summary>
			public string WriteVerification
			{
				get
				{
					return _writeVerification;
				}
				set
				{
					if (!DomainClassHelpers.CheckBooleanFacets(value))
					{
						throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".WriteVerification is invalid or out of range.");
					}
					_writeVerification = value;
				}
			}
	
			/// <summary>
			/// This defines how often the data shall be stored.  @value specifies the number of write requests per 24h.  Example:   writing_frequency = 1 means 'Write once per day'.
			/// </summary>
			public string WritingFrequency
			{
				get
				{
					return _writingFrequency;
				}
				set
				{
					if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					{
						throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".WritingFrequency is invalid or out of range.");
					}
					_writingFrequency = value;
				}
			}
	
			/// <summary>
			/// Priority assigned to writing requests.
			/// </summary>
			public torneTec.DomainClasses.Autosar.V403.NvBlockNeedsWritingPriorityEnum WritingPriority
			{
				get
				{
					if (!this.HasWritingPriority)
					{
						throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'NvBlockNeeds.WritingPriority' failed. A value must be assigned first.");
					}
					return _writingPriority;
				}
				set
				{
					_writingPriority = value;
					HasWritingPriority = true;
				}
			}

			public bool HasWritingPriority
			{
				get
				{
					return _hasWritingPriority;
				}
				set
				{
					_hasWritingPriority = value;
				}
			}
	
			#region IVisitee members 

			/// <summary>
			/// Visits this object first, then raises CurrentLevel for the children and lowers it at
			/// the end, so the level is unchanged after the call. For example, with CurrentLevel 0
			/// and MaxLevel 1 on entry, the level becomes 1, which is not less than 1, so no child
			/// is visited. Only LongName, Desc, AdminData, Introduction and Annotations are passed
			/// on; the block properties are plain values and are not visited.
			/// </summary>
			public override void AcceptVisitor(IVisitor visitor)
			{
					visitor.Visit(this);

					visitor.CurrentLevel++;
					// Each child is checked against MaxLevel on its own, and a null child is
					// skipped.
					if (visitor.CurrentLevel < visitor.MaxLevel)
					{
							if (null != LongName) 
							{
								LongName.AcceptVisitor(visitor);
							}
					}
				
					if (visitor.CurrentLevel < visitor.MaxLevel)
					{
							if (null != Desc) 
							{
								Desc.AcceptVisitor(visitor);
							}
					}
			
					if (visitor.CurrentLevel < visitor.MaxLevel)
					{
							if (null != this.AdminData) 
							{
								this.AdminData.AcceptVisitor(visitor);
							}
					}
			
					if (visitor.CurrentLevel < visitor.MaxLevel)
					{
							if (null != Introduction) 
							{
								Introduction.AcceptVisitor(visitor);
							}
					}
				
					if (visitor.CurrentLevel < visitor.MaxLevel)
					{
							// An empty annotation collection is not visited.
							if (Annotations.Count>0)
							{
								Annotations.AcceptVisitor(visitor);
							}
					}
				
					// This must stay paired with the increment above, or the visitor's depth would
					// drift for every sibling visited afterwards.
					visitor.CurrentLevel--;
			}

			#endregion IVisitee Members 

			#region IXmlFormat-Members

			/// <summary>
			/// Serializes the object in XML format. The serialized object will be associated with the XML node that is stored in the 'xmlWriter' parameter.
			/// </summary>
			/// <param name="xmlWriter">An XmlWriter object for serialization.</param>
			public override void WriteAsXml(XmlWriter xmlWriter)
			{ 
				// The base writes the inherited identity and documentation elements first. The
				// elements below follow them in the order ReadFromXml expects.
				base.WriteAsXml(xmlWriter);

				// A null field means the property was never set, so its element is left out
				// entirely rather than written empty.
				if (this._calcRamBlockCrc != null)
				{
			 		xmlWriter.WriteStartElement("CALC-RAM-BLOCK-CRC", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(this.CalcRamBlockCrc);
					xmlWriter.WriteEndElement(); // CALC-RAM-BLOCK-CRC of type booleanParameterType
				}

				if (this._checkStaticBlockId != null)
				{
			 		xmlWriter.WriteStartElement("CHECK-STATIC-BLOCK-ID", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(this.CheckStaticBlockId);
					xmlWriter.WriteEndElement(); // CHECK-STATIC-BLOCK-ID of type booleanParameterType
				}

				if (this._nDataSets != null)
				{
			 		xmlWriter.WriteStartElement("N-DATA-SETS", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(this.NDataSets);
					xmlWriter.WriteEndElement(); // N-DATA-SETS of type simpleParameterType
				}

				if (this._nRomBlocks != null)
				{
			 		xmlWriter.WriteStartElement("N-ROM-BLOCKS", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(this.NRomBlocks);
					xmlWriter.WriteEndElement(); // N-ROM-BLOCKS of type simpleParameterType
				}

				if (this._readonly != null)
				{
			 		xmlWriter.WriteStartElement("READONLY", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(this.Readonly);
					xmlWriter.WriteEndElement(); // READONLY of type booleanParameterType
				}

			if (this.HasReliability)
			{
		 		xmlWriter.WriteStartElement("RELIABILITY", XmlFormatHelpers.NamespaceUrl);
				// Underscores in the enum member name become hyphens in XML, for example a member
				// A_B is written as "A-B". ReadFromXml reverses this by turning "-" back into "_".
				xmlWriter.WriteString(this.Reliability.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement(); // RELIABILITY of type enumerationParameterType
			}

				if (this._resistantToChangedSw != null)
				{
			 		xmlWriter.WriteStartElement("RESISTANT-TO-CHANGED-SW", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(this.ResistantToChangedSw);
					xmlWriter.WriteEndElement(); // RESISTANT-TO-CHANGED-SW of type booleanParameterType
				}

				if (this._restoreAtStart != null)
				{
			 		xmlWriter.WriteStartElement("RESTORE-AT-START", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(this.RestoreAtStart);
					xmlWriter.WriteEndElement(); // RESTORE-AT-START of type booleanParameterType
				}

				if (this._storeAtShutdown != null)
				{
			 		xmlWriter.WriteStartElement("STORE-AT-SHUTDOWN", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(this.StoreAtShutdown);
					xmlWriter.WriteEndElement(); // STORE-AT-SHUTDOWN of type booleanParameterType
				}

				if (this._writeOnlyOnce != null)
				{
			 		xmlWriter.WriteStartElement("WRITE-ONLY-ONCE", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(this.WriteOnlyOnce);
					xmlWriter.WriteEndElement(); // WRITE-ONLY-ONCE of type booleanParameterType
				}

				if (this._writeVerification != null)
				{
			 		xmlWriter.WriteStartElement("WRITE-VERIFICATION", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(this.WriteVerification);
					xmlWriter.WriteEndElement(); // WRITE-VERIFICATION of type booleanParameterType
				}

				if (this._writingFrequency != null)
				{
			 		xmlWriter.WriteStartElement("WRITING-FREQUENCY", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(this.WritingFrequency);
					xmlWriter.WriteEndElement(); // WRITING-FREQUENCY of type simpleParameterType
				}

			if (this.HasWritingPriority)
			{
		 		xmlWriter.WriteStartElement("WRITING-PRIORITY", XmlFormatHelpers.NamespaceUrl);
				// Unlike RELIABILITY, the member name is written unchanged, and ReadFromXml parses
				// it unchanged as well.
				xmlWriter.WriteString(this.WritingPriority.ToString());
				xmlWriter.WriteEndElement(); // WRITING-PRIORITY of type enumerationParameterType
			}

			}
	
			/// <summary>
			/// Initializes the properties of the current object with XML data contained in the stored 'xmlReader' node.
			/// </summary>
			/// <param name="xmlReader">An xmlReader object for deserialization.</param>
			/// <exception cref="Autosar.AutosarFormatException">Will be thrown in case of an XML format error.</exception>
			/// <exception cref="Autosar.AutosarInvalidCastException">Will be thrown in case that an XML node could not be casted to the expected type.</exception>
			/// <exception cref="Autosar.AutosarArgumentOutOfRangeException">Will be thrown in case that property values are out of their valid range.</exception>
			public override void ReadFromXml(XmlReader xmlReader)
			{
				// Only the S, T and UUID attributes are taken; any other attribute is skipped
				// without error.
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
					else if (xmlReader.LocalName == "UUID")
					{
						this.Uuid = xmlReader.ReadContentAsString();
					}
				}

				// Moves back from the attributes to the element itself, so that IsEmptyElement and
				// Read below act on the element.
				xmlReader.MoveToElement();

				// A self-closing element has no children, so every property keeps its current
				// value and the reader stays on that element.
				if (xmlReader.IsEmptyElement)
				{
					return;
				}

				// Steps onto the first child node. From here each known child is matched at most
				// once and only in this order.
				xmlReader.Read();

				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						// An end element is accepted here so that an element written as an open
						// and close tag with no text gives an empty string instead of an error.
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						this.ShortName = xmlReader.ReadContentAsString();
					}
					// Steps past the end tag, or past the element itself when it was self-closing,
					// to the next sibling.
					xmlReader.Read();
				}
						
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
				{
						 // The child object reads its own subtree. The Read after it moves to the
						 // next sibling, so the child is expected to leave the reader on its own
						 // last node.
						 LongName =  new MultilanguageLongName();
						 LongName.ReadFromXml(xmlReader);
						xmlReader.Read();
				}
			
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
				{
						 Desc =  new MultiLanguageOverviewParagraph();
						 Desc.ReadFromXml(xmlReader);
						xmlReader.Read();
				}
			
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						this.Category = xmlReader.ReadContentAsString();
					}
					xmlReader.Read();
				}
			
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
				{
						this.AdminData =  new AdminData();
						this.AdminData.ReadFromXml(xmlReader);
						xmlReader.Read();
				}
			
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
				{
						 Introduction =  new DocumentationBlock();
						 Introduction.ReadFromXml(xmlReader);
						xmlReader.Read();
				}
			
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
						{
							// Each annotation is added to the collection with this object as
							// parent before its content is read.
							Annotation collectionItem = new Annotation(this);
							this.Annotations.Add(collectionItem);
							collectionItem.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						// Anything other than the closing ANNOTATIONS tag after the loop, such as
						// an unknown child, is reported as a format error.
						if (xmlReader.NodeType != XmlNodeType.EndElement ||
							xmlReader.LocalName != "ANNOTATIONS")
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
						}
					}
					xmlReader.Read();
				}
			
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CALC-RAM-BLOCK-CRC")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						// Assigning through the property runs the boolean check. Bad text throws
						// partway through parsing, and properties read before it stay set. A
						// self-closing element leaves the property null.
						CalcRamBlockCrc = xmlReader.ReadContentAsString();
					}
					xmlReader.Read();
				}

				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHECK-STATIC-BLOCK-ID")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						CheckStaticBlockId = xmlReader.ReadContentAsString();
					}
					xmlReader.Read();
				}

				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "N-DATA-SETS")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						NDataSets = xmlReader.ReadContentAsString();
					}
					xmlReader.Read();
				}

				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "N-ROM-BLOCKS")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						NRomBlocks = xmlReader.ReadContentAsString();
					}
					xmlReader.Read();
				}

				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "READONLY")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						Readonly = xmlReader.ReadContentAsString();
					}
					xmlReader.Read();
				}

				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELIABILITY")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						// The XML text has hyphens turned into underscores before being matched to
						// a member name. Text that names no member makes Enum.Parse throw.
						// Assigning through the property also sets HasReliability.
						this.Reliability = (torneTec.DomainClasses.Autosar.V403.NvBlockNeedsReliabilityEnum)System.Enum.Parse(typeof(torneTec.DomainClasses.Autosar.V403.NvBlockNeedsReliabilityEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
					}
					xmlReader.Read();
				}

				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESISTANT-TO-CHANGED-SW")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						ResistantToChangedSw = xmlReader.ReadContentAsString();
					}
					xmlReader.Read();
				}

				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESTORE-AT-START")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						RestoreAtStart = xmlReader.ReadContentAsString();
					}
					xmlReader.Read();
				}

				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STORE-AT-SHUTDOWN")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						StoreAtShutdown = xmlReader.ReadContentAsString();
					}
					xmlReader.Read();
				}

				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WRITE-ONLY-ONCE")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						WriteOnlyOnce = xmlReader.ReadContentAsString();
					}
					xmlReader.Read();
				}

				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WRITE-VERIFICATION")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						WriteVerification = xmlReader.ReadContentAsString();
					}
					xmlReader.Read();
				}

				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WRITING-FREQUENCY")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						WritingFrequency = xmlReader.ReadContentAsString();
					}
					xmlReader.Read();
				}

				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WRITING-PRIORITY")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						// Parsed without any hyphen replacement, matching WriteAsXml, which writes
						// the member name as it is.
						this.WritingPriority = (torneTec.DomainClasses.Autosar.V403.NvBlockNeedsWritingPriorityEnum)System.Enum.Parse(typeof(torneTec.DomainClasses.Autosar.V403.NvBlockNeedsWritingPriorityEnum), xmlReader.ReadContentAsString());
					}
					xmlReader.Read();
				}

				// After the last optional child the reader must be on the parent's end tag. An
				// unknown or out-of-order element lands here and is reported as a format error. On
				// success the reader is left on that end tag.
				if (xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
				}
			}

			#endregion IXmlFormat-Members
	}
}
