/*
 * Reference to an application array element that carries a DEST kind next to the inherited path,
 * BASE and INDEX. Target returns the resolved element only when Dest names that kind, and setting
 * Target fixes Dest to it. The reference is stored as one XML element: its attributes hold BASE,
 * INDEX and DEST, and its text holds the target path.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	#region Class ApplicationArrayElementObjectRef

  /// <summary>Implementation of the AUTOSAR reference element 
  /// ApplicationArrayElementObjectRef.</summary>
  public class ApplicationArrayElementObjectRef :
		AutosarObjectRef
	{
		/// <summary>
		/// The kind of element referenced; the Target getter checks it before returning anything.
		/// </summary>
		private ApplicationArrayElementSubtypesEnum _dest;

    /// <summary>Default constructor.</summary>
    public ApplicationArrayElementObjectRef()
		{
		}
	
    /// <summary>
    /// Constructor with parameter parent.
    /// </summary>
    /// <param name="parent">The parent of this element in the object reference 
    ///                      tree.
    /// </param>
    public ApplicationArrayElementObjectRef( IAutosarObjectBase parent ) :
      base( parent )
    {
		}

		#region Properties

    /// <inheritdoc cref="IApplicationArrayElementObjectRef.Dest" />
    public ApplicationArrayElementSubtypesEnum Dest { get { return _dest; } set { _dest = value; } }
    /// <inheritdoc cref="IApplicationArrayElementObjectRef.Target" />
    [System.ComponentModel.Browsable( false )]
		public ApplicationArrayElement Target
		{
			get
			{ 
				// A reference read with another DEST yields null even if its path resolves.
				if ( Dest == ApplicationArrayElementSubtypesEnum.APPLICATION_ARRAY_ELEMENT )
          return TargetAsReferrable as ApplicationArrayElement; 
        return null;
			}
			set
			{
				// Setting null keeps the old path through the TargetAsReferrable setter, and Dest
				// is still set.
				TargetAsReferrable = value;
				Dest = ApplicationArrayElementSubtypesEnum.APPLICATION_ARRAY_ELEMENT; 
			}
		}
		#endregion

    #region XmlFormat

    /// <inheritdoc cref="AutosarObject.WriteAsXml" />
    public override void WriteAsXml(
      System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAsXml( xmlWriter );
      // BASE and INDEX are written only when set, while DEST is always written.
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
			// Member names are mapped to XML by replacing '_' with '-', and ReadFromXml reverses
			// this.
			xmlWriter.WriteString( Dest.ToString().Replace( "_", "-" ) );
			xmlWriter.WriteEndAttribute();
			// The text comes after all attributes, as XmlWriter requires. It may be relative to
			// the base package, because the TargetPath getter strips that prefix.
			xmlWriter.WriteString( TargetPath );
		}

    /// <inheritdoc cref="AutosarObject.ReadFromXml" />
    public override void ReadFromXml(
      System.Xml.XmlReader xmlReader)
    {
			// Reads the S, T, BASE, INDEX and DEST attributes and skips any others; an unknown
			// DEST value makes Enum.Parse throw.
			while ( xmlReader.MoveToNextAttribute() )
			{
				if ( xmlReader.LocalName == "S" )
					S = xmlReader.ReadContentAsString();
				else if ( xmlReader.LocalName == "T" )
					T = xmlReader.ReadContentAsString();
				else if ( xmlReader.LocalName == "BASE" )
					Base = xmlReader.ReadContentAsString();
				else if ( xmlReader.LocalName == "INDEX" )
					Index = xmlReader.ReadContentAsString();
        else if ( xmlReader.LocalName == "DEST" )
          Dest = (ApplicationArrayElementSubtypesEnum)Enum.Parse( typeof( ApplicationArrayElementSubtypesEnum ), xmlReader.ReadContentAsString().Replace( "-", "_" ) );
			}
			xmlReader.MoveToElement();
			if ( xmlReader.IsEmptyElement )
				return;
			xmlReader.Read();
			// Assigning the text through TargetPath drops any cached target, so resolution uses
			// the path just read.
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Text && ! xmlReader.IsEmptyElement )
			{
				TargetPath = xmlReader.ReadContentAsString();
			}
			// ReadContentAsString leaves the reader on the end tag, and an element with no text
			// reaches the end tag directly.
			if ( xmlReader.NodeType != System.Xml.XmlNodeType.EndElement )
				XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected." );
		}

    #endregion
  }

	#endregion
}
