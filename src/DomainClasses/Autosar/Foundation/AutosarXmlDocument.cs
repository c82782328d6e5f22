using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.Foundation
{
    /// <summary>
    /// Provides an XML description for the contained <see cref="RootElement" /> - usually an <see cref="V403.Autosar" /> element.
    /// </summary>
    public partial class AutosarXmlDocument
    {
        #region Private variables

        private IAutosarRootElement _rootElement;
        private string _schemaResource;
        private string _xmlFile = String.Empty;
        private string _namespacePrefix = V403.XmlFormatHelpers.NamespacePrefix;
        private string _namespaceUrl = V403.XmlFormatHelpers.NamespaceUrl;
        private IList<string> _comments = new List<string>();
        private IDictionary<string, string> _processingInstructions = new SortedDictionary<string, string>();
        private string _rootElementName = V403.XmlFormatHelpers.RootElementName;
        private string _schemaFile = V403.XmlFormatHelpers.SchemaFile;
        private Encoding _xmlEncoding = V403.XmlFormatHelpers.XmlEncoding;
        private IList<ValidationEventArgs> _validationMessages = new List<ValidationEventArgs>();

        #endregion Private variables

        /// <summary>
        /// Default constructor. Initializes the XML document but doesn't associate a physical XML file.
        /// </summary>
        public AutosarXmlDocument()
        {
        }

        /// <summary>
        /// Constructor with XML file association. Initializes the XML document and adds the association 
        /// with the physical XML file.
        /// </summary>
        public AutosarXmlDocument(string xmlFile)
        {
            XmlFile = xmlFile;
        }

        /// <summary>
        /// Physical XML file associated with this document.
        /// </summary>
        public string XmlFile
        {
            get { return _xmlFile; }
            set { _xmlFile = value; }
        }

        /// <summary>
        /// The user can assign a namespace prefix different from the default value.
        /// </summary>
        public string NamespacePrefix
        {
            get { return _namespacePrefix; }
            set { _namespacePrefix = value; }
        }

        /// <summary>
        /// The user can assign a namespace URL different from the default value.
        /// </summary>
        public string NamespaceUrl
        {
            get { return _namespaceUrl; }
            set { _namespaceUrl = value; }
        }

        /// <summary>
        /// Collection of all XML comments specific to this document.
        /// </summary>
        public IList<string> Comments
        {
            get { return _comments; }
        }

        /// <summary>
        /// Collection of all XML processing instructions specific to this document.
        /// </summary>
        public IDictionary<string, string> ProcessingInstructions
        {
            get { return _processingInstructions; }
        }

        /// <summary>
        /// The root element of this document usually an <see cref="V403.Autosar" /> element.
        /// </summary>
        public IAutosarRootElement RootElement
        {
            get { return _rootElement; }
            set { _rootElement = value; }
        }

        /// <summary>
        /// The <see cref="RootElement" /> tag name. Usually "<c>AUTOSAR</c>".
        /// </summary>
        public string RootElementName
        {
            get { return _rootElementName; }
            set { _rootElementName = value; }
        }

        /// <summary>
        /// The user can assign any schema resource, e. g. XSD file content, to this document for validation purposes.
        /// </summary>
        public string SchemaResource
        {
            get { return _schemaResource; }
            set { _schemaResource = value; }
        }

        /// <summary>
        /// XML schema file reference. The reference URL is used to locate the schema specific to the current AUTOSAR version.
        /// </summary>
        public string SchemaFile
        {
            get { return _schemaFile; }
            set { _schemaFile = value; }
        }

        /// <summary>
        /// Encoding of the XML file.
        /// </summary>
        public Encoding XmlEncoding
        {
            get { return _xmlEncoding; }
            set { _xmlEncoding = value; }
        }

        /// <summary>
        /// The method writes an XML document from the given <see cref="RootElement" /> to a physical XML file.
        /// </summary>
        public void WriteXmlFile()
        {
            // Created before the try so the finally block can close it only when construction got
            // that far; a failure opening the file leaves it null.
            XmlTextWriter writer = null;

            // Holds the shared V403 namespace URL so it can be restored after writing; the root
            // element's serializer reads that static value instead of this document's property.
            string savedNamespaceUrl;
            // Only V403 roots are supported; any other root type throws before the file is
            // created, so no partial file is left behind.
            if (RootElement is V403.Autosar)
            {
                savedNamespaceUrl = V403.XmlFormatHelpers.NamespaceUrl;
                // Swaps in this document's namespace URL for the duration of the write, so nested
                // elements are emitted in the same namespace as the root tag.
                V403.XmlFormatHelpers.NamespaceUrl = NamespaceUrl;
            }
            else
            {
                throw new NotImplementedException("Unsupported AUTOSAR version.");
            }

            try
            {
                // FileMode.Create truncates an existing file, so a failure during serialization
                // leaves a partial document on disk.
                FileStream fileStream = new FileStream(XmlFile, FileMode.Create, FileAccess.Write);
                writer = new XmlTextWriter(fileStream, XmlEncoding);
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                // Forces double quotes on attributes so the output keeps a consistent quoting
                // style.
                writer.QuoteChar = '\"';

                writer.WriteStartDocument();

                // Comments and processing instructions gathered by PreLoadXmlFile are written back
                // before the root element, which is where they were read from.
                foreach (string comment in Comments)
                {
                    writer.WriteComment(comment);
                }

                // The processing instructions come from a SortedDictionary, so they are written in
                // key order rather than in file order, and a target can occur only once.
                foreach (KeyValuePair<string, string> processingInstruction in ProcessingInstructions)
                {
                    writer.WriteProcessingInstruction(processingInstruction.Key, processingInstruction.Value);
                }

                writer.WriteStartElement(NamespacePrefix, RootElementName, NamespaceUrl);
                // The schema location is the namespace URL, a single space and then the schema
                // file; PreLoadXmlFile splits it at the first space to recover both values.
                writer.WriteAttributeString("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance",
                    NamespaceUrl + " " + SchemaFile);

                RootElement.WriteAsXml(writer);

                writer.WriteEndElement(); // root element

            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }

                // Restores the shared namespace URL even when the write throws, so a failed export
                // does not change the namespace used by later writes.
                if (RootElement is V403.Autosar)
                {
                    V403.XmlFormatHelpers.NamespaceUrl = savedNamespaceUrl;
                }
                else
                {
                    throw new NotImplementedException("Unsupported AUTOSAR version.");
                }
            }
        }

        /// <summary>
        /// The method returns an XML string from a given <see cref="IAutosarObject" />. The XML string is of the form
        /// "<c>&lt;elementName namespaceprefix="namespace"&gt; XML of the given "element" &lt;/element&gt;," where 
        /// "<c>elementName</c>" is the type name of the element.
        /// </summary>
        /// <param name="element">The element to serialize as XML string.</param>
        /// <param name="elementName">The name of the element type.</param>
        public string WriteXmlString(IAutosarObject element, string elementName)
        {
            StringBuilder stringBuilder = new StringBuilder();
            XmlWriter writer = null;
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                // Leaves out the XML declaration so the result can be embedded as a fragment
                // inside another document.
                settings.OmitXmlDeclaration = true;

                writer = XmlWriter.Create(stringBuilder, settings);

                // the namespace of this root element can't be changed!
                writer.WriteStartElement(NamespacePrefix, elementName, NamespaceUrl);
                element.WriteAsXml(writer);
                writer.WriteEndElement(); // root element
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// The method reads the physical XML file and creates a corresponding <see cref="RootElement" />. Comments and
        /// processing instructions are discarded.
        /// If a <see cref="SchemaResource" /> is assigned to this document the XML is validated against this schema resource.
        /// In this case XML validation warnings are recorded in the <see cref="ValidationMessages" /> collection and validation
        /// errors will cause an exception.
        /// </summary>
        public void ReadXmlFile()
        {
            XmlReader xmlReader = null;

            // Clears earlier messages so ValidationMessages only describes this read.
            ValidationMessages.Clear();

            try
            {
                FileStream fileStream = new FileStream(XmlFile, FileMode.Open, FileAccess.Read);
                XmlTextReader textReader = new XmlTextReader(fileStream);
                // Turns off external entity and DTD resolution, so reading never reaches beyond
                // the file itself.
                textReader.XmlResolver = null;

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreComments = true;
                settings.IgnoreProcessingInstructions = true;
                settings.IgnoreWhitespace = true;
                // CloseInput makes closing the outer reader also close the text reader and the
                // file stream.
                settings.CloseInput = true;

                if (!String.IsNullOrEmpty(SchemaResource))
                {
                    XmlTextReader schemaReader = new XmlTextReader(new StringReader(SchemaResource));
                    // Schema compile errors reach SchemaValidationCallback and throw; warnings are
                    // only recorded.
                    settings.Schemas.Add(null, schemaReader);
                    settings.Schemas.ValidationEventHandler += SchemaValidationCallback;
                    settings.ValidationType = ValidationType.Schema;
                    settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
                    // Document validation errors throw a FormatException from
                    // XmlFileValidationCallback, which aborts the read; only warnings are kept.
                    settings.ValidationEventHandler += XmlFileValidationCallback;
                }

                xmlReader = XmlReader.Create(textReader, settings);
                // Registers the wrapping reader against the raw text reader so element parsers can
                // look it up; it must be removed in finally or the shared map keeps the reader.
                V403.XmlFormatHelpers.XmlReaderMappings.Add(xmlReader, textReader);

                // discard all nodes before first element
                xmlReader.Read();
                while (!xmlReader.EOF && xmlReader.NodeType != XmlNodeType.Element)
                {
                    xmlReader.Read();
                }

                // read first element
                if (!xmlReader.EOF && xmlReader.NodeType == XmlNodeType.Element)
                {
                    // RootElement must already be assigned; this method only fills it and does not
                    // create it.
                    RootElement.ReadFromXml(xmlReader);
                }
            }
            finally
            {
                if (xmlReader != null)
                {

                    xmlReader.Close();
                    // Removal happens after Close, so the mapping is always cleared even when
                    // parsing failed.
                    V403.XmlFormatHelpers.XmlReaderMappings.Remove(xmlReader);
                }
            }
        }

        /// <summary>
        /// The method reads the physical XML file and validates it against the given <see cref="SchemaResource" />.
        /// </summary>
        /// <returns>
        /// Returns <see langword="true" />, if the XML was validated successfully. Otherwise <see langword="false" />
        /// is returned and warnings and errors are recorded in <see cref="ValidationMessages" />.
        /// </returns>
        public bool ValidateXmlFile(string validationLogFile)
        {
            bool validationResult = true;

            XmlReader xmlReader = null;
            XmlTextReader xmlTextReader = null;
            XmlTextReader schemaReader = null;
            string exceptionMessage = String.Empty;

            ValidationMessages.Clear();

            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreComments = true;
                settings.IgnoreProcessingInstructions = true;
                settings.IgnoreWhitespace = true;
                settings.CloseInput = true;

                // The schema text comes from SchemaResource, or else from the file SchemaFile names;
                // when neither can be read, the resulting exception is caught below and the method
                // returns false.
                schemaReader = String.IsNullOrEmpty(SchemaResource) ? new XmlTextReader(SchemaFile) : new XmlTextReader(new StringReader(SchemaResource));
                settings.Schemas.Add(null, schemaReader);
                // Both schema and document events go to ValidationCallback, which only records
                // them, so errors do not stop the pass and are all collected.
                settings.Schemas.ValidationEventHandler += ValidationCallback;
                settings.ValidationType = ValidationType.Schema;
                settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
                settings.ValidationEventHandler += ValidationCallback;

                FileStream fileStream = new FileStream(XmlFile, FileMode.Open, FileAccess.Read);
                xmlTextReader = new XmlTextReader(fileStream);
                xmlTextReader.XmlResolver = null;
                xmlReader = XmlReader.Create(xmlTextReader, settings);

                // read and skip
                xmlReader.Read();
                // Reads to the end purely so the validating reader reports every problem; the
                // content itself is discarded.
                while (!xmlReader.EOF)
                {
                    xmlReader.Read();
                }
            }
            catch (Exception ex)
            {
                // Reports the raw reader's position, so the log shows where parsing stopped; it
                // falls back to 0 when the reader was never created.
                exceptionMessage = String.Format("Validation of {0} aborted near line {1}, column {2}.\n{3}",
                    XmlFile, (xmlTextReader != null) ? xmlTextReader.LineNumber : 0,
                    (xmlTextReader != null) ? xmlTextReader.LinePosition : 0, ex.Message);
                validationResult = false;
            }
            finally
            {
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }

                if (schemaReader != null)
                {
                    schemaReader.Close();
                }
            }

            // Any recorded warning or error turns the result into false; the log file is written
            // only when a name is given.
            if (ValidationMessages.Count > 0)
            {
                validationResult = false;
            }

            if (!String.IsNullOrEmpty(validationLogFile))
            {
                if (ValidationMessages.Count > 0)
                {
                    SaveValidationLogfile(validationLogFile);
                }

                // The exception text is appended only when a log already exists, so an aborted run
                // with no recorded messages writes no log.
                if (File.Exists(validationLogFile) && !String.IsNullOrEmpty(exceptionMessage))
                {
                    string existingLog = File.ReadAllText(validationLogFile);
                    File.WriteAllText(validationLogFile, existingLog + Environment.NewLine + Environment.NewLine + exceptionMessage);
                }
            }

            return validationResult;
        }

        /// <summary>
        /// The method preloads the assigned XML file and pre-sets the <see cref="NamespaceUrl" />.
        /// </summary>
        public void PreLoadXmlFile()
        {
            XmlReader xmlReader = null;

            try
            {
                FileStream fileStream = new FileStream(XmlFile, FileMode.Open, FileAccess.Read);
                XmlTextReader textReader = new XmlTextReader(fileStream);
                textReader.XmlResolver = null;

                XmlReaderSettings settings = new XmlReaderSettings();
                // Unlike ReadXmlFile, comments and processing instructions are kept here so
                // WriteXmlFile can reproduce them.
                settings.IgnoreComments = false;
                settings.IgnoreProcessingInstructions = false;
                settings.IgnoreWhitespace = true;
                settings.CloseInput = true;

                xmlReader = XmlReader.Create(textReader, settings);

                // discard all nodes before first element ... and gather comments
                if (xmlReader.Read()
                    && !xmlReader.EOF && xmlReader.NodeType == XmlNodeType.XmlDeclaration)
                {
                    // The encoding is guessed from the quoted name in the declaration, compared in
                    // lower case; any other encoding name leaves XmlEncoding unchanged.
                    string declaration = xmlReader.Value.ToLower();
                    if (declaration.Contains("\"utf-8\""))
                        XmlEncoding = Encoding.UTF8;
                    if (declaration.Contains("\"utf-16\""))
                        XmlEncoding = Encoding.Unicode;
                    if (declaration.Contains("\"utf-32\""))
                        XmlEncoding = Encoding.UTF32;
                }

                // Collects only the nodes before the root element; nodes after it are never read.
                while (!xmlReader.EOF && xmlReader.NodeType != XmlNodeType.Element)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType == XmlNodeType.Comment)
                    {
                        Comments.Add(xmlReader.Value);
                    }
                    else if (xmlReader.NodeType == XmlNodeType.ProcessingInstruction)
                    {
                        // Dictionary.Add throws when the same processing instruction target
                        // appears twice.
                        ProcessingInstructions.Add(xmlReader.Name, xmlReader.Value);
                    }
                }

                // read first element
                if (!xmlReader.EOF && xmlReader.NodeType == XmlNodeType.Element)
                {
                    // Defaults to "xsi" so the namespace declaration for the schema-instance
                    // prefix is recognised even when it comes before schemaLocation.
                    string schemaInstancePrefix = "xsi";
                    while (xmlReader.MoveToNextAttribute())
                    {
                        // handle schema location
                        if (xmlReader.LocalName == "schemaLocation")
                        {
                            schemaInstancePrefix = xmlReader.Prefix;
                            string schemaLocation = xmlReader.ReadContentAsString();
                            int splitIndex = schemaLocation.IndexOf(' ');
                            // Example: "ns file.xsd" gives the namespace URL "ns" and the schema
                            // file "file.xsd"; without a space only the URL is set and the schema
                            // file keeps its previous value.
                            if (splitIndex > 0)
                            {
                                NamespaceUrl = schemaLocation.Substring(0, splitIndex);
                                SchemaFile = schemaLocation.Substring(splitIndex + 1);
                            }
                            else
                            {
                                NamespaceUrl = schemaLocation;
                            }
                        }
                        else if (xmlReader.Prefix == "xmlns" && xmlReader.LocalName == schemaInstancePrefix)
                        {
                            // this is part of the schemaLocation attribute
                        }
                        else
                        {
                            // Whichever of these attributes comes last wins, including over a URL
                            // taken from schemaLocation.
                            if (xmlReader.Name == "xmlns")
                            {
                                // inital xmlns attribute specifies namespace URL for whole XML - prefix is empty (standard namespace)
                                NamespacePrefix = String.Empty;
                                NamespaceUrl = xmlReader.ReadContentAsString();
                            }
                            else if (xmlReader.Name.StartsWith("xmlns"))
                            {
                                // a prefix is given - this is only valid for namespace URL that is not the AUTOSAR namespace
                                // for simplification we here only support one prefix
                                NamespacePrefix = xmlReader.LocalName;
                                NamespaceUrl = xmlReader.ReadContentAsString();
                            }
                            else
                            {
                                // ignore – e. g. xsi namespace
                            }
                        }
                    }
                }
            }
            finally
            {
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }
            }
        }

        #region Validation

        public IList<ValidationEventArgs> ValidationMessages
        {
            get { return _validationMessages; }
            set { _validationMessages = value; }
        }

        private void ValidationCallback(object sender, ValidationEventArgs args)
        {
            ValidationMessages.Add(args);
        }

        private void XmlFileValidationCallback(object sender, ValidationEventArgs args)
        {
            // Warnings are collected, while errors abort the read with their position in the
            // message.
            if (args.Severity == XmlSeverityType.Warning)
            {
                ValidationMessages.Add(args);
            }
            else
            {
                string msg = String.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "Error while reading XML file {0} (line={1},col={2}):" + Environment.NewLine + "{3}",
                    XmlFile, args.Exception.LineNumber, args.Exception.LinePosition, args.Message);
                throw new Validation.FatalValidationEventException(msg);
            }
        }

        private void SchemaValidationCallback(object sender, ValidationEventArgs args)
        {
            if (args.Severity == XmlSeverityType.Warning)
            {
                ValidationMessages.Add(args);
            }
            else
            {
                // The message names XmlFile although the error comes from compiling the schema
                // resource.
                string msg = String.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "Error while compiling XML schema {0} (line={1},col={2}):" + Environment.NewLine + "{3}",
                    XmlFile, args.Exception.LineNumber, args.Exception.LinePosition, args.Message);
                throw new FormatException(msg);
            }
        }

        /// <summary>
        /// Concatenates all validation messages into one string.
        /// </summary>
        public string GetValidationMessages()
        {
            if (ValidationMessages.Count == 0)
            {
                return String.Empty;
            }

            // Only the first 10 messages are listed; the rest are counted. For example, with 13
            // messages the last line says 3 more were skipped.
            int maxMessages = 10;
            StringBuilder validationMessage = new StringBuilder();

            validationMessage.Append("Error while reading XML file " + XmlFile + Environment.NewLine);

            int i;
            for (i = 0; (i < maxMessages) && (i < ValidationMessages.Count); i++)
            {
                ValidationEventArgs args = ValidationMessages[i];
                validationMessage.Append(
                    String.Format("(Line={0},col={1}): {2}" + Environment.NewLine,
                        args.Exception.LineNumber, args.Exception.LinePosition, args.Message));
            }

            if (ValidationMessages.Count > i)
            {
                validationMessage.Append(
                    String.Format(" ... {0} more warnings skipped ..." + Environment.NewLine,
                        ValidationMessages.Count - i));
            }

            return validationMessage.ToString();
        }

        /// <summary>
        /// Saves the validation messages into a logfile.
        /// </summary>
        /// <param name="logFile">The logfile to log the validation messages</param>
        public void SaveValidationLogfile(string logFile)
        {
            if (ValidationMessages.Count == 0)
            {
                return;
            }

            DateTime dateTime = DateTime.Now;

            StringBuilder validationMessage = new StringBuilder();

            validationMessage.Append("Validation failed for XML file " + XmlFile + Environment.NewLine);
            // Local time in the form yyyy.MM.dd HH:mm:ss, padded so entries sort in time order.
            validationMessage.Append("(" +
                string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}.{2} {3}:{4}:{5}",
                    dateTime.Year.ToString("0000"), dateTime.Month.ToString("00"), dateTime.Day.ToString("00"),
                    dateTime.Hour.ToString("00"), dateTime.Minute.ToString("00"), dateTime.Second.ToString("00")) +
                ")");
            validationMessage.Append(Environment.NewLine + Environment.NewLine);

            foreach (ValidationEventArgs args in ValidationMessages)
            {
                validationMessage.Append(
                    String.Format("(Line={0},col={1}): {2}" + Environment.NewLine,
                        args.Exception.LineNumber, args.Exception.LinePosition, args.Message));
            }

            // Overwrites any existing log; ValidateXmlFile appends the exception text afterwards.
            File.WriteAllText(logFile, validationMessage.ToString());
        }

        #endregion
    }
}
