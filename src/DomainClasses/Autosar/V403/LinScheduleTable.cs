/*
 * Models one LIN schedule table: an identifiable object with an ordered list of schedule entries,
 * two optional enum settings and an optional variation point. Each optional enum is paired with a
 * Has flag because an enum cannot be null, and its getter throws until a value is set. WriteAsXml
 * and ReadFromXml map the object to and from child elements in one fixed order. Entries of nine
 * kinds are dispatched by runtime type when writing and by element name when reading.
 * AcceptVisitor walks the child objects depth-first, up to the visitor's MaxLevel.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.Design;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// The scheduletable for one master or slave. A schedule is a consequtive range of entries which are
	/// executed until end is reached.<br></br>AUTOSAR does not support multiple identical assignments of FrameId
	/// to PDU or signal via AssignFrameId and UnassignFrameId. Thus, the combination of
	/// AssignFrameId.frame and AssignFrameId.pdu must be unique over all LinScheduleTables. No
	/// combination of ClusterRef and FrameId must be shared by an AssignFrameId and an
	/// AssignFrameIdRange/UnassignFrameId element.<p>Constr_3951: The combination of FrameId and ClusterRef must
	/// be unique over all assigned frame ids.</p><p>Constr_3952: LinScheduleTable: AssignFrameId.frameRef and
	/// AssignFrameId.pduRef shall be unique over all LinScheduleTables.</p>
	/// </summary>
	public class LinScheduleTable 
		: AutosarIdentifiableObject, ILinScheduleTable
	{
		
		/// <summary>
		/// Holds the resume position only while _hasResumePosition is true; otherwise the getter
		/// refuses to return it.
		/// </summary>
		private ResumePosition _resumePosition;

		/// <summary>
		/// Records whether ResumePosition has been assigned; the ResumePosition setter sets it, and
		/// WriteAsXml writes RESUME-POSITION only when it is true.
		/// </summary>
		private bool _hasResumePosition;

		/// <summary>
		/// Paired with _hasRunMode in the same way that _resumePosition is paired with its flag.
		/// </summary>
		private RunMode _runMode;

		private bool _hasRunMode;

		/// <summary>
		/// Stays null until TableEntrys is first read; neither constructor creates it.
		/// </summary>
		private ILinScheduleTable_TableEntrysCollection _tableEntrys;

		/// <summary>
		/// Null means the table has no variation point, and AcceptVisitor and WriteAsXml then skip
		/// it.
		/// </summary>
		private VariationPoint _variationPoint;

		/// <summary>
		/// Constructor.
		/// </summary>
		public LinScheduleTable()
		{
		}

		/// <summary>
		/// Initializing constructor (parent element).
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public LinScheduleTable(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Initializing constructor (short name).
		/// </summary>
		/// <param name="shortName">The short name.</param>
		public LinScheduleTable(string shortName)
			: base(shortName)
		{
		}
		
		/// <summary>
		/// Optional setting; check HasResumePosition before reading it, because the getter throws
		/// when no value is present.
		/// </summary>
		public ResumePosition ResumePosition
		{
			get
			{
				// Throws rather than returning the enum's default, so an unset optional cannot be
				// mistaken for a real setting.
				if (!HasResumePosition)
				{
					throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'LinScheduleTable.ResumePosition' failed. A value must be assigned first.");
				}
				return _resumePosition;
			}
			set
			{
				_resumePosition = value;
				// Any assigned value, including the enum's zero member, marks the property
				// present.
				HasResumePosition = true;
			}
		}

		/// <summary>
		/// Setting this to false makes the value absent again without clearing the field. Setting
		/// it to true alone exposes whatever the field holds, which is the enum's default if
		/// nothing was ever assigned.
		/// </summary>
		public bool HasResumePosition
		{
			get
			{
				return _hasResumePosition;
			}
			set
			{
				_hasResumePosition = value;
			}
		}

		/// <summary>
		/// Optional in the same way as ResumePosition, backed by _runMode and _hasRunMode.
		/// </summary>
		public RunMode RunMode
		{
			get
			{
				if (!HasRunMode)
				{
					throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'LinScheduleTable.RunMode' failed. A value must be assigned first.");
				}
				return _runMode;
			}
			set
			{
				_runMode = value;
				HasRunMode = true;
			}
		}

		public bool HasRunMode
		{
			get
			{
				return _hasRunMode;
			}
			set
			{
				_hasRunMode = value;
			}
		}

		/// <summary>
		/// Contains all entries of this LinScheduleTable.
		/// </summary>
		public ILinScheduleTable_TableEntrysCollection TableEntrys
		{
			get
			{
				if (_tableEntrys == null)
				{
					// The collection is created with this table as its parent. Reading Count
					// through this property, as AcceptVisitor and WriteAsXml do, also creates it.
					_tableEntrys = new LinScheduleTable_TableEntrysCollection(this);
				}
				return _tableEntrys;
			}
		}

		
		public VariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					// Only a non-null point is re-parented; setting null drops the reference and
					// leaves the previous point's parent as it was.
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Creates a new VariationPoint.
		/// </summary>
		/// <returns>the VariationPoint element.</returns>
		public VariationPoint AddNewVariationPoint()
		{
			// Replaces any existing variation point; the property setter attaches the new one to
			// this table.
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}

		public override void AcceptVisitor(IVisitor visitor)
		{
			// The visitor sees this table before any child, and the depth counter is raised only
			// for the children.
			visitor.Visit(this);
			visitor.CurrentLevel += 1;
			// A child is visited only while CurrentLevel stays below MaxLevel. For example, with
			// CurrentLevel 0 and MaxLevel 1 the increment gives 1, so no child is visited; with
			// MaxLevel 2 every present child is visited.
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor);
				}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor);
				}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					AdminData.AcceptVisitor(visitor);
				}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor);
				}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				// An empty annotation list is skipped instead of being visited as a collection.
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor);
				}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				// Reading TableEntrys here creates the entry collection if it did not exist yet.
				if (TableEntrys.Count > 0)
				{
					TableEntrys.AcceptVisitor(visitor);
				}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor);
				}
			}
			// Restores the depth, so siblings visited after this table start at the same level.
			visitor.CurrentLevel -= 1;
		}

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Inherited content is written first. This method writes only the table's content, so
			// the caller must open and close the table's own element around it.
			base.WriteAsXml(xmlWriter);
			if (HasResumePosition == true)
			{
				xmlWriter.WriteStartElement(@"RESUME-POSITION", XmlFormatHelpers.NamespaceUrl);
				// Enum member names use underscores where the XML value uses hyphens; a member
				// named A_B is written as "A-B", the reverse of the replace in ReadFromXml.
				xmlWriter.WriteString(@ResumePosition.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (HasRunMode == true)
			{
				xmlWriter.WriteStartElement(@"RUN-MODE", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(@RunMode.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (TableEntrys.Count > 0)
			{
				// The wrapper element is written only when at least one entry exists; an empty
				// list writes nothing at all.
				xmlWriter.WriteStartElement(@"TABLE-ENTRYS", XmlFormatHelpers.NamespaceUrl);
				// Each entry is matched by runtime type to its element name and written inside
				// that element; an entry of any other type produces no output.
				foreach(Object obj in TableEntrys)
				{
					if (obj is ApplicationEntry)
					{
						ApplicationEntry _ApplicationEntry = (ApplicationEntry)(obj);
						xmlWriter.WriteStartElement(@"APPLICATION-ENTRY", XmlFormatHelpers.NamespaceUrl);
						_ApplicationEntry.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (obj is AssignFrameId)
					{
						AssignFrameId _AssignFrameId = (AssignFrameId)(obj);
						xmlWriter.WriteStartElement(@"ASSIGN-FRAME-ID", XmlFormatHelpers.NamespaceUrl);
						_AssignFrameId.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (obj is AssignFrameIdRange)
					{
						AssignFrameIdRange _AssignFrameIdRange = (AssignFrameIdRange)(obj);
						xmlWriter.WriteStartElement(@"ASSIGN-FRAME-ID-RANGE", XmlFormatHelpers.NamespaceUrl);
						_AssignFrameIdRange.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (obj is AssignNad)
					{
						AssignNad _AssignNad = (AssignNad)(obj);
						xmlWriter.WriteStartElement(@"ASSIGN-NAD", XmlFormatHelpers.NamespaceUrl);
						_AssignNad.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (obj is ConditionalChangeNad)
					{
						ConditionalChangeNad _ConditionalChangeNad = (ConditionalChangeNad)(obj);
						xmlWriter.WriteStartElement(@"CONDITIONAL-CHANGE-NAD", XmlFormatHelpers.NamespaceUrl);
						_ConditionalChangeNad.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (obj is DataDumpEntry)
					{
						DataDumpEntry _DataDumpEntry = (DataDumpEntry)(obj);
						xmlWriter.WriteStartElement(@"DATA-DUMP-ENTRY", XmlFormatHelpers.NamespaceUrl);
						_DataDumpEntry.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (obj is FreeFormat)
					{
						FreeFormat _FreeFormat = (FreeFormat)(obj);
						xmlWriter.WriteStartElement(@"FREE-FORMAT", XmlFormatHelpers.NamespaceUrl);
						_FreeFormat.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (obj is SaveConfigurationEntry)
					{
						SaveConfigurationEntry _SaveConfigurationEntry = (SaveConfigurationEntry)(obj);
						xmlWriter.WriteStartElement(@"SAVE-CONFIGURATION-ENTRY", XmlFormatHelpers.NamespaceUrl);
						_SaveConfigurationEntry.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (obj is UnassignFrameId)
					{
						UnassignFrameId _UnassignFrameId = (UnassignFrameId)(obj);
						xmlWriter.WriteStartElement(@"UNASSIGN-FRAME-ID", XmlFormatHelpers.NamespaceUrl);
						_UnassignFrameId.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}
			// Written last, matching the position VARIATION-POINT has when read.
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader on the table's start tag. Reads the optional children in the fixed
		/// order SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS,
		/// RESUME-POSITION, RUN-MODE, TABLE-ENTRYS, VARIATION-POINT.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Attributes are read while the reader sits on the start tag: S, T and UUID go to
			// properties of those names, and any other attribute is ignored.
			while (xmlReader.MoveToNextAttribute())
			{
				if (string.Equals(xmlReader.LocalName, @"S"))
				{
					S = xmlReader.ReadContentAsString();
				}
				else if (string.Equals(xmlReader.LocalName, @"T"))
				{
					T = xmlReader.ReadContentAsString();
				}
				else if (string.Equals(xmlReader.LocalName, @"UUID"))
				{
					Uuid = xmlReader.ReadContentAsString();
				}
			}
			// Moves the reader from the last attribute back to the element node, so IsEmptyElement
			// reports on the element itself.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement == true)
			{
				// A self-closing table has no children, and the reader stays on its tag for the
				// caller to move past.
				return;
			}
			// Steps to the first child. Each block below tests for its own element and leaves the
			// reader on the next node. An element out of schema order therefore matches nothing
			// and reaches the final end-tag check.
			xmlReader.Read();
			if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"SHORT-NAME")))
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					// An empty pair of tags gives an EndElement here, and ReadContentAsString then
					// yields an empty string.
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Reads the text and stops on SHORT-NAME's end tag, which the following Read
					// steps past; for a self-closing tag that Read moves straight to the next
					// sibling.
					ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"LONG-NAME")))
			{
					LongName = new MultilanguageLongName();
					// Child readers leave the reader on their own closing node, so the Read after
					// each one lands on the next sibling.
					LongName.ReadFromXml(xmlReader);
					xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"DESC")))
			{
					Desc = new MultiLanguageOverviewParagraph();
					Desc.ReadFromXml(xmlReader);
					xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"CATEGORY")))
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"ADMIN-DATA")))
			{
					AdminData = new AdminData();
					AdminData.ReadFromXml(xmlReader);
					xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"INTRODUCTION")))
			{
					Introduction = new DocumentationBlock();
					Introduction.ReadFromXml(xmlReader);
					xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"ANNOTATIONS")))
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"ANNOTATION")))
					{
							// Each annotation is created with this table as parent and added
							// before its content is read, so it is already in the list if its read
							// fails partway.
							Annotation newAnnotation = new Annotation(this);
							Annotations.Add(newAnnotation);
							newAnnotation.ReadFromXml(xmlReader);
							xmlReader.Read();
					}
					// After the loop the reader must be on ANNOTATIONS' end tag; any other node
					// that stopped the loop is reported through HandleXmlFormatError.
					if (!((xmlReader.NodeType == XmlNodeType.EndElement && string.Equals(xmlReader.LocalName, @"ANNOTATIONS"))))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"RESUME-POSITION")))
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Reverses the write mapping, so "A-B" becomes A_B before parsing. Enum.Parse
					// throws ArgumentException for text that names no member, and the setter marks
					// the value present.
					ResumePosition = (ResumePosition) Enum.Parse(typeof(ResumePosition), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"RUN-MODE")))
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					RunMode = (RunMode) Enum.Parse(typeof(RunMode), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"TABLE-ENTRYS")))
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					// Reads entries until a node is none of the nine entry elements; entries are
					// added in document order, which keeps the schedule's sequence.
					for (;;)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"APPLICATION-ENTRY")))
						{
							// Each entry is created with this table as parent and added before its
							// content is read; the collection's Add then sets the entry's parent
							// again.
							ApplicationEntry newApplicationEntry = new ApplicationEntry(this);
							TableEntrys.Add(newApplicationEntry);
							newApplicationEntry.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"ASSIGN-FRAME-ID")))
						{
							AssignFrameId newAssignFrameId = new AssignFrameId(this);
							TableEntrys.Add(newAssignFrameId);
							newAssignFrameId.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"ASSIGN-FRAME-ID-RANGE")))
						{
							AssignFrameIdRange newAssignFrameIdRange = new AssignFrameIdRange(this);
							TableEntrys.Add(newAssignFrameIdRange);
							newAssignFrameIdRange.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"ASSIGN-NAD")))
						{
							AssignNad newAssignNad = new AssignNad(this);
							TableEntrys.Add(newAssignNad);
							newAssignNad.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"CONDITIONAL-CHANGE-NAD")))
						{
							ConditionalChangeNad newConditionalChangeNad = new ConditionalChangeNad(this);
							TableEntrys.Add(newConditionalChangeNad);
							newConditionalChangeNad.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"DATA-DUMP-ENTRY")))
						{
							DataDumpEntry newDataDumpEntry = new DataDumpEntry(this);
							TableEntrys.Add(newDataDumpEntry);
							newDataDumpEntry.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"FREE-FORMAT")))
						{
							FreeFormat newFreeFormat = new FreeFormat(this);
							TableEntrys.Add(newFreeFormat);
							newFreeFormat.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"SAVE-CONFIGURATION-ENTRY")))
						{
							SaveConfigurationEntry newSaveConfigurationEntry = new SaveConfigurationEntry(this);
							TableEntrys.Add(newSaveConfigurationEntry);
							newSaveConfigurationEntry.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"UNASSIGN-FRAME-ID")))
						{
							UnassignFrameId newUnassignFrameId = new UnassignFrameId(this);
							TableEntrys.Add(newUnassignFrameId);
							newUnassignFrameId.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							break;
						}
					}
					// Only TABLE-ENTRYS' end tag may stop the loop; an unknown child element or
					// stray node is reported here.
					if (!((xmlReader.NodeType == XmlNodeType.EndElement && string.Equals(xmlReader.LocalName, @"TABLE-ENTRYS"))))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TABLE-ENTRYS'.");
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"VARIATION-POINT")))
			{
					VariationPoint = new VariationPoint();
					VariationPoint.ReadFromXml(xmlReader);
					xmlReader.Read();
			}
			// On success the reader is left on the table's end tag for the caller to consume.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
