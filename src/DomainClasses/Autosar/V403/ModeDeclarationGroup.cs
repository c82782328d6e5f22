/*
 * Models a mode declaration group. It holds child mode declarations, an initial-mode reference,
 * optional mode transitions, error behaviours for the mode manager and the mode users, a
 * short-name pattern, a variation point and an on-transition value. WriteAsXml writes the base
 * content and then each optional part in one fixed order, skipping parts that are null or empty.
 * ReadFromXml reads those parts in the same order in a single forward pass, so the two methods
 * must be changed together. The reference, declaration and transition containers are created on
 * first access with this group as parent, while the two error behaviours exist only after their
 * Create methods run.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{

	/// <summary>
	/// ModeDeclarationGroup (Element)
	/// </summary>
	public  class ModeDeclarationGroup: AutosarIdentifiableObject, IModeDeclarationGroup, IArPackage_Element
	{
        /// <summary>
        /// Set through the VariationPoint property, which also makes this group its parent.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// Null means SHORT-NAME-PATTERN is not written. The value is stored without any check.
        /// </summary>
        private string _shortNamePattern;
        /// <summary>
        /// Created on first access by InitialModeRef, so code reading that property never sees
        /// null.
        /// </summary>
        private ModeDeclarationObjectRef _initialModeRef;
        /// <summary>
        /// Created lazily as a ModeDeclarationCollection whose parent is this group.
        /// </summary>
        private IModeDeclarationCollection _modeDeclarations;
        /// <summary>
        /// Null means ON-TRANSITION-VALUE is not written. The field is only set through the checked
        /// OnTransitionValue property.
        /// </summary>
        private string _onTransitionValue;

		#region Constructors

		public ModeDeclarationGroup()
		{
		}
		
		public ModeDeclarationGroup(IAutosarObjectBase parent)
			: base(parent)
		{
		}
	
		public ModeDeclarationGroup(string shortName)
			: base(shortName)
		{
		}

		#endregion

        #region IModeDeclarationGroup Members
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning null clears the variation point and leaves the old object's parent
                // unchanged.
                _variationPoint = value;
                if (value != null)
                {
					value.ParentElement = this;
                }
            }
        }
	
        public string ShortNamePattern
        {
            get
            {
                return _shortNamePattern;
            }
            set
            {
                _shortNamePattern = value;
            }
        }
	
        public ModeDeclarationObjectRef InitialModeRef
        {
            get
            {
                // The first read creates an empty reference. WriteAsXml writes it only once its
                // TargetPath is non-empty.
                if (_initialModeRef == null)
                {
                    _initialModeRef = new ModeDeclarationObjectRef(this);
                }
                return _initialModeRef;
            }
        }


        public IModeDeclarationCollection ModeDeclarations
        {
            get
            {
                // Because creation is lazy, reading Count (as WriteAsXml and AcceptVisitor do)
                // creates an empty collection.
                if (_modeDeclarations == null)
                {
                    _modeDeclarations = new ModeDeclarationCollection(this);
                }
                return _modeDeclarations;
            }
        }

        private ModeErrorBehavior _modeManagerErrorBehavior;
        /// <summary>
        /// What the mode manager does on a mode error (AUTOSAR 4.2 and later); null when not set.
        /// </summary>
        public IModeErrorBehavior ModeManagerErrorBehavior
        {
            get { return _modeManagerErrorBehavior; }
        }

        /// <summary>
        /// Creates the MODE-MANAGER-ERROR-BEHAVIOR child, replacing any existing one.
        /// </summary>
        public IModeErrorBehavior CreateModeManagerErrorBehavior()
        {
            // Any earlier behaviour object is dropped, not merged. ReadFromXml also calls this to
            // create the object it then fills.
            _modeManagerErrorBehavior = new ModeErrorBehavior(this);
            return _modeManagerErrorBehavior;
        }

        private ModeErrorBehavior _modeUserErrorBehavior;
        /// <summary>
        /// What the mode users do on a mode error (AUTOSAR 4.2 and later); null when not set.
        /// </summary>
        public IModeErrorBehavior ModeUserErrorBehavior
        {
            get { return _modeUserErrorBehavior; }
        }

        /// <summary>
        /// Creates the MODE-USER-ERROR-BEHAVIOR child, replacing any existing one.
        /// </summary>
        public IModeErrorBehavior CreateModeUserErrorBehavior()
        {
            // Like the manager behaviour, this replaces any earlier object with a new one whose
            // parent is this group.
            _modeUserErrorBehavior = new ModeErrorBehavior(this);
            return _modeUserErrorBehavior;
        }

        private ModeTransitionCollection _modeTransitions;
        /// <summary>
        /// The mode transitions (AUTOSAR 4.1 and later); created on first access, and an empty
        /// collection is not written.
        /// </summary>
        public ModeTransitionCollection ModeTransitions
        {
            get
            {
                if (_modeTransitions == null)
                {
                    // The collection's parent is this group. Reading this property from WriteAsXml
                    // creates an empty collection, which is then skipped.
                    _modeTransitions = new ModeTransitionCollection(this);
                }
                return _modeTransitions;
            }
        }
	
        public string OnTransitionValue
        {
            get
            {
                return _onTransitionValue;
            }
            set
            {
                // Rejected strings throw before the assignment, so the previous value is kept.
                // ReadFromXml also goes through this check.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                     throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".OnTransitionValue is invalid or out of range.");
                _onTransitionValue = value;
            }
        }
        #endregion

		#region Methods

        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point. Going through the property makes this group
            // the parent of the new one.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region indexers

        public override IAutosarReferrableObject this[string shortName]
        {
            // Only child mode declarations are found by name, through the collection's linear
            // scan; other parts of the group are not searched.
            get { return ModeDeclarations[shortName]; }
        }

        #endregion

        #region IVisitable Members
	
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			// Uses the same depth rule as ModeDeclaration.AcceptVisitor: children are visited only
			// while the incremented level is below MaxLevel, and the level is restored at the end.
			visitor.CurrentLevel += 1;
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
			{
				LongName.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
			{
				Desc.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null))
			{
				AdminData.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
			{
				Introduction.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
			{
				Annotations.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null))
			{
                VariationPoint.AcceptVisitor(visitor);
			}
			// InitialModeRef is never null because its getter creates it, so the reference is
			// visited whenever the depth allows, even when it has no target.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (InitialModeRef != null))
			{
                InitialModeRef.AcceptVisitor(visitor);
			}
			// Mode transitions and the two error behaviours are written to XML but are not passed
			// to the visitor here.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (ModeDeclarations.Count > 0))
			{
                ModeDeclarations.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel -= 1;
		}

		#endregion

		#region IXmlFormat Members

		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The caller writes the enclosing element. The base content goes first, followed by
			// the group's own parts in the order ReadFromXml expects.
			base.WriteAsXml(xmlWriter);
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


			// The getter makes InitialModeRef non-null, so the TargetPath test is what decides: a
			// reference with a null or empty path is not written.
			if (InitialModeRef != null && !String.IsNullOrEmpty(InitialModeRef.TargetPath))
			{
				xmlWriter.WriteStartElement("INITIAL-MODE-REF", XmlFormatHelpers.NamespaceUrl);
				InitialModeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Each declaration gets its MODE-DECLARATION wrapper here, because
			// ModeDeclaration.WriteAsXml writes only the element's contents.
			if (ModeDeclarations.Count > 0)
			{
				xmlWriter.WriteStartElement("MODE-DECLARATIONS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator ie = ModeDeclarations.GetEnumerator();
				while (ie.MoveNext())
				{
					ModeDeclaration objModeDeclarations = (ModeDeclaration)ie.Current;
					xmlWriter.WriteStartElement("MODE-DECLARATION", XmlFormatHelpers.NamespaceUrl);
					objModeDeclarations.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Each error behaviour is written only after its Create method has run.
			// MODE-TRANSITIONS is written between the manager and user behaviours, and reading
			// follows the same order.
			if (_modeManagerErrorBehavior != null)
			{
				xmlWriter.WriteStartElement("MODE-MANAGER-ERROR-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
				_modeManagerErrorBehavior.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Reading ModeTransitions creates an empty collection if none exists yet, and an empty
			// collection writes nothing.
			if (ModeTransitions.Count > 0)
			{
				xmlWriter.WriteStartElement("MODE-TRANSITIONS", XmlFormatHelpers.NamespaceUrl);
				foreach (ModeTransition modeTransition in ModeTransitions)
				{
					xmlWriter.WriteStartElement("MODE-TRANSITION", XmlFormatHelpers.NamespaceUrl);
					modeTransition.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (_modeUserErrorBehavior != null)
			{
				xmlWriter.WriteStartElement("MODE-USER-ERROR-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
				_modeUserErrorBehavior.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
            // Written as stored, since the setter has already run the facet check on this value.
            if (_onTransitionValue != null)
            {
                xmlWriter.WriteStartElement("ON-TRANSITION-VALUE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(OnTransitionValue);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are kept; any other attribute is passed over.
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
                else if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            // For a self-closing element the group keeps only its attributes, and the reader stays
            // on that element.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // Each child is checked once, in a fixed sequence. An element out of this order is not
            // consumed and reaches the final EndElement check.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Move to end element of SHORT-NAME element.
                xmlReader.Read();
            }

			// These shared parts are read the same way as in ModeDeclaration.ReadFromXml. Each
			// sub-reader stops on its own end tag, and the following Read moves on.
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
			{
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					Category = xmlReader.ReadContentAsString();
				}
				// Move to end element of CATEGORY element.
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
			{
				// Read content of ANNOTATIONS element if present.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Read ANNOTATION elements as long as there are.
					while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
					{
						Annotation objAnnotation = new Annotation(this);
						Annotations.Add(objAnnotation);
						objAnnotation.ReadFromXml(xmlReader);
						// Move to end element of ANNOTATION element.
						xmlReader.Read();
					}
					if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				// Move to end element of ANNOTATIONS element.
				xmlReader.Read();
			}
#region IModeDeclarationGroup
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// Assigning through the property makes this group the parent of the new variation
				// point.
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				// Move to end element of SHORT-NAME-PATTERN element.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "INITIAL-MODE-REF"))
			{
				// Reads into the lazily created reference instead of a fresh one, so its parent
				// stays this group.
				InitialModeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MODE-DECLARATIONS"))
			{
				// Read content of MODE-DECLARATIONS element if present.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Read MODE-DECLARATION elements as long as there are.
					while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MODE-DECLARATION"))
					{
						// Each declaration is created with this group as parent and is added
						// before it reads itself. Its reader stops on the MODE-DECLARATION end
						// tag, and the Read after it steps to the next sibling.
						ModeDeclaration objModeDeclarations = new ModeDeclaration(this);
						ModeDeclarations.Add(objModeDeclarations);
						objModeDeclarations.ReadFromXml(xmlReader);
						// Move to end element of MODE-DECLARATION element.
						xmlReader.Read();
					}
					// After the loop, anything other than the closing MODE-DECLARATIONS tag, such
					// as a child of another kind, is reported.
					if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "MODE-DECLARATIONS"))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MODE-DECLARATIONS'.");
					}
				}
				// Move to end element of MODE-DECLARATIONS element.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MODE-MANAGER-ERROR-BEHAVIOR"))
			{
				// Creates a new behaviour whose parent is this group, then fills it from the
				// element.
				CreateModeManagerErrorBehavior();
				_modeManagerErrorBehavior.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MODE-TRANSITIONS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Follows the same pattern as MODE-DECLARATIONS: each transition is added,
					// reads itself, and then Read steps past its end tag.
					while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MODE-TRANSITION"))
					{
						ModeTransition modeTransition = new ModeTransition(this);
						ModeTransitions.Add(modeTransition);
						modeTransition.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "MODE-TRANSITIONS"))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MODE-TRANSITIONS'.");
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MODE-USER-ERROR-BEHAVIOR"))
			{
				CreateModeUserErrorBehavior();
				_modeUserErrorBehavior.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ON-TRANSITION-VALUE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Assigning through the property applies the facet check, so an invalid value
					// throws during reading.
					OnTransitionValue = xmlReader.ReadContentAsString();
				}
				// Move to end element of ON-TRANSITION-VALUE element.
				xmlReader.Read();
			}
#endregion IModeDeclarationGroup

			// On success the reader stays on the group's end tag, for the caller to step past.
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
}
