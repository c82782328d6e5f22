/*
 * Represents a typed reference to a mode declaration group, stored as a target-path text with
 * DEST, BASE and INDEX attributes. A collection of these references sets itself as the parent of
 * each reference it adds. WriteAsXml and ReadFromXml convert DEST between enum names with
 * underscores and XML values with hyphens. Target resolves through the base class's
 * TargetAsReferrable only when DEST names a mode declaration group.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// ModeDeclarationGroupObjectRef (ObjectRef)
	/// </summary>
    public  class ModeDeclarationGroupObjectRef : AutosarObjectRef
	{
        /// <summary>
        /// Holds the enum's default value until it is set by Target, by this property, or by the
        /// DEST attribute.
        /// </summary>
        private ModeDeclarationGroupSubtypesEnum _dest;

        #region Constructors

        public ModeDeclarationGroupObjectRef()
		{
		}
		
		public ModeDeclarationGroupObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}
	
		#endregion
        #region Properties
        public ModeDeclarationGroupSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }
	
        public ModeDeclarationGroup Target
        {
            get
            {
                // Returns null when Dest names another subtype, or when the resolved object is not
                // a ModeDeclarationGroup.
                if (Dest == ModeDeclarationGroupSubtypesEnum.MODE_DECLARATION_GROUP)
                    return TargetAsReferrable as ModeDeclarationGroup;
                return null;
            }
            set
            {
                // Setting Target also sets Dest, so the DEST attribute written later matches the
                // assigned object.
                TargetAsReferrable = value;
                Dest = ModeDeclarationGroupSubtypesEnum.MODE_DECLARATION_GROUP;
            }
        }

        #endregion



        #region IXmlFormat Members

        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Attributes are written before the path text, because an XmlWriter cannot add
            // attributes to an element once its content has started.
            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }
            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written. For example, the enum name MODE_DECLARATION_GROUP becomes
            // MODE-DECLARATION-GROUP.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The path is the element's text content; the caller writes the enclosing start and
            // end tags.
            xmlWriter.WriteString(TargetPath);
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
                else if (xmlReader.LocalName == "BASE")
                {
                    Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX")
                {
                    Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST")
                {
                    // Reverses the hyphen mapping, so MODE-DECLARATION-GROUP becomes
                    // MODE_DECLARATION_GROUP. Enum.Parse throws ArgumentException for a name that
                    // is not in the enum.
                    Dest = (ModeDeclarationGroupSubtypesEnum)Enum.Parse(typeof(ModeDeclarationGroupSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();
            // A self-closing reference keeps its previous TargetPath.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // On a text node, ReadContentAsString reads the path and stops on the end tag. When
            // there is no text, Read already lands on the end tag.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                TargetPath = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }

	/// <summary>
	/// Representation of a collection of ModeDeclarationGroupObjectRef's.
	/// </summary>
    public  class ModeDeclarationGroupObjectRefCollection : AutosarObjectCollection<ModeDeclarationGroupObjectRef>, IModeDeclarationGroupObjectRefCollection
	{
		#region Constructors

        public ModeDeclarationGroupObjectRefCollection() : base()
		{
		}

        public ModeDeclarationGroupObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

        #endregion

        #region Methods

        /// <summary>
        /// Hides the base Add with new, so only calls made through this type set the reference's
        /// parent to this collection.
        /// </summary>
        public new void Add(ModeDeclarationGroupObjectRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

        /// <summary>
        /// Creates an empty reference, adds it and sets this collection as its parent. The caller
        /// then sets Target or TargetPath.
        /// </summary>
        public ModeDeclarationGroupObjectRef AddNew()
        {
            ModeDeclarationGroupObjectRef item = new ModeDeclarationGroupObjectRef();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        public new void Insert(int index, ModeDeclarationGroupObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

		#endregion
	}
}
