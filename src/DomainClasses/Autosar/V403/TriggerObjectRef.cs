/*
 * Models a reference to a trigger: DEST, BASE and INDEX are attributes, and the element's text is
 * the target path. The Target property resolves the reference only when Dest is TRIGGER, and
 * assigning it sets Dest to TRIGGER.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Represents a reference to subtypes of ITrigger.
    /// </summary>
    public class TriggerObjectRef : AutosarObjectRef
	{
        #region Fields
		private TriggerSubtypesEnum _dest;
		#endregion
		
		#region Constructor.
		public TriggerObjectRef()
		{}

		public TriggerObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{}
        #endregion

        #region Properties.
		/// <summary>
		/// Holds the enum's default member until it is assigned or read from the DEST attribute.
		/// </summary>
		public TriggerSubtypesEnum Dest 
		{
			get { return _dest;}
			set
			{
				_dest = value;
			}
		}

        public Trigger Target
        {
            get
            {
                // Returns the resolved object only when Dest is TRIGGER, and null for any other
                // Dest; the "as" cast also gives null if the resolved object is not a Trigger.
                switch ( this.Dest )
                {
                    case TriggerSubtypesEnum.TRIGGER:
                        return this.TargetAsReferrable as Trigger;
                    default:
                        return null;
                }
            }
            set
            {
                // Setting a target, even null, always sets Dest to TRIGGER.
                this.TargetAsReferrable = value; 
				this.Dest = TriggerSubtypesEnum.TRIGGER;
            }
        }
        #endregion
    
        #region Xml Format.
		/// <summary>
		/// All attributes are written before the text, since XmlWriter accepts attributes only
		/// before content.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if(Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }
			if(Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }
 
            // DEST is always written, using the enum name unchanged, with no hyphen conversion.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString());
			xmlWriter.WriteEndAttribute();

            // The target path is the element's text; TriggerMapping calls this method only when
            // the path is not empty.
            xmlWriter.WriteString(TargetPath);
        }

		public override void ReadFromXml(XmlReader xmlReader)
		{
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "BASE")
				{
					this.Base = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "INDEX")
				{
					this.Index = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "DEST")
					this.Dest = (TriggerSubtypesEnum)Enum.Parse(typeof(TriggerSubtypesEnum), xmlReader.ReadContentAsString());
			}

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            // IsEmptyElement is false on a text node, so the test comes down to whether text is
            // present; after ReadContentAsString the reader sits on the end tag.
            if (xmlReader.NodeType == XmlNodeType.Text && ! xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            /* not an empty element, but read checked for already */
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
		}
        #endregion
    }
}
