/*
 * Models a referrable documentation entry with a single-language long name, several text fields, a
 * date and a URL, and moves it to and from XML. Only Date is checked on assignment, while Number,
 * State, Publisher and Position store any string as given. WriteAsXml and ReadFromXml use the same
 * element order, and ReadFromXml reads only the S and T attributes. AcceptVisitor reaches
 * LongName1 and Url only.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	public class Xdoc : AutosarReferrableObject, IXdoc, ISingleLanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// Written as the LONG-NAME-1 element, which ReadFromXml expects right after SHORT-NAME.
		/// </summary>
		private SingleLanguageLongName _longName1;
		private string _number;
		private string _state;
		/// <summary>
		/// Holds text that passed CheckDateFacets; null keeps DATE out of the output.
		/// </summary>
		private string _date;
		private string _publisher;
		private Url _url;
		private string _position;

		public Xdoc() { }
		public Xdoc(IAutosarObjectBase parent) : base(parent) { }

		public SingleLanguageLongName LongName1
		{
			get { return _longName1; }
			// A new name gets this object as its parent; assigning null clears only the field.
			set
			{
				_longName1 = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		public string Number
		{
			get { return _number; }
			set
			{
				// No check on this field: any string, null included, is stored as given, and the
				// same holds for State, Publisher and Position.
				_number = value;
			}
		}

		public string State
		{
			get { return _state; }
			set
			{
				_state = value;
			}
		}

		public string Date
		{
			get { return _date; }
			set
			{
				// The only text field with a check: a rejected value throws
				// AutosarArgumentOutOfRangeException with this element's path and leaves the old
				// date in place.
				if (!DomainClassHelpers.CheckDateFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".Date is invalid or out of range.");
				}
				_date = value;
			}
		}

		public string Publisher
		{
			get { return _publisher; }
			set
			{
				_publisher = value;
			}
		}

		public Url Url
		{
			get { return _url; }
			set
			{
				_url = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		public string Position
		{
			get { return _position; }
			set
			{
				_position = value;
			}
		}
		
		/// <summary>
		/// Replaces any existing long name with a fresh one, parented through the setter.
		/// </summary>
		public SingleLanguageLongName AddNewLongName1()
		{
			this.LongName1 = new SingleLanguageLongName();
			return this.LongName1;
		}

		public Url AddNewUrl()
		{
			this.Url = new Url();
			return this.Url;
		}
		
		/// <summary>
		/// Visits itself, then one level deeper visits LongName1 and Url if they are present and
		/// the level stays below MaxLevel, then gives the caller back its level.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit<Xdoc>(this);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName1 != null) {
				this.LongName1.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Url != null) {
				this.Url.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}
		
		/// <summary>
		/// After the base content, fields are written in the order ReadFromXml expects, and each
		/// text field is left out when its backing field is null.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (this.LongName1 != null) {
				xmlWriter.WriteStartElement("LONG-NAME-1", XmlFormatHelpers.NamespaceUrl);
				this.LongName1.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this._number != null) {
				xmlWriter.WriteStartElement("NUMBER", XmlFormatHelpers.NamespaceUrl);					
				xmlWriter.WriteString(this.Number);
				xmlWriter.WriteEndElement();
			}
			if (this._state != null) {
				xmlWriter.WriteStartElement("STATE", XmlFormatHelpers.NamespaceUrl);					
				xmlWriter.WriteString(this.State);
				xmlWriter.WriteEndElement();
			}
			if (this._date != null) {
				xmlWriter.WriteStartElement("DATE", XmlFormatHelpers.NamespaceUrl);					
				xmlWriter.WriteString(this.Date);
				xmlWriter.WriteEndElement();
			}
			if (this._publisher != null) {
				xmlWriter.WriteStartElement("PUBLISHER", XmlFormatHelpers.NamespaceUrl);					
				xmlWriter.WriteString(this.Publisher);
				xmlWriter.WriteEndElement();
			}
			if (this.Url != null) {
				xmlWriter.WriteStartElement("URL", XmlFormatHelpers.NamespaceUrl);
				this.Url.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this._position != null) {
				xmlWriter.WriteStartElement("POSITION", XmlFormatHelpers.NamespaceUrl);					
				xmlWriter.WriteString(this.Position);
				xmlWriter.WriteEndElement();
			}
		}
		
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only S and T are taken; any other attribute, UUID included, is ignored.
			while (xmlReader.MoveToNextAttribute()) {
				switch (xmlReader.LocalName) {
					case "S":
						this.S = xmlReader.ReadContentAsString();
						break;
					case "T":
						this.T = xmlReader.ReadContentAsString();
						break;
				}
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement) {
				return;
			}
			
			// Steps to the first child; the blocks that follow accept each element at most once
			// and only in this order.
			xmlReader.Read();
			// 1. ShortName
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();	// read XmlNodeType.Text
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {	// For an empty value	
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// 2. LongName1
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME-1") {
				this.LongName1 = new SingleLanguageLongName();
				this.LongName1.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// 3. Number
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMBER") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();	// read XmlNodeType.Text
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {	// For an empty value	
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Number = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// 4. State
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();	// read XmlNodeType.Text
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {	// For an empty value	
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.State = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// 5. Date
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATE") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();	// read XmlNodeType.Text
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {	// For an empty value	
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// The Date setter runs here too, so a date in the file that fails
					// CheckDateFacets throws while reading.
					this.Date = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// 6. Publisher
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PUBLISHER") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();	// read XmlNodeType.Text
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {	// For an empty value	
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Publisher = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// 7. Url
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "URL") {
				// The new Url is assigned before it reads its content, so its parent is already
				// set.
				this.Url = new Url();
				this.Url.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// 8. Position
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSITION") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();	// read XmlNodeType.Text
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {	// For an empty value	
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Position = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// The reader must end on this element's closing tag; a repeated, misplaced or unknown
			// child is reported through HandleXmlFormatError.
			if (xmlReader.NodeType != XmlNodeType.EndElement) {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
