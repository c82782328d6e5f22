using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Auto-generated class which represents the type BSW-MODULE-ENTRY-OBJECT-REF for V4.0.3
    /// </summary>
    public class BswModuleEntryObjectRef
        : AutosarObjectRef
    {
        private BswModuleEntrySubtypesEnum _dest;

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public BswModuleEntryObjectRef()
        {
            // NOP
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public BswModuleEntryObjectRef( IAutosarObjectBase parent )
            : base( parent )
        {
            // NOP
        }
        #endregion

        #region Attributes
        /// <summary>
        /// This attribute describes which subtype of the BswModuleEntry fits to the referenced
        /// Target. Due to implementation restrictions the subtype is casted into a string
        /// with line replacement of type name.
        /// </summary>
        public BswModuleEntrySubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }
        #endregion

        #region Links
        /// <summary>
        /// This link can refer to subtypes based on the attribute Dest.
        /// </summary>
        public BswModuleEntry Target
        {
            get
            {
                // Target is returned only while Dest names this subtype, and otherwise it reads
                // back as null.
                if ( Dest == BswModuleEntrySubtypesEnum.BSW_MODULE_ENTRY )
                {
                    return TargetAsReferrable as BswModuleEntry;
                }
                return null;
            }
            set
            {
                // Dest is always set to the single subtype, even when value is null.
                this.TargetAsReferrable = value;
                Dest = BswModuleEntrySubtypesEnum.BSW_MODULE_ENTRY;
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
            // Underscores become hyphens, for example BSW_MODULE_ENTRY becomes BSW-MODULE-ENTRY.
            // ReadFromXml reverses this exact mapping.
            xmlWriter.WriteString( Dest.ToString().Replace( "_", "-" ) );
            xmlWriter.WriteEndAttribute();


            // The path text is written after every attribute, because XmlWriter rejects attributes
            // once content has begun.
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
                    // Enum.Parse is case-sensitive and throws ArgumentException for a token with
                    // no matching member.
                    Dest= (BswModuleEntrySubtypesEnum)Enum.Parse( typeof( BswModuleEntrySubtypesEnum ), xmlReader.ReadContentAsString().Replace( "-" , "_") );
                }
            }

            // The reader must step back from the attributes to the element before IsEmptyElement
            // reflects the element.
            xmlReader.MoveToElement();

            // A self-closing element leaves TargetPath unchanged.
            if ( xmlReader.IsEmptyElement )
            {
                return;
            }

            xmlReader.Read();
            if ( xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement )
            {
                TargetPath= xmlReader.ReadContentAsString();
            }

            // On success the reader is left on the end element, and the caller advances past it.
            if ( xmlReader.NodeType != XmlNodeType.EndElement )
            {
                XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected." );
            }
        }

        #endregion

    }


}
