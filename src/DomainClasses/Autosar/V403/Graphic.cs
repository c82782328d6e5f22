/*
 * Holds the settings of a graphic and converts them to and from XML. Most values become attributes
 * of the element. The short label, category, revision labels and domain become child elements, in
 * that fixed order. The three fit values and the notation are optional enums, each paired with a
 * flag that records whether a value was assigned: their getters throw until it is, and the writer
 * emits them only while the flag is set. Text values are kept as plain strings and are left out of
 * the output while null. ReadFromXml accepts the same attribute names and the same child order
 * that WriteAsXml produces, and translates fit values between hyphen and underscore spelling.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using System.Collections.Generic;
   using System.Xml;

   using torneTec.DomainClasses.Autosar.Foundation;

   public class Graphic : AutosarObject, IGraphic 
   {
      #region Fields

      /// <summary>
      /// The string-valued size, scale, filename and generator settings are stored exactly as
      /// given. Nothing parses or range-checks them, and a null value means the matching attribute
      /// is left out when writing.
      /// </summary>
      private string _editHeight;

      private string _editWidth;

      /// <summary>
      /// The value and its flag travel together: the Editfit setter fills the value and raises the
      /// flag. The flag alone decides whether the getter answers and whether EDITFIT is written.
      /// </summary>
      private GraphicFitEnum _editfit;
      private bool _hasEditfit;

      private string _editscale;

      private string _filename;

      /// <summary>
      /// Same value-plus-flag pairing as the edit fit, serving the FIT attribute.
      /// </summary>
      private GraphicFitEnum _fit;
      private bool _hasFit;

      private string _generator;
      
      private string _height;

      /// <summary>
      /// Same pairing, serving the HTML-FIT attribute.
      /// </summary>
      private GraphicFitEnum _htmlFit;
      private bool _hasHtmlFit;
      
      private string _htmlHeight;
      
      private string _htmlScale;
      
      private string _htmlWidth;

      /// <summary>
      /// Same pairing for NOTATION, but with its own enum type and no hyphen translation when read
      /// or written.
      /// </summary>
      private GraphicNotationEnum _notation;
      private bool _hasNotation;
      
      private string _scale;
      
      private string _width;
      
      private string _shortLabel;
      
      private string _category;

      /// <summary>
      /// Created on first access through RevisionLabels, so it stays null until the list is first
      /// read.
      /// </summary>
      private IList<string> _revisionLabels;

      private string _domain;

      #endregion

      #region Construction

      /// <summary>
      /// Initializes a new instance of the <see cref="Graphic"/> class.
      /// </summary>
      public Graphic()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="Graphic"/> class.
      /// </summary>
      /// <param name="parent">The parent element.</param>
      public Graphic(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #endregion

      #region Properties

      public string EditHeight
      {
         get
         {
            return _editHeight;
         }

         set
         {
            _editHeight = value;
         }
      }

      public string EditWidth
      {
         get
         {
            return _editWidth;
         }

         set
         {
            _editWidth = value;
         }
      }

      /// <summary>
      /// Reading before any value is assigned throws AutosarPropertyValueNotSetException instead of
      /// returning the enum's default, so check HasEditfit first.
      /// </summary>
      public GraphicFitEnum Editfit
      {
         get
         {
            if (!this.HasEditfit)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'Graphic.Editfit' failed. A value must be assigned first.");
            }

            return _editfit;
         }

         set
         {
            _editfit = value;
            // Raising the flag here is what makes the new value visible to the getter and to
            // WriteAsXml.
            this.HasEditfit = true;
         }
      }
      
      /// <summary>
      /// The public setter lets a caller withdraw the value. Setting it false keeps the stored enum
      /// but makes the getter throw and the writer skip EDITFIT. Setting it true without assigning
      /// exposes whatever enum value is stored, which is the type's default if none was set.
      /// </summary>
      public bool HasEditfit
      {
         get
         {
            return _hasEditfit;
         }

         set
         {
            _hasEditfit = value;
         }
      }
      
      public string Editscale
      {
         get
         {
            return _editscale;
         }

         set
         {
            _editscale = value;
         }
      }

      public string Filename
      {
         get
         {
            return _filename;
         }

         set
         {
            _filename = value;
         }
      }

      public GraphicFitEnum Fit
      {
         get
         {
            // Same guard as Editfit: check HasFit before reading.
            if (!this.HasFit)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'Graphic.Fit' failed. A value must be assigned first.");
            }

            return _fit;
         }

         set
         {
            _fit = value;
            this.HasFit = true;
         }
      }
      
      public bool HasFit
      {
         get
         {
            return _hasFit;
         }

         set
         {
            _hasFit = value;
         }
      }
      
      public string Generator
      {
         get
         {
            return _generator;
         }

         set
         {
            _generator = value;
         }
      }

      public string Height
      {
         get
         {
            return _height;
         }

         set
         {
            _height = value;
         }
      }

      public GraphicFitEnum HtmlFit
      {
         get
         {
            if (!this.HasHtmlFit)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'Graphic.HtmlFit' failed. A value must be assigned first.");
            }

            return _htmlFit;
         }

         set
         {
            _htmlFit = value;
            this.HasHtmlFit = true;
         }
      }
      
      public bool HasHtmlFit
      {
         get
         {
            return _hasHtmlFit;
         }

         set
         {
            _hasHtmlFit = value;
         }
      }
      
      public string HtmlHeight
      {
         get
         {
            return _htmlHeight;
         }

         set
         {
            _htmlHeight = value;
         }
      }

      public string HtmlScale
      {
         get
         {
            return _htmlScale;
         }

         set
         {
            _htmlScale = value;
         }
      }

      public string HtmlWidth
      {
         get
         {
            return _htmlWidth;
         }

         set
         {
            _htmlWidth = value;
         }
      }

      public GraphicNotationEnum Notation
      {
         get
         {
            if (!this.HasNotation)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'Graphic.Notation' failed. A value must be assigned first.");
            }

            return _notation;
         }

         set
         {
            _notation = value;
            this.HasNotation = true;
         }
      }
      
      public bool HasNotation
      {
         get
         {
            return _hasNotation;
         }

         set
         {
            _hasNotation = value;
         }
      }
      
      public string Scale
      {
         get
         {
            return _scale;
         }

         set
         {
            _scale = value;
         }
      }

      public string Width
      {
         get
         {
            return _width;
         }

         set
         {
            _width = value;
         }
      }

      public string ShortLabel
      {
         get
         {
            return _shortLabel;
         }

         set
         {
            _shortLabel = value;
         }
      }

      public string Category
      {
         get
         {
            return _category;
         }

         set
         {
            _category = value;
         }
      }

      /// <summary>
      /// Never returns null, because an empty list is created on first read. Callers add labels
      /// straight into it, and the writer can test Count without a null check.
      /// </summary>
      public IList<string> RevisionLabels
      {
         get
         {
            if (_revisionLabels == null)
            {
               _revisionLabels = new List<string>();
            }

            return _revisionLabels;
         }
      }

      public string Domain
      {
         get
         {
            return _domain;
         }

         set
         {
            _domain = value;
         }
      }
      #endregion

      #region Methods

      #region Writing XML

      /// <summary>
      /// Writes the object as XML 
      /// </summary>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // Base output comes first. The attributes below follow in a fixed order, each only when
         // its value is set or flagged.
         base.WriteAsXml(xmlWriter);

         if (this.EditHeight != null)
         {
            xmlWriter.WriteStartAttribute("EDIT-HEIGHT");
            xmlWriter.WriteString(this.EditHeight);
            xmlWriter.WriteEndAttribute();
         }

         if (this.EditWidth != null)
         {
            xmlWriter.WriteStartAttribute("EDIT-WIDTH");
            xmlWriter.WriteString(this.EditWidth);
            xmlWriter.WriteEndAttribute();
         }

         if (this.HasEditfit)
         {
            xmlWriter.WriteStartAttribute("EDITFIT");
            // Enum member names cannot contain hyphens, so underscores in the member name are
            // turned into hyphens for the XML value. For example, a member named X_Y would be
            // written as X-Y. ReadFromXml applies the reverse replacement.
            xmlWriter.WriteString(this.Editfit.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         }

         if (this.Editscale != null)
         {
            xmlWriter.WriteStartAttribute("EDITSCALE");
            xmlWriter.WriteString(this.Editscale);
            xmlWriter.WriteEndAttribute();
         }

         if (this.Filename != null)
         {
            xmlWriter.WriteStartAttribute("FILENAME");
            xmlWriter.WriteString(this.Filename);
            xmlWriter.WriteEndAttribute();
         }

         if (this.HasFit)
         {
            xmlWriter.WriteStartAttribute("FIT");
            xmlWriter.WriteString(this.Fit.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         }

         if (this.Generator != null)
         {
            xmlWriter.WriteStartAttribute("GENERATOR");
            xmlWriter.WriteString(this.Generator);
            xmlWriter.WriteEndAttribute();
         }

         if (this.Height != null)
         {
            xmlWriter.WriteStartAttribute("HEIGHT");
            xmlWriter.WriteString(this.Height);
            xmlWriter.WriteEndAttribute();
         }

         if (this.HasHtmlFit)
         {
            xmlWriter.WriteStartAttribute("HTML-FIT");
            xmlWriter.WriteString(this.HtmlFit.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         }

         if (this.HtmlHeight != null)
         {
            xmlWriter.WriteStartAttribute("HTML-HEIGHT");
            xmlWriter.WriteString(this.HtmlHeight);
            xmlWriter.WriteEndAttribute();
         }

         if (this.HtmlScale != null)
         {
            xmlWriter.WriteStartAttribute("HTML-SCALE");
            xmlWriter.WriteString(this.HtmlScale);
            xmlWriter.WriteEndAttribute();
         }

         if (this.HtmlWidth != null)
         {
            xmlWriter.WriteStartAttribute("HTML-WIDTH");
            xmlWriter.WriteString(this.HtmlWidth);
            xmlWriter.WriteEndAttribute();
         }

         if (this.HasNotation)
         {
            xmlWriter.WriteStartAttribute("NOTATION");
            // Notation is written with its plain member name and no underscore translation,
            // matching the plain parse in ReadFromXml.
            xmlWriter.WriteString(this.Notation.ToString());
            xmlWriter.WriteEndAttribute();
         }

         if (this.Scale != null)
         {
            xmlWriter.WriteStartAttribute("SCALE");
            xmlWriter.WriteString(this.Scale);
            xmlWriter.WriteEndAttribute();
         }

         if (this.Width != null)
         {
            xmlWriter.WriteStartAttribute("WIDTH");
            xmlWriter.WriteString(this.Width);
            xmlWriter.WriteEndAttribute();
         }

         // XmlWriter only accepts attributes before child content, so child elements come last.
         // They appear in the order ReadFromXml checks for them: SHORT-LABEL, CATEGORY,
         // REVISION-LABELS, DOMAIN.
         if (this._shortLabel != null)
         {
            xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.ShortLabel);
            xmlWriter.WriteEndElement();
         }

         if (this._category != null)
         {
            xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.Category);
            xmlWriter.WriteEndElement();
         }

         // An empty list writes nothing, not even an empty REVISION-LABELS wrapper. Each label
         // becomes one REVISION-LABEL child, in list order.
         if (this.RevisionLabels.Count > 0)
         {
            xmlWriter.WriteStartElement("REVISION-LABELS", XmlFormatHelpers.NamespaceUrl);
            foreach (string item in this.RevisionLabels)
            {
               xmlWriter.WriteStartElement("REVISION-LABEL", XmlFormatHelpers.NamespaceUrl);
               xmlWriter.WriteString(item);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         if (this._domain != null)
         {
            xmlWriter.WriteStartElement("DOMAIN", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.Domain);
            xmlWriter.WriteEndElement();
         }
      }
      #endregion

      #region Reading XML

      /// <summary>
      /// Reads the XML.
      /// </summary>
      /// <param name="xmlReader">The XML reader.</param>
      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Attributes are matched by local name in any order, and names not listed here are passed
         // over without error. Each value goes through its property setter, so the enum setters
         // also raise their flags.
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
            else if (xmlReader.LocalName == "EDIT-HEIGHT")
            { 
               this.EditHeight = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "EDIT-WIDTH")
            { 
               this.EditWidth = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "EDITFIT")
            { 
               // Hyphens are turned into underscores before Enum.Parse, so a value X-Y looks up
               // member X_Y. A value with no matching member makes Enum.Parse throw
               // ArgumentException.
               this.Editfit = (GraphicFitEnum)Enum.Parse(typeof(GraphicFitEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
            else if (xmlReader.LocalName == "EDITSCALE")
            { 
               this.Editscale = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "FILENAME")
            { 
               this.Filename = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "FIT")
            { 
               this.Fit = (GraphicFitEnum)Enum.Parse(typeof(GraphicFitEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
            else if (xmlReader.LocalName == "GENERATOR")
            { 
               this.Generator = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "HEIGHT")
            { 
               this.Height = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "HTML-FIT")
            { 
               this.HtmlFit = (GraphicFitEnum)Enum.Parse(typeof(GraphicFitEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
            else if (xmlReader.LocalName == "HTML-HEIGHT")
            { 
               this.HtmlHeight = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "HTML-SCALE")
            { 
               this.HtmlScale = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "HTML-WIDTH")
            { 
               this.HtmlWidth = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "NOTATION")
            { 
               // Parsed without hyphen translation, so only values spelled exactly like a member
               // name are accepted.
               this.Notation = (GraphicNotationEnum)Enum.Parse(typeof(GraphicNotationEnum), xmlReader.ReadContentAsString());
            }
            else if (xmlReader.LocalName == "SCALE")
            { 
               this.Scale = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "WIDTH")
            { 
               this.Width = xmlReader.ReadContentAsString();
            }
         }

         // Returns from the attributes to the element so that IsEmptyElement describes the element
         // itself. A self-closing graphic ends the read here, with the reader still on it.
         xmlReader.MoveToElement();
         if (xmlReader.IsEmptyElement)
         {
            return;
         }

         // Steps onto the first child node. Each optional child below is checked exactly once and
         // in this order, so a child that appears earlier than its turn is never picked up.
         xmlReader.Read();

         // On a non-empty element the reader moves onto the text, and ReadContentAsString takes
         // the text and stops on the closing tag. The Read after the block then moves past that
         // tag. On a self-closing element only that final Read runs, and the label stays unset.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL") // optional is checked via =
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // An end tag straight after the start tag is accepted too, so an element with
               // nothing between its tags is not reported.
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               this.ShortLabel = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY") // optional is checked via =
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

         // Labels are appended to the existing list rather than replacing its contents.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REVISION-LABELS") // optional List is checked via =
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REVISION-LABEL") // optional is checked via ==
               {
                  // A self-closing label reads as an empty string; otherwise ReadContentAsString
                  // leaves the reader on the label's closing tag.
                  string newRevisionLabel = string.Empty;
                  if (!xmlReader.IsEmptyElement)
                  {
                     xmlReader.Read();
                     newRevisionLabel = xmlReader.ReadContentAsString();
                  }
                  this.RevisionLabels.Add(newRevisionLabel);
                  xmlReader.Read();
               }
               // After the last label the reader must sit on the wrapper's own end tag. Any other
               // node, such as an unexpected child, is reported through HandleXmlFormatError.
               if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "REVISION-LABELS")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'REVISION-LABELS'.");
               }
            }

            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DOMAIN") // optional is checked via =
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               this.Domain = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
         }

         // Once every expected child is consumed, the reader should be on the graphic's end tag. A
         // child out of order or with an unknown name lands here and is reported. On success the
         // reader is left on the end tag for the caller's next Read.
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
      #endregion 
      #endregion
   }
}
