using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents the generated General C# class for the AutosarEntity TtcanClusterObjectRef. 
  /// <para xml:space="preserve"><b>Package</b>: AUTOSAR::XML_Model</para>
  /// </summary>
	public class TtcanClusterObjectRef : AutosarObjectRef
  {
		//generate property implementations
		#region Implementation of Properties


    private TtcanClusterSubtypesEnum _dest;

		#endregion

		/// <summary>
		/// Initializes a new instance of the TtcanClusterObjectRef class without any parent (standalone element).
		/// <para xml:space="preserve">Note that standalone elements are rarely used within AUTOSAR.</para>
		/// </summary>
		public TtcanClusterObjectRef()
			: base()
		{
		} // End constructor TtcanClusterObjectRef()

   
	  /// <summary>
	  /// Initializes a new instance of the TtcanClusterObjectRef class 
		/// with the supplied parent element.
	  /// </summary>
	  /// <param name="parent">Parent of this element</param>
		public TtcanClusterObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}




    /// <summary>
    /// Getter for the Dest property.
    /// </summary>
		[AutosarRole("dest")]
    public TtcanClusterSubtypesEnum Dest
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
		/// Gets of sets the referenced object within the referenced package.
		/// </summary>
		public TtcanCluster Target
		{
			get
			{
				// Returns null unless Dest names a cluster, or when the resolved target is not a
				// TtcanCluster.
				if (Dest == TtcanClusterSubtypesEnum.TTCAN_CLUSTER)
				{
					return TargetAsReferrable as TtcanCluster;
				}
				return null;
			}
			set
			{
				// Assigning a target also forces Dest, keeping the DEST attribute consistent with
				// the referenced type.
				TargetAsReferrable = value;
				Dest = TtcanClusterSubtypesEnum.TTCAN_CLUSTER;
			}
		} // End property Target





    #region IXmlFormat Member

    /// <summary>
    /// Write XML data using specified XmlTextWriter.
    /// </summary>
    /// <param name="xmlWriter">The specified XmlTextWriter.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      // Attributes must be written before any text content, so TargetPath comes last.
      if (Base != null) 
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString(Base);
        xmlWriter.WriteEndAttribute();
      } // end if

      if (Index != null) 
      {
        xmlWriter.WriteStartAttribute("INDEX");
        xmlWriter.WriteString(Index);
        xmlWriter.WriteEndAttribute();
      } // end if

      xmlWriter.WriteStartAttribute("DEST");
      // Enum member names use underscores where the XML uses hyphens; for example TTCAN_CLUSTER is
      // written as TTCAN-CLUSTER.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      xmlWriter.WriteString(TargetPath);
    }

    /// <summary>
    /// Read XML data using specified XmlTextReader.
    /// </summary>
    /// <param name="xmlReader">The specified XmlTextReader.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      //read attributes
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
          // Reverses the write mapping; an unknown DEST value throws from Enum.Parse.
          Dest = (TtcanClusterSubtypesEnum)Enum.Parse(typeof(TtcanClusterSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
      }

      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      //read below element
      xmlReader.Read();
			// An element with an open and close tag but no text leaves TargetPath unchanged.
			if ((xmlReader.NodeType == XmlNodeType.Text) && 
				  (!xmlReader.IsEmptyElement))
			{
				TargetPath = xmlReader.ReadContentAsString();
			}

      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }; // End class TtcanClusterObjectRef

} // End namespace torneTec.DomainClasses.Autosar.V403
