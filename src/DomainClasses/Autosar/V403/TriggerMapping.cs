using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Represents the ITriggerMapping.
	/// </summary>
	public class TriggerMapping : AutosarObject, ITriggerMapping
	{
		#region Fields
		/// <summary>
		/// Both refs are created lazily by their getters, so the null checks in the visitor and
		/// writer never see null.
		/// </summary>
		private TriggerObjectRef _firstTriggerRef;
		private TriggerObjectRef _secondTriggerRef;
		#endregion

		#region Constructor.
		public TriggerMapping()
		{}

		public TriggerMapping(IAutosarObjectBase parent) 
			: base(parent)
		{}
		#endregion

		#region Properties.
		/// <summary>
		/// Reference to the first trigger.
		/// </summary>
		public TriggerObjectRef FirstTriggerRef 
		{
			get
			{
				if(_firstTriggerRef == null)
				{
					_firstTriggerRef = new TriggerObjectRef(this);
				}
				return _firstTriggerRef;
			}
		}

		/// <summary>
		/// Reference to the second trigger.
		/// </summary>
		public TriggerObjectRef SecondTriggerRef 
		{
			get
			{
				if(_secondTriggerRef == null)
				{
					_secondTriggerRef = new TriggerObjectRef(this);
				}
				return _secondTriggerRef;
			}
		}
        #endregion

		#region Visitor methods.
		public override void AcceptVisitor(IVisitor visitor)
		{
			/* visit element itself */
			visitor.Visit(this);

			/* up count of visited levels */
			visitor.CurrentLevel++;

			/* then visit contained members */
			/* visit contained members, check for almost max level */
			/* that a sub method won't be visited anymore and */
			/* everything else like objects could be deleted */
			/* before to be checked for null */
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				// FirstTriggerRef is never null here because the getter creates it; the visit may
				// therefore reach an empty reference.
				if (this.FirstTriggerRef != null)
					this.FirstTriggerRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.SecondTriggerRef != null)
					this.SecondTriggerRef.AcceptVisitor(visitor);
			}

			/* down count of visited levels */
			visitor.CurrentLevel--;
		}
		#endregion

		#region Xml format methods.
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			// A reference with no target path is left out, so a ref that was created but never set
			// writes nothing.
			if(this.FirstTriggerRef != null && ! string.IsNullOrEmpty(this.FirstTriggerRef.TargetPath))
			{
				xmlWriter.WriteStartElement("FIRST-TRIGGER-REF", XmlFormatHelpers.NamespaceUrl);
				this.FirstTriggerRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if(this.SecondTriggerRef != null && ! string.IsNullOrEmpty(this.SecondTriggerRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SECOND-TRIGGER-REF", XmlFormatHelpers.NamespaceUrl);
				this.SecondTriggerRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadFromXml(XmlReader xmlReader)
		{
			// A mapping has no UUID attribute; only S and T are kept.
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
					this.S = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "T")
					this.T = xmlReader.ReadContentAsString();
			}

			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIRST-TRIGGER-REF")
			{
				// Reads into the lazily created ref, which already has this mapping as parent.
				this.FirstTriggerRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECOND-TRIGGER-REF")
			{
				this.SecondTriggerRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			/* not an empty element, but read checked for already */
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				// Anything other than the closing tag after the two refs is a format error.
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
	}
}
