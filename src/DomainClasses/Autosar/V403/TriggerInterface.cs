/*
 * Models a trigger interface: an identifiable object with an optional variation point, short-name
 * pattern, service flag and service kind, plus a list of triggers that is created on first use.
 * ReadFromXml reads the child elements in one fixed order, each of them optional, and reports a
 * format error through XmlFormatHelpers if anything other than the closing tag is left. WriteAsXml
 * writes the inherited content first and then its own elements in that same order. AcceptVisitor
 * visits this object and then each present member one level deeper, as long as the visitor's
 * maximum level has not been reached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Represents the ITriggerInterface.
	/// </summary>
	public class TriggerInterface : AutosarIdentifiableObject, ITriggerInterface, IArPackage_Element
	{
		#region Fields
		private VariationPoint _variationPoint;
		private string _shortNamePattern;
		/// <summary>
		/// Kept as a string and checked by the IsService setter; null means unset, and then
		/// IS-SERVICE is not written.
		/// </summary>
		private string _isService;
		/// <summary>
		/// Only meaningful while _hasServiceKind is true; the ServiceKind getter refuses to return
		/// it otherwise.
		/// </summary>
		private ServiceProviderEnum _serviceKind; 
		private bool _hasServiceKind;
		/// <summary>
		/// Stays null until Triggers is first read, and then holds a TriggerCollection whose parent
		/// is this object.
		/// </summary>
		private ITriggerCollection _triggers;
		#endregion

		#region Constructor.
		public TriggerInterface()
		{}

		public TriggerInterface(IAutosarObjectBase parent) 
			: base(parent)
		{}

		public TriggerInterface(string shortName) 
			: base(shortName)
		{}
		#endregion

		#region Properties.
		/// <summary>
		/// Element which has not been classified as Variation Point.
		/// </summary>
		public VariationPoint VariationPoint
		{
			get { return _variationPoint;}
			// Besides storing the value, the setter makes this object the parent of the new
			// variation point; assigning null just clears the field.
			set
			{
				_variationPoint= value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Defines variation points for short names via regular expression.
		/// </summary>
		public string ShortNamePattern
		{
			get { return _shortNamePattern;}
			set
			{
				_shortNamePattern = value;
			}
		}

		/// <summary>
		/// Flag which describes if it is a service port interface or not.
		/// </summary>
		public string IsService
		{
			get { return _isService;}
			set
			{
				// The check runs before the field is assigned, so a rejected value throws and
				// leaves the previous value in place.
				if(!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".IsService is invalid or out of range.");
				}
				_isService = value;
			}
		}

		/// <summary>
		/// Defines for service port interfaces whether this port interface defines a service client or service server.
		/// </summary>
		public ServiceProviderEnum ServiceKind
		{
			get
			{
				// An optional value with no "unset" state of its own, so reading it before any
				// assignment throws instead of returning the enum default.
				if (!this.HasServiceKind)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TriggerInterface.ServiceKind' failed. A value must be assigned first.");
				return _serviceKind;
			}
			set
			{
				_serviceKind = value;
				// Any assignment, including the enum's default member, marks the kind as present,
				// so it will be written to XML.
				this.HasServiceKind = true;
			}
		}

		/// <summary>
		/// Setting this to false hides the stored kind from the getter and from WriteAsXml without
		/// resetting _serviceKind.
		/// </summary>
		public bool HasServiceKind
		{
			get { return _hasServiceKind;}
			set
			{
				_hasServiceKind = value;
			}
		}

		/// <summary>
		/// Never returns null, so callers and the code below can use Count directly; the first read
		/// allocates an empty collection.
		/// </summary>
		public ITriggerCollection Triggers
		{
			get
			{
				if (_triggers == null)
				{
					_triggers = new TriggerCollection(this);
				}
				return _triggers;
			}
		}
        #endregion

		#region override Indexer
        /// <summary>
        /// override implementation
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Name lookups search only the triggers; the TriggerCollection getter returns the
                // first trigger whose ShortName matches, or null if none does.
                return Triggers[shortName];
            }
        }
        #endregion

		#region Parent Methods.
		/// <summary>
		/// Replaces any existing variation point, and goes through the property setter so the new
		/// one gets this object as its parent.
		/// </summary>
		public VariationPoint AddNewVariationPoint()
		{
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
		#endregion

		#region Visitor methods.
		/// <summary>
		/// The level is raised before the members are checked, so with MaxLevel 1 and CurrentLevel
		/// 0 the level becomes 1, 1 &lt; 1 fails, and only this object is visited; the level is
		/// lowered again at the end.
		/// </summary>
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
				if (this.LongName != null)
					this.LongName.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.Desc != null)
					this.Desc.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.AdminData != null)
					this.AdminData.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.Introduction != null)
					this.Introduction.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.Annotations.Count > 0)
					this.Annotations.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
					this.VariationPoint.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				// Reading Triggers here creates the empty collection if there is none; empty lists
				// are not visited.
				if (this.Triggers.Count > 0)
					this.Triggers.AcceptVisitor(visitor);
			}

			/* down count of visited levels */
			visitor.CurrentLevel--;
		}
		#endregion

		#region Xml format methods.
		/// <summary>
		/// Writes only the inner content; the caller opens and closes the enclosing element, just
		/// as this method does for each TRIGGER below.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Tests the field for null, so an empty string is still written as an empty element.
			if (this._shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			if (this._isService != null)
			{
				xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.IsService);
				xmlWriter.WriteEndElement();
			}
			if (this.HasServiceKind)
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.NamespaceUrl);
				// Underscores in the enum member name become hyphens in the XML; ReadFromXml
				// reverses this before parsing.
				xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			// TRIGGERS is left out completely when the list is empty, and each trigger's content
			// goes inside its own TRIGGER element.
			if (this.Triggers.Count > 0)
			{
				xmlWriter.WriteStartElement("TRIGGERS", XmlFormatHelpers.NamespaceUrl);
				IEnumerator listEnumerator = this.Triggers.GetEnumerator();
				while (listEnumerator.MoveNext())
				{
					xmlWriter.WriteStartElement("TRIGGER", XmlFormatHelpers.NamespaceUrl);
					((Trigger)listEnumerator.Current).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader to be on this object's start tag, and leaves it on the matching end
		/// tag, or on the start tag itself when the element is empty. Of the attributes, only S, T
		/// and UUID are kept.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
					this.S = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "T")
					this.T = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "UUID")
					this.Uuid = xmlReader.ReadContentAsString();
			}

			// Moves back from the attributes to the element, so that IsEmptyElement describes the
			// element itself.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			// Steps to the first child. Each block below reads one element and then calls Read to
			// move past its end tag. An element that appears out of order matches none of the
			// later tests and ends up at the final end-tag check.
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				// An empty SHORT-NAME leaves ShortName unchanged; the Read after the block skips
				// it either way.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						// Each entry is created with this object as its parent and added to the
						// list before its content is read.
						Annotation currentListEntry = new Annotation(this);
						Annotations.Add(currentListEntry);
						currentListEntry.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// When the loop stops, only the closing ANNOTATIONS tag is allowed; any other
					// element in the list is reported.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.IsService = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Restores the underscores that WriteAsXml turned into hyphens; Enum.Parse
					// throws for a name that has no enum member, and the setter marks the kind as
					// present.
					this.ServiceKind = (ServiceProviderEnum)Enum.Parse(typeof(ServiceProviderEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGERS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER")
					{
						// Same pattern as the annotations: create with this object as parent, add,
						// then read, so the trigger is already in the collection while its content
						// is parsed.
						Trigger currentListEntry = new Trigger(this);
						this.Triggers.Add(currentListEntry);
						currentListEntry.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TRIGGERS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRIGGERS'.");
					}
				}
				xmlReader.Read();
			}
			/* not an empty element, but read checked for already */
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				// Anything other than the closing tag here means an unknown element, or one out of
				// order, is still left.
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
	}
}
