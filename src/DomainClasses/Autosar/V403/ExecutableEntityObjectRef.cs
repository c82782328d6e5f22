using System;
using System.Xml;
using System.Xml.XPath;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// \brief Concrete implementation of <see cref="ExecutableEntityObjectRef"/> for AUTOSAR V4.0.3.
    /// </summary>
    /// <remarks>
    /// In addition to <see cref="AutosarObjectRef"/> a new property <see cref="Dest"/>
    /// has been introduced, which specifies the target (sub)type of the referred executable entity
    /// (as an enumeration).
    /// <br/>
    ///In addition The base attribute is optional.<br/>
    ///</remarks>
    public class ExecutableEntityObjectRef : AutosarObjectRef
    {
        private ExecutableEntitySubtypesEnum _dest;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ExecutableEntityObjectRef()
        {
        }

        /// <summary>
        ///  Constructor for setting the parent object
        /// </summary>
        /// <param name="parent">Parent object</param>
        public ExecutableEntityObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Enumeration for specifying the target (sub)type of the referred executable entity
        /// </summary>
        public ExecutableEntitySubtypesEnum Dest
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

        /// <summary>
        /// The referred target object
        /// </summary>
        public IExecutableEntity Target
        {
            get
            {
                // The getter trusts Dest rather than the object's runtime type, so a target whose
                // class does not match Dest yields null even though TargetAsReferrable is set.
                switch (Dest)
                {
                    case ExecutableEntitySubtypesEnum.BSW_CALLED_ENTITY:
                        return TargetAsReferrable as BswCalledEntity;
                    case ExecutableEntitySubtypesEnum.BSW_INTERRUPT_ENTITY:
                        return TargetAsReferrable as BswInterruptEntity;
                    case ExecutableEntitySubtypesEnum.BSW_SCHEDULABLE_ENTITY:
                        return TargetAsReferrable as BswSchedulableEntity;
                    // Kept after the three concrete BSW cases so a more specific Dest still wins;
                    // IBswModuleEntity accepts any implementer of that interface.
                    case ExecutableEntitySubtypesEnum.BSW_MODULE_ENTITY:
                        return TargetAsReferrable as IBswModuleEntity;
                    case ExecutableEntitySubtypesEnum.RUNNABLE_ENTITY:
                        return TargetAsReferrable as RunnableEntity;
                    // EXECUTABLE_ENTITY is the fallback kind and returns any IExecutableEntity
                    // without narrowing it.
                    case ExecutableEntitySubtypesEnum.EXECUTABLE_ENTITY:
                        return TargetAsReferrable as IExecutableEntity;
                    default:
                        break;
                }

                return null;
            }
            set
            {
                // The target is stored before Dest is derived; a null value clears the reference
                // and keeps Dest.
                TargetAsReferrable = value;

                // Order matters: concrete classes are tested before the IBswModuleEntity
                // interface, so an object matching both gets the more specific Dest.
                if (value is BswCalledEntity)
                    Dest = ExecutableEntitySubtypesEnum.BSW_CALLED_ENTITY;
                else if (value is BswInterruptEntity)
                    Dest = ExecutableEntitySubtypesEnum.BSW_INTERRUPT_ENTITY;
                else if (value is BswSchedulableEntity)
                    Dest = ExecutableEntitySubtypesEnum.BSW_SCHEDULABLE_ENTITY;
                else if (value is IBswModuleEntity)
                    Dest = ExecutableEntitySubtypesEnum.BSW_MODULE_ENTITY;
                else if (value is RunnableEntity)
                    Dest = ExecutableEntitySubtypesEnum.RUNNABLE_ENTITY;
                else if (value != null)
                    Dest = ExecutableEntitySubtypesEnum.EXECUTABLE_ENTITY;
                else if (value != null)
                    throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
        }

        /// <summary>The referred target object as BswCalledEntity</summary>
        public BswCalledEntity TargetAsBswCalledEntity
        {
            get { return Target as BswCalledEntity; }
            set { Target = value; }
        }

        /// <summary>The referred target object as BswInterruptEntity</summary>
        public BswInterruptEntity TargetAsBswInterruptEntity
        {
            get { return Target as BswInterruptEntity; }
            set { Target = value; }
        }

        /// <summary>The referred target object as BswSchedulableEntity</summary>
        public BswSchedulableEntity TargetAsBswSchedulableEntity
        {
            get { return Target as BswSchedulableEntity; }
            set { Target = value; }
        }

        /// <summary>The referred target object as RunnableEntity</summary>
        public RunnableEntity TargetAsRunnableEntity
        {
            get { return Target as RunnableEntity; }
            set { Target = value; }
        }

        /// <summary>Serializes the object to the argument <see cref="XmlWriter"/>.</summary>
        /// <param name="xmlWriter">For serializing object to XML</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // BASE and INDEX are optional, so a null value omits the attribute instead of writing
            // an empty one.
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

            // DEST is always written. Enum names use underscores and XML uses hyphens, so
            // RUNNABLE_ENTITY becomes RUNNABLE-ENTITY; ReadFromXml reverses this.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // The path becomes the element's text, so it must follow every attribute write; no
            // attribute can be started once content has been written.
            xmlWriter.WriteString(TargetPath);
        }

        /// <summary>De-serializes the object from current position of argument <see cref="XmlReader"/>.</summary>
        /// <param name="xmlReader">For de-serializing the object from XML</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Unknown attributes are skipped silently. Enum.Parse throws on a DEST value that
            // matches no enum member after the hyphen-to-underscore mapping.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();

                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();

                else if (xmlReader.LocalName == "BASE")
                    Base = xmlReader.ReadContentAsString();

                else if (xmlReader.LocalName == "INDEX")
                    Index = xmlReader.ReadContentAsString();

                else if (xmlReader.LocalName == "DEST")
                    Dest = (ExecutableEntitySubtypesEnum)
                        Enum.Parse(typeof(ExecutableEntitySubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));

            }

            // The reader has to return from the attribute nodes to the element before
            // IsEmptyElement and Read can be used.
            xmlReader.MoveToElement();

            // An empty element has no path text and no separate end tag, so the reader stays on it
            // and TargetPath keeps its previous value.
            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
                TargetPath = xmlReader.ReadContentAsString();

            // On success the reader is left on this element's end tag, and the caller advances
            // past it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }


    /// <summary>
    /// Collection class for <see cref="ExecutableEntityObjectRef"/> substitutable type: <see cref="AutosarObjectRef"/>
    /// </summary>
    public class ExecutableEntityObjectRefCollection : AutosarObjectCollection<ExecutableEntityObjectRef>, IExecutableEntityObjectRefCollection
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ExecutableEntityObjectRefCollection()
        {
        }

        /// <summary>
        /// Constructor for setting the parent object
        /// </summary>
        /// <param name="parent">Parent object</param>
        public ExecutableEntityObjectRefCollection(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Adds an object to the end of current collection
        /// </summary>
        /// <param name="item">The object to add</param>
        public void Add(ExecutableEntityObjectRef item)
        {
            base.Add(item);
            // The parent is set after insertion so the item points at this collection and not at
            // whatever object the caller supplied.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new <see cref="ExecutableEntityObjectRef"/> to the end of current collection
        /// </summary>
        /// <returns>New added <see cref="ExecutableEntityObjectRef"/></returns>
        public ExecutableEntityObjectRef AddNew()
        {
            ExecutableEntityObjectRef item = new ExecutableEntityObjectRef();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Inserts an object to the current collection at the specified index
        /// </summary>
        /// <param name="index">Insertion position</param>
        /// <param name="item">The object to insert</param>
        public void Insert(int index, ExecutableEntityObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
