/*
 * Models one individually described calibration axis, converts it to and from XML, and walks it
 * for visitors. Single-valued children come in two kinds: the references are created empty on the
 * first read of their property, while the axis-point counts and the generic axis stay null until
 * they are set or added. Every setter, and every read that attaches a child, makes this object the
 * child's parent. WriteAsXml emits the children in one fixed order, and ReadFromXml accepts them
 * only in that same order with each one optional, so the two methods must be changed together.
 * AcceptVisitor raises the visitor's level around the children and lowers it again when done.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using System.Xml;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;

	public class SwAxisIndividual : AutosarObject, ISwAxisIndividual, ISwCalprmAxis_ChoiceItem
	{
		private ApplicationPrimitiveDataTypeObjectRef _inputVariableTypeRef;
		
		private ISwAxisIndividual_SwVariableRefsCollection _swVariableRefs;
		
		private CompuMethodObjectRef _compuMethodRef;
		
		private UnitObjectRef _unitRef;
		
		private IntegerValueVariationPoint _swMaxAxisPoints;
		
		private IntegerValueVariationPoint _swMinAxisPoints;
		
		private DataConstrObjectRef _dataConstrRef;
		
		private SwAxisGeneric _swAxisGeneric;
		
		public SwAxisIndividual()
		{
		}
		
		public SwAxisIndividual(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Never returns null. The first read creates an empty reference parented to this object
		/// and keeps it, so later reads return the same instance.
		/// </summary>
		public ApplicationPrimitiveDataTypeObjectRef InputVariableTypeRef
		{
			get
			{
				if (this._inputVariableTypeRef == null)
				{
					this._inputVariableTypeRef = new ApplicationPrimitiveDataTypeObjectRef(this);
				}
				return this._inputVariableTypeRef;
			}
		}
		
		/// <summary>
		/// Created lazily, like InputVariableTypeRef, and parented to this object. AcceptVisitor
		/// and WriteAsXml read Count on it, which creates the collection if nothing else has.
		/// </summary>
		public ISwAxisIndividual_SwVariableRefsCollection SwVariableRefs
		{
			get
			{
				if (this._swVariableRefs == null)
				{
					this._swVariableRefs = new SwAxisIndividual_SwVariableRefsCollection(this);
				}
				return this._swVariableRefs;
			}
		}
		
		public CompuMethodObjectRef CompuMethodRef
		{
			get
			{
				if (this._compuMethodRef == null)
				{
					this._compuMethodRef = new CompuMethodObjectRef(this);
				}
				return this._compuMethodRef;
			}
		}
		
		public UnitObjectRef UnitRef
		{
			get
			{
				if (this._unitRef == null)
				{
					this._unitRef = new UnitObjectRef(this);
				}
				return this._unitRef;
			}
		}
		
		/// <summary>
		/// A plain nullable child. Setting a value makes this object its parent, while setting null
		/// only clears the field and leaves the old value's parent as it was.
		/// </summary>
		public IntegerValueVariationPoint SwMaxAxisPoints
		{
			get
			{
				return this._swMaxAxisPoints;
			}
			set
			{
				this._swMaxAxisPoints = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		public IntegerValueVariationPoint SwMinAxisPoints
		{
			get
			{
				return this._swMinAxisPoints;
			}
			set
			{
				this._swMinAxisPoints = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		public DataConstrObjectRef DataConstrRef
		{
			get
			{
				if (this._dataConstrRef == null)
				{
					this._dataConstrRef = new DataConstrObjectRef(this);
				}
				return this._dataConstrRef;
			}
		}
		
		public SwAxisGeneric SwAxisGeneric
		{
			get
			{
				return this._swAxisGeneric;
			}
			set
			{
				this._swAxisGeneric = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Replaces any existing maximum with a fresh, empty value, which the setter parents to
		/// this object, and returns it for the caller to fill.
		/// </summary>
		public IntegerValueVariationPoint AddNewSwMaxAxisPoints()
		{
			this.SwMaxAxisPoints = new IntegerValueVariationPoint();
			return this.SwMaxAxisPoints;
		}
		
		public IntegerValueVariationPoint AddNewSwMinAxisPoints()
		{
			this.SwMinAxisPoints = new IntegerValueVariationPoint();
			return this.SwMinAxisPoints;
		}
		
		public SwAxisGeneric AddNewSwAxisGeneric()
		{
			this.SwAxisGeneric = new SwAxisGeneric();
			return this.SwAxisGeneric;
		}
		
		/// <summary>
		/// Visits this object first, then each present child in declaration order, one level
		/// deeper. Children are visited only while CurrentLevel is below MaxLevel. For example,
		/// with MaxLevel 1 and a visitor starting at level 0, this object is visited, the level
		/// becomes 1, and no child is visited.
		/// </summary>
		public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel = (visitor.CurrentLevel + 1);
			// InputVariableTypeRef, CompuMethodRef, UnitRef and DataConstrRef are created by their
			// getters. Their null tests here therefore always pass, and they are visited whether
			// or not they hold a target path.
			if ((visitor.CurrentLevel < visitor.MaxLevel && this.InputVariableTypeRef != null))
			{
				this.InputVariableTypeRef.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel && this.SwVariableRefs.Count > 0))
			{
				this.SwVariableRefs.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel && this.CompuMethodRef != null))
			{
				this.CompuMethodRef.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel && this.UnitRef != null))
			{
				this.UnitRef.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel && this.SwMaxAxisPoints != null))
			{
				this.SwMaxAxisPoints.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel && this.SwMinAxisPoints != null))
			{
				this.SwMinAxisPoints.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel && this.DataConstrRef != null))
			{
				this.DataConstrRef.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel && this.SwAxisGeneric != null))
			{
				this.SwAxisGeneric.AcceptVisitor(visitor);
			}
			// Restores the level raised above, so siblings visited afterwards are compared against
			// the caller's depth.
			visitor.CurrentLevel = (visitor.CurrentLevel - 1);
		}
		
		/// <summary>
		/// Writes the inherited content first, then each child element in the order ReadFromXml
		/// expects.
		/// </summary>
		public override void WriteAsXml(global::System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			// A reference is written only when its target path is non-empty, so a reference that
			// was merely read through its getter adds nothing to the output.
			if ((this.InputVariableTypeRef != null && (string.IsNullOrEmpty(this.InputVariableTypeRef.TargetPath) == false)))
			{
				xmlWriter.WriteStartElement("INPUT-VARIABLE-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
				this.InputVariableTypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty list writes no SW-VARIABLE-REFS element at all. Each item's element name is
			// chosen by its runtime type, and an item of any other type writes nothing inside the
			// wrapper.
			if (this.SwVariableRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("SW-VARIABLE-REFS", XmlFormatHelpers.NamespaceUrl);
				foreach (ISwAxisIndividual_SwVariableRef item in this.SwVariableRefs)
				{
					if ((item is AutosarVariableRef))
					{
						AutosarVariableRef autosarVariableRef = ((AutosarVariableRef)(item));
						xmlWriter.WriteStartElement("AUTOSAR-VARIABLE", XmlFormatHelpers.NamespaceUrl);
						autosarVariableRef.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else
					{
						if ((item is McDataInstanceObjectRef))
						{
							McDataInstanceObjectRef mcDataInstanceObjectRef = ((McDataInstanceObjectRef)(item));
							xmlWriter.WriteStartElement("MC-DATA-INSTANCE-VAR-REF", XmlFormatHelpers.NamespaceUrl);
							mcDataInstanceObjectRef.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
						}
					}
				}
				xmlWriter.WriteEndElement();
			}
			if ((this.CompuMethodRef != null && (string.IsNullOrEmpty(this.CompuMethodRef.TargetPath) == false)))
			{
				xmlWriter.WriteStartElement("COMPU-METHOD-REF", XmlFormatHelpers.NamespaceUrl);
				this.CompuMethodRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((this.UnitRef != null && (string.IsNullOrEmpty(this.UnitRef.TargetPath) == false)))
			{
				xmlWriter.WriteStartElement("UNIT-REF", XmlFormatHelpers.NamespaceUrl);
				this.UnitRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The axis-point counts and the generic axis are written whenever they are set, with
			// no check on their content.
			if (this.SwMaxAxisPoints != null)
			{
				xmlWriter.WriteStartElement("SW-MAX-AXIS-POINTS", XmlFormatHelpers.NamespaceUrl);
				this.SwMaxAxisPoints.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.SwMinAxisPoints != null)
			{
				xmlWriter.WriteStartElement("SW-MIN-AXIS-POINTS", XmlFormatHelpers.NamespaceUrl);
				this.SwMinAxisPoints.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((this.DataConstrRef != null && (string.IsNullOrEmpty(this.DataConstrRef.TargetPath) == false)))
			{
				xmlWriter.WriteStartElement("DATA-CONSTR-REF", XmlFormatHelpers.NamespaceUrl);
				this.DataConstrRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.SwAxisGeneric != null)
			{
				xmlWriter.WriteStartElement("SW-AXIS-GENERIC", XmlFormatHelpers.NamespaceUrl);
				this.SwAxisGeneric.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Expects the reader on this object's start element. Each child is optional but must
		/// appear in the order used by WriteAsXml. A child out of order is not recognised, so
		/// reading falls through to the final end-tag check and reports the error there.
		/// </summary>
		public override void ReadFromXml(global::System.Xml.XmlReader xmlReader)
		{
			// Only the S and T attributes are kept; any other attribute is skipped.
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
				}
			}
			// Returns from the attributes to the element, so that IsEmptyElement and Read refer to
			// the element itself.
			xmlReader.MoveToElement();
			// A self-closing element has no children and no end tag, so reading stops here and
			// every child is left as it was.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			// Moves onto the first child node. Each block below either consumes a matching child
			// and reads past it, or leaves the reader where it is for the next test.
			xmlReader.Read();
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "INPUT-VARIABLE-TYPE-REF")))
			{
				this.InputVariableTypeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SW-VARIABLE-REFS")))
			{
				// A self-closing SW-VARIABLE-REFS adds no items; in either case the Read after
				// this block moves past it.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					// Reads the two reference kinds in any mix and order, adding each to the
					// collection before reading its content. The first node of any other kind ends
					// the loop, and that node must be the wrapper's end tag.
					for (;;)
					{
						if (((xmlReader.NodeType == XmlNodeType.Element) 
									&& (xmlReader.LocalName == "AUTOSAR-VARIABLE")))
						{
							AutosarVariableRef autosarVariableRef = new AutosarVariableRef(this);
							this.SwVariableRefs.Add(autosarVariableRef);
							autosarVariableRef.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (((xmlReader.NodeType == XmlNodeType.Element) 
										&& (xmlReader.LocalName == "MC-DATA-INSTANCE-VAR-REF")))
							{
								McDataInstanceObjectRef mcDataInstanceObjectRef = new McDataInstanceObjectRef(this);
								this.SwVariableRefs.Add(mcDataInstanceObjectRef);
								mcDataInstanceObjectRef.ReadFromXml(xmlReader);
								xmlReader.Read();
							}
							else
							{
								break;
							}
						}
					}
					if (((xmlReader.NodeType == XmlNodeType.EndElement) 
								== false)
								|| (xmlReader.LocalName != "SW-VARIABLE-REFS"))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'SW-VARIABLE-REFS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "COMPU-METHOD-REF")))
			{
				this.CompuMethodRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "UNIT-REF")))
			{
				this.UnitRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SW-MAX-AXIS-POINTS")))
			{
				// A new value replaces any earlier one. Assigning through the property parents it
				// to this object before its content is read.
				this.SwMaxAxisPoints = new IntegerValueVariationPoint();
				this.SwMaxAxisPoints.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SW-MIN-AXIS-POINTS")))
			{
				this.SwMinAxisPoints = new IntegerValueVariationPoint();
				this.SwMinAxisPoints.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "DATA-CONSTR-REF")))
			{
				this.DataConstrRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SW-AXIS-GENERIC")))
			{
				this.SwAxisGeneric = new SwAxisGeneric();
				this.SwAxisGeneric.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// After the last optional child the reader must be on this object's end tag. Anything
			// else, such as an unknown or misplaced child, is reported as a format error.
			if (((xmlReader.NodeType == XmlNodeType.EndElement) 
						== false))
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		/// <summary>
		/// Creates the child element SwAxisGeneric and returns it, as <see cref="AddNewSwAxisGeneric" /> does.
		/// </summary>
		public SwAxisGeneric CreateSwAxisGeneric()
		{
			return AddNewSwAxisGeneric();
		}

		/// <summary>
		/// Creates the child element SwMaxAxisPoints and returns it, as <see cref="AddNewSwMaxAxisPoints" /> does.
		/// </summary>
		public IntegerValueVariationPoint CreateSwMaxAxisPoints()
		{
			return AddNewSwMaxAxisPoints();
		}

		/// <summary>
		/// Creates the child element SwMinAxisPoints and returns it, as <see cref="AddNewSwMinAxisPoints" /> does.
		/// </summary>
		public IntegerValueVariationPoint CreateSwMinAxisPoints()
		{
			return AddNewSwMinAxisPoints();
		}
	}
}
