using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Auto-generated class which represents the type BSW-MODULE-ENTITY-OBJECT-REF for V4.0.3
    /// </summary>
    public class BswModuleEntityObjectRef
        : AutosarObjectRef
    {
        private BswModuleEntitySubtypesEnum _dest;

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public BswModuleEntityObjectRef()
        {
            // NOP
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public BswModuleEntityObjectRef( IAutosarObjectBase parent )
            : base( parent )
        {
            // NOP
        }
        #endregion

        #region Attributes
        /// <summary>
        /// This attribute describes which subtype of the BswModuleEntity fits to the
        /// referenced Target. Due to implementation restrictions the subtype is casted
        /// into a string with line replacement of type name.
        /// </summary>
        public BswModuleEntitySubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }
        #endregion

        #region Links
        /// <summary>
        /// This link can refer to subtypes based on the attribute Dest.
        /// </summary>
        public IBswModuleEntity Target
        {
            get
            {
                // Each Dest value casts to its own subtype, so a target whose runtime type does
                // not match Dest reads back as null.
                if ( Dest == BswModuleEntitySubtypesEnum.BSW_CALLED_ENTITY )
                {
                    return TargetAsReferrable as BswCalledEntity;
                }
                if ( Dest == BswModuleEntitySubtypesEnum.BSW_INTERRUPT_ENTITY )
                {
                    return TargetAsReferrable as BswInterruptEntity;
                }
                if ( Dest == BswModuleEntitySubtypesEnum.BSW_SCHEDULABLE_ENTITY )
                {
                    return TargetAsReferrable as BswSchedulableEntity;
                }
                if ( Dest == BswModuleEntitySubtypesEnum.BSW_MODULE_ENTITY )
                {
                    // The generic value accepts any IBswModuleEntity implementation, not only the
                    // three named subtypes.
                    return TargetAsReferrable as IBswModuleEntity;
                }
                return null;
            }
            set
            {
                // The target is stored before Dest is derived, so Dest always follows the runtime
                // type of the last assigned value.
                this.TargetAsReferrable = value;

                // The checks run in order and the first matching type decides Dest. A type
                // matching several checks gets the earliest one.
                if ( value is BswCalledEntity )
                {
                    this.Dest = BswModuleEntitySubtypesEnum.BSW_CALLED_ENTITY;
                }
                else if ( value is BswInterruptEntity )
                {
                    this.Dest = BswModuleEntitySubtypesEnum.BSW_INTERRUPT_ENTITY;
                }
                else if ( value is BswSchedulableEntity )
                {
                    this.Dest = BswModuleEntitySubtypesEnum.BSW_SCHEDULABLE_ENTITY;
                }
                else if ( value != null )
                {
                    // Any other non-null entity falls back to the generic BSW_MODULE_ENTITY value.
                    this.Dest = BswModuleEntitySubtypesEnum.BSW_MODULE_ENTITY;
                }
                else if ( value != null )
                {
                    throw new AutosarArgumentOutOfRangeException( "Invalid type of target object: " + value.GetType().Name );
                }
            }
        }

        /// <summary>
        /// This typed property acts like an alias to Target.
        /// </summary>
        public BswCalledEntity TargetAsBswCalledEntity
        {
            get
            {
                // This alias returns null whenever Dest names a different subtype, even if the
                // target is set.
                return Target as BswCalledEntity;
            }
            set
            {
                // Assigning through an alias goes through Target, so Dest is recomputed from the
                // value's type.
                Target= value;
            }
        }

        /// <summary>
        /// This typed property acts like an alias to Target.
        /// </summary>
        public BswInterruptEntity TargetAsBswInterruptEntity
        {
            get
            {
                return Target as BswInterruptEntity;
            }
            set
            {
                Target= value;
            }
        }

        /// <summary>
        /// This typed property acts like an alias to Target.
        /// </summary>
        public BswSchedulableEntity TargetAsBswSchedulableEntity
        {
            get
            {
                return Target as BswSchedulableEntity;
            }
            set
            {
                Target= value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Writes the content of current element as a XML fragment. You are not to call
        /// this method directly!
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter object.</param>
        public override void WriteAsXml( XmlWriter xmlWriter )
        {
            base.WriteAsXml( xmlWriter );

            // BASE and INDEX are optional and are omitted when null. DEST is always written.
            if ( Base != null )
            {
                xmlWriter.WriteStartAttribute( "BASE" );
                xmlWriter.WriteString( Base );
                xmlWriter.WriteEndAttribute();
            }

            if ( Index != null )
            {
                xmlWriter.WriteStartAttribute( "INDEX" );
                xmlWriter.WriteString( Index );
                xmlWriter.WriteEndAttribute();
            }

            xmlWriter.WriteStartAttribute( "DEST" );
            // Underscores become hyphens, for example BSW_INTERRUPT_ENTITY becomes
            // BSW-INTERRUPT-ENTITY. ReadFromXml reverses this exact mapping.
            xmlWriter.WriteString( Dest.ToString().Replace( "_", "-" ) );
            xmlWriter.WriteEndAttribute();


            // The path goes out as text only after all attributes, because XmlWriter rejects
            // attributes once content has been written.
            xmlWriter.WriteString( TargetPath );
        }

        /// <summary>
        /// Reads a XML fragment and restores the content of current element. You are not
        /// to call this method directly!
        /// </summary>
        /// <param name="xmlReader">The XmlReader object.</param>
        public override  void ReadFromXml( XmlReader xmlReader )
        {
            // Attributes are matched by local name in any order, and unknown attributes are
            // ignored.
            while ( xmlReader.MoveToNextAttribute() )
            {
                if ( xmlReader.LocalName == "S" )
                {
                    S= xmlReader.ReadContentAsString();
                }
                else if ( xmlReader.LocalName == "T" )
                {
                    T= xmlReader.ReadContentAsString();
                }
                else if ( xmlReader.LocalName == "BASE" )
                {
                    Base= xmlReader.ReadContentAsString();
                }
                else if ( xmlReader.LocalName == "INDEX" )
                {
                    Index= xmlReader.ReadContentAsString();
                }
                else if ( xmlReader.LocalName == "DEST" )
                {
                    // Enum.Parse is case-sensitive and throws ArgumentException when the token has
                    // no matching member.
                    Dest = (BswModuleEntitySubtypesEnum)Enum.Parse( typeof( BswModuleEntitySubtypesEnum ), xmlReader.ReadContentAsString().Replace( "-" , "_") );
                }
            }

            // The reader must step back from the attributes to the element before IsEmptyElement
            // reflects the element.
            xmlReader.MoveToElement();

            // A self-closing element leaves TargetPath untouched.
            if ( xmlReader.IsEmptyElement )
            {
                return;
            }

            xmlReader.Read();
            if ( xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement )
            {
                TargetPath= xmlReader.ReadContentAsString();
            }

            // On success the reader is left on the end element, and the caller moves past it.
            if ( xmlReader.NodeType != XmlNodeType.EndElement )
            {
                XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected." );
            }
        }

        #endregion

    }


}
