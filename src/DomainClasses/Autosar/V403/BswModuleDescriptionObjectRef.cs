using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Auto-generated class which represents the type BSW-MODULE-DESCRIPTION-OBJECT-REF for V4.0.3
    /// </summary>
    public class BswModuleDescriptionObjectRef
        : AutosarObjectRef
    {
        private BswModuleDescriptionSubtypesEnum _dest;

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public BswModuleDescriptionObjectRef()
        {
            // NOP
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public BswModuleDescriptionObjectRef( IAutosarObjectBase parent )
            : base( parent )
        {
            // NOP
        }
        #endregion

        #region Attributes
        /// <summary>
        /// This attribute describes which subtype of the BswModuleDescription fits to the
        /// referenced Target. Due to implementation restrictions the subtype is casted
        /// into a string with line replacement of type name.
        /// </summary>
        public BswModuleDescriptionSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }
        #endregion

        #region Links
        /// <summary>
        /// This link can refer to subtypes based on the attribute Dest.
        /// </summary>
        public BswModuleDescription Target
        {
            get
            {
                // Target is returned only while Dest names this subtype, so a referrable stored
                // under any other Dest value reads back as null.
                if ( Dest == BswModuleDescriptionSubtypesEnum.BSW_MODULE_DESCRIPTION )
                {
                    return TargetAsReferrable as BswModuleDescription;
                }
                return null;
            }
            set
            {
                // Dest is always set to the single subtype, even when value is null, so the getter
                // and the written DEST attribute stay in step with the setter.
                this.TargetAsReferrable = value;
                Dest = BswModuleDescriptionSubtypesEnum.BSW_MODULE_DESCRIPTION;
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
            // The enum name becomes the XML token by turning underscores into hyphens, for example
            // BSW_MODULE_DESCRIPTION becomes BSW-MODULE-DESCRIPTION. ReadFromXml reverses this
            // exact mapping.
            xmlWriter.WriteString( Dest.ToString().Replace( "_", "-" ) );
            xmlWriter.WriteEndAttribute();


            // The path is written as element text after every attribute, because XmlWriter accepts
            // no attributes once content has started.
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
            // skipped without error.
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
                    // Enum.Parse is case-sensitive and throws ArgumentException for a token with
                    // no matching member.
                    Dest= (BswModuleDescriptionSubtypesEnum)Enum.Parse( typeof( BswModuleDescriptionSubtypesEnum ), xmlReader.ReadContentAsString().Replace( "-" , "_") );
                }
            }

            // The reader must return from the last attribute to the element before IsEmptyElement
            // gives the element's own state.
            xmlReader.MoveToElement();

            // A self-closing element leaves TargetPath unchanged.
            if ( xmlReader.IsEmptyElement )
            {
                return;
            }

            xmlReader.Read();
            if ( xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement )
            {
                // ReadContentAsString consumes the text and stops on the following node, which is
                // expected to be the end element.
                TargetPath= xmlReader.ReadContentAsString();
            }

            // On success the reader is left on the end element, and advancing past it is the
            // caller's job.
            if ( xmlReader.NodeType != XmlNodeType.EndElement )
            {
                XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected." );
            }
        }

        #endregion

    }


}
