/*
 * Tests use the AUTOSAR 4.0.3 model classes as a library. A sample ARXML text is written to a
 * temporary file and read through AutosarXmlDocument into a V403.Autosar root. The tests walk the
 * root by short-name indexers, check that references resolve to the found objects, validate it
 * against a minimal schema, write it out and read it again. Other tests round-trip single elements
 * through ReadElement and WriteElement, check how reference Target and Dest behave, and check the
 * positions reported for badly ordered or schema-breaking content. One test changes the static
 * FoundationMain.DisableFacetChecking and restores it in a finally block.
 */
using System.Xml.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using V403 = torneTec.DomainClasses.Autosar.V403;
using Xunit;

namespace ARImpExp.Tests
{
    /// <summary>
    /// The AUTOSAR 4.0.3 model as a library: read, find, write, validate.
    /// </summary>
    public class ModelTests
    {
        /// <summary>
        /// Sample model: a Demo package holding Types, Interfaces, Constants, Components and Ecuc
        /// subpackages. Every TREF or REF inside it is an absolute short-name path to an element
        /// defined in the same text, so each one can resolve after reading. Later tests call
        /// Replace on exact pieces of this text, including newlines and indentation. The line and
        /// column numbers they assert are counted from this layout, so changing its whitespace or
        /// line order breaks those tests.
        /// </summary>
        private const string Arxml = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<!-- demo model -->
<AUTOSAR xmlns=""http://autosar.org/schema/r4.0"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xsi:schemaLocation=""http://autosar.org/schema/r4.0 AUTOSAR_4-0-3.xsd"">
  <AR-PACKAGES>
    <AR-PACKAGE>
      <SHORT-NAME>Demo</SHORT-NAME>
      <AR-PACKAGES>
        <AR-PACKAGE>
          <SHORT-NAME>Types</SHORT-NAME>
          <ELEMENTS>
            <APPLICATION-PRIMITIVE-DATA-TYPE>
              <SHORT-NAME>Speed</SHORT-NAME>
              <CATEGORY>VALUE</CATEGORY>
            </APPLICATION-PRIMITIVE-DATA-TYPE>
          </ELEMENTS>
        </AR-PACKAGE>
        <AR-PACKAGE>
          <SHORT-NAME>Interfaces</SHORT-NAME>
          <ELEMENTS>
            <SENDER-RECEIVER-INTERFACE>
              <SHORT-NAME>SpeedIf</SHORT-NAME>
              <DATA-ELEMENTS>
                <VARIABLE-DATA-PROTOTYPE>
                  <SHORT-NAME>Value</SHORT-NAME>
                  <TYPE-TREF DEST=""APPLICATION-PRIMITIVE-DATA-TYPE"">/Demo/Types/Speed</TYPE-TREF>
                </VARIABLE-DATA-PROTOTYPE>
              </DATA-ELEMENTS>
            </SENDER-RECEIVER-INTERFACE>
          </ELEMENTS>
        </AR-PACKAGE>
        <AR-PACKAGE>
          <SHORT-NAME>Constants</SHORT-NAME>
          <ELEMENTS>
            <CONSTANT-SPECIFICATION>
              <SHORT-NAME>SpeedInit</SHORT-NAME>
              <VALUE-SPEC>
                <NUMERICAL-VALUE-SPECIFICATION>
                  <VALUE>0</VALUE>
                </NUMERICAL-VALUE-SPECIFICATION>
              </VALUE-SPEC>
            </CONSTANT-SPECIFICATION>
          </ELEMENTS>
        </AR-PACKAGE>
        <AR-PACKAGE>
          <SHORT-NAME>Components</SHORT-NAME>
          <ELEMENTS>
            <APPLICATION-SW-COMPONENT-TYPE>
              <SHORT-NAME>Controller</SHORT-NAME>
              <PORTS>
                <R-PORT-PROTOTYPE>
                  <SHORT-NAME>SpeedIn</SHORT-NAME>
                  <REQUIRED-INTERFACE-TREF DEST=""SENDER-RECEIVER-INTERFACE"">/Demo/Interfaces/SpeedIf</REQUIRED-INTERFACE-TREF>
                </R-PORT-PROTOTYPE>
                <P-PORT-PROTOTYPE>
                  <SHORT-NAME>SpeedOut</SHORT-NAME>
                  <PROVIDED-COM-SPECS>
                    <NONQUEUED-SENDER-COM-SPEC>
                      <DATA-ELEMENT-REF DEST=""VARIABLE-DATA-PROTOTYPE"">/Demo/Interfaces/SpeedIf/Value</DATA-ELEMENT-REF>
                      <INIT-VALUE>
                        <CONSTANT-REFERENCE>
                          <CONSTANT-REF DEST=""CONSTANT-SPECIFICATION"">/Demo/Constants/SpeedInit</CONSTANT-REF>
                        </CONSTANT-REFERENCE>
                      </INIT-VALUE>
                    </NONQUEUED-SENDER-COM-SPEC>
                  </PROVIDED-COM-SPECS>
                  <PROVIDED-INTERFACE-TREF DEST=""SENDER-RECEIVER-INTERFACE"">/Demo/Interfaces/SpeedIf</PROVIDED-INTERFACE-TREF>
                </P-PORT-PROTOTYPE>
              </PORTS>
            </APPLICATION-SW-COMPONENT-TYPE>
          </ELEMENTS>
        </AR-PACKAGE>
        <AR-PACKAGE>
          <SHORT-NAME>Ecuc</SHORT-NAME>
          <ADMIN-DATA>
            <USED-LANGUAGES>
              <L-10 L=""EN"" xml:space=""default"">English</L-10>
              <L-10 L=""DE"" xml:space=""default"">Deutsch</L-10>
            </USED-LANGUAGES>
          </ADMIN-DATA>
          <ELEMENTS>
            <ECUC-MODULE-DEF>
              <SHORT-NAME>Filter</SHORT-NAME>
              <CONTAINERS>
                <ECUC-PARAM-CONF-CONTAINER-DEF>
                  <SHORT-NAME>General</SHORT-NAME>
                  <PARAMETERS>
                    <ECUC-FLOAT-PARAM-DEF>
                      <SHORT-NAME>Gain</SHORT-NAME>
                      <DEFAULT-VALUE>1.5</DEFAULT-VALUE>
                      <MAX>10.25</MAX>
                      <MIN>-2</MIN>
                    </ECUC-FLOAT-PARAM-DEF>
                  </PARAMETERS>
                </ECUC-PARAM-CONF-CONTAINER-DEF>
              </CONTAINERS>
            </ECUC-MODULE-DEF>
          </ELEMENTS>
        </AR-PACKAGE>
      </AR-PACKAGES>
    </AR-PACKAGE>
  </AR-PACKAGES>
</AUTOSAR>
";

        // Accepts an AUTOSAR root holding only AR-PACKAGES (content not checked).
        private const string Schema = @"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""http://autosar.org/schema/r4.0"" elementFormDefault=""qualified"">
  <xs:element name=""AUTOSAR"">
    <xs:complexType>
      <xs:sequence>
        <xs:element name=""AR-PACKAGES""><xs:complexType><xs:sequence><xs:any processContents=""skip"" maxOccurs=""unbounded""/></xs:sequence></xs:complexType></xs:element>
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";

        /// <summary>
        /// Each call creates a fresh temporary subdirectory, so tests never share input files.
        /// Callers place out.arxml and validation.log beside the input by taking the directory of
        /// the returned path.
        /// </summary>
        private static string WriteFile(string content)
        {
            string file = Path.Combine(Directory.CreateTempSubdirectory("arxml").FullName, "in.arxml");
            File.WriteAllText(file, content);
            return file;
        }

        /// <summary>
        /// The calls run in a fixed order: pre-load the file, assign an empty V403.Autosar as
        /// RootElement, then read. Callers reach the read model through RootElement afterwards.
        /// Format errors in the file surface as exceptions from this helper.
        /// </summary>
        private static AutosarXmlDocument Read(string file)
        {
            var document = new AutosarXmlDocument(file);
            document.PreLoadXmlFile();
            document.RootElement = new V403.Autosar();
            document.ReadXmlFile();
            return document;
        }

        /// <summary>
        /// Full cycle on one document: find elements by path, resolve references, validate, write
        /// to a second file, compare, and read the written file again.
        /// </summary>
        [Fact]
        public void ArxmlIsReadFoundWrittenAndReadAgain()
        {
            string inFile = WriteFile(Arxml);
            var document = Read(inFile);
            var root = document.RootElement;

            // Each indexer step selects a child by short name, so root["Demo"]["Types"]["Speed"]
            // follows the same path as the ElementPath asserted next.
            var speed = root["Demo"]["Types"]["Speed"];
            Assert.IsType<V403.ApplicationPrimitiveDataType>(speed);
            Assert.Equal("/Demo/Types/Speed", speed.ElementPath);
            var senderReceiver = root["Demo"]["Interfaces"]["SpeedIf"];
            var value = (V403.VariableDataPrototype)senderReceiver["Value"];
            // Assert.Same requires the resolved TYPE-TREF to be the very object reached by the
            // indexers, not merely an equal one.
            Assert.Same(speed, value.TypeTref.TargetAsReferrable);

            var component = root["Demo"]["Components"]["Controller"];
            var required = (V403.RPortPrototype)component["SpeedIn"];
            // TargetPath holds the reference text as it stands in the file, while
            // TargetAsReferrable holds the object it resolved to.
            Assert.Equal("/Demo/Interfaces/SpeedIf", required.RequiredInterfaceTref.TargetPath);
            Assert.Same(senderReceiver, required.RequiredInterfaceTref.TargetAsReferrable);
            var provided = (V403.PPortPrototype)component["SpeedOut"];
            // The SpeedOut port has exactly one provided com spec, the NONQUEUED-SENDER-COM-SPEC,
            // at index 0.
            var comSpec = (V403.NonqueuedSenderComSpec)provided.ProvidedComSpecs[0];
            Assert.Same(value, comSpec.DataElementRef.TargetAsReferrable);
            // INIT-VALUE holds a CONSTANT-REFERENCE in the sample, so the cast succeeds and its
            // CONSTANT-REF must resolve to SpeedInit.
            var initValue = (V403.ConstantReference)comSpec.InitValue;
            Assert.Same(root["Demo"]["Constants"]["SpeedInit"], initValue.ConstantRef.TargetAsReferrable);

            // The schema is given as text, not as a file. It checks only that the root holds
            // AR-PACKAGES, so this passes whatever the packages contain. Null is passed where the
            // later test passes a log file path.
            document.SchemaResource = Schema;
            Assert.True(document.ValidateXmlFile(null));

            // Pointing XmlFile at a second file keeps the input untouched, so both can be loaded
            // and compared.
            string outFile = Path.Combine(Path.GetDirectoryName(inFile), "out.arxml");
            document.XmlFile = outFile;
            document.WriteXmlFile();

            XNamespace ns = "http://autosar.org/schema/r4.0";
            var written = XDocument.Load(outFile);
            // XDocument.Load drops insignificant whitespace by default, so indentation differences
            // do not count. Only the AR-PACKAGES subtrees are compared, leaving the root's
            // attributes out of the check.
            Assert.True(XNode.DeepEquals(XDocument.Load(inFile).Root.Element(ns + "AR-PACKAGES"), written.Root.Element(ns + "AR-PACKAGES")));
            // Single also demands that exactly one top-level comment survives writing, with its
            // text spaces intact.
            Assert.Equal(" demo model ", written.Nodes().OfType<XComment>().Single().Value);

            // Reading the written file again shows that its references still resolve, here the
            // required interface of SpeedIn.
            var again = Read(outFile).RootElement;
            var againPort = (V403.RPortPrototype)again["Demo"]["Components"]["Controller"]["SpeedIn"];
            Assert.Same(again["Demo"]["Interfaces"]["SpeedIf"], againPort.RequiredInterfaceTref.TargetAsReferrable);
        }

        /// <summary>
        /// A resolved reference and fifteen unset references of different kinds must all accept
        /// null as Target without throwing.
        /// </summary>
        [Fact]
        public void AssigningNullToATargetClearsTheReference()
        {
            var root = Read(WriteFile(Arxml)).RootElement;
            var required = (V403.RPortPrototype)root["Demo"]["Components"]["Controller"]["SpeedIn"];
            Assert.NotNull(required.RequiredInterfaceTref.Target);

            Assert.Null(Record.Exception(() => required.RequiredInterfaceTref.Target = null));
            // Clearing the target leaves Dest at the kind read from the DEST attribute.
            Assert.Equal(V403.PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE, required.RequiredInterfaceTref.Dest);

            // Each of these references is newly created and has never had a target, so these cases
            // cover clearing an empty reference.
            var clears = new Action[]
            {
                () => new V403.ApplicationDataTypeObjectRef().Target = null,
                () => new V403.AtpBlueprintableObjectRef().Target = null,
                () => new V403.AutosarDataTypeObjectRef().Target = null,
                () => new V403.CommunicationClusterObjectRef().Target = null,
                () => new V403.CommunicationConnectorObjectRef().Target = null,
                () => new V403.FibexElementObjectRef().Target = null,
                () => new V403.FrameObjectRef().Target = null,
                () => new V403.FrameTriggeringObjectRef().Target = null,
                () => new V403.HwDescriptionEntityObjectRef().Target = null,
                () => new V403.IdentifiableObjectRef().Target = null,
                () => new V403.NmNodeObjectRef().Target = null,
                () => new V403.PduObjectRef().Target = null,
                () => new V403.PhysicalChannelObjectRef().Target = null,
                () => new V403.PortPrototypeObjectRef().Target = null,
                () => new V403.RteEventObjectRef().Target = null,
            };
            // Assert.All runs every action and reports each one that threw, rather than stopping
            // at the first.
            Assert.All(clears, clear => Assert.Null(Record.Exception(clear)));
        }

        /// <summary>
        /// Dest follows the concrete class of whatever is assigned to Target, and it changes again
        /// when a target of another class replaces it.
        /// </summary>
        [Fact]
        public void TargetOfAConcreteKindGetsItsOwnDest()
        {
            var blueprintable = new V403.AtpBlueprintableObjectRef();
            blueprintable.Target = new V403.ServiceSwComponentType();
            // Example: a ServiceSwComponentType set on an AtpBlueprintable reference gives
            // SERVICE_SW_COMPONENT_TYPE. Assigning a SenderReceiverInterface next switches Dest to
            // SENDER_RECEIVER_INTERFACE.
            Assert.Equal(V403.AtpBlueprintableSubtypesEnum.SERVICE_SW_COMPONENT_TYPE, blueprintable.Dest);
            blueprintable.Target = new V403.SenderReceiverInterface();
            Assert.Equal(V403.AtpBlueprintableSubtypesEnum.SENDER_RECEIVER_INTERFACE, blueprintable.Dest);

            var feature = new V403.AtpFeatureObjectRef();
            feature.Target = new V403.VariableDataPrototype();
            Assert.Equal(V403.AtpFeatureSubtypesEnum.VARIABLE_DATA_PROTOTYPE, feature.Dest);
            feature.Target = new V403.PPortPrototype();
            Assert.Equal(V403.AtpFeatureSubtypesEnum.P_PORT_PROTOTYPE, feature.Dest);
            feature.Target = new V403.TimingEvent();
            Assert.Equal(V403.AtpFeatureSubtypesEnum.TIMING_EVENT, feature.Dest);

            var fibex = new V403.FibexElementObjectRef();
            fibex.Target = new V403.ISignalIPdu();
            Assert.Equal(V403.FibexElementSubtypesEnum.I_SIGNAL_I_PDU, fibex.Dest);
            fibex.Target = new V403.UserDefinedIPdu();
            Assert.Equal(V403.FibexElementSubtypesEnum.USER_DEFINED_I_PDU, fibex.Dest);
            fibex.Target = new V403.XcpPdu();
            Assert.Equal(V403.FibexElementSubtypesEnum.XCP_PDU, fibex.Dest);
            fibex.Target = new V403.LinSporadicFrame();
            Assert.Equal(V403.FibexElementSubtypesEnum.LIN_SPORADIC_FRAME, fibex.Dest);

            // A target of no kind of the reference is refused and leaves the reference as it was.
            var controller = new V403.CommunicationControllerObjectRef();
            var master = new V403.LinMaster();
            // A LinMaster is an accepted kind for a communication controller reference, so this
            // assignment succeeds and sets the state the next lines check.
            controller.Target = master;
            Assert.Throws<AutosarArgumentOutOfRangeException>(() => controller.Target = new V403.ISignal());
            // The refused ISignal left Target as the earlier LinMaster object.
            Assert.Same(master, controller.Target);
        }

        [Fact]
        public void ElementOutOfOrderIsReportedWithItsPosition()
        {
            // CATEGORY before SHORT-NAME: the reader stops at the SHORT-NAME that follows.
            string file = WriteFile(Arxml.Replace(
                "<SHORT-NAME>Speed</SHORT-NAME>\n              <CATEGORY>VALUE</CATEGORY>",
                "<CATEGORY>VALUE</CATEGORY>\n              <SHORT-NAME>Speed</SHORT-NAME>"));

            // The error comes out of reading itself, before any model is returned.
            var error = Assert.Throws<AutosarXmlFormatException>(() => Read(file));

            Assert.Contains("node 'SHORT-NAME' (Line 13, Column 16)", error.Message);
        }

        /// <summary>
        /// An ADMIN-DATA element placed before AR-PACKAGES breaks the minimal schema. Validation
        /// must report it, and reading the same file must fail with its position.
        /// </summary>
        [Fact]
        public void ContentAgainstTheSchemaIsReportedByValidateAndRead()
        {
            string file = WriteFile(Arxml.Replace("<AR-PACKAGES>\n    <AR-PACKAGE>", "<ADMIN-DATA/>\n  <AR-PACKAGES>\n    <AR-PACKAGE>"));
            string logFile = Path.Combine(Path.GetDirectoryName(file), "validation.log");
            // RootElement is set before any call because ReadXmlFile runs later on the same
            // document.
            var document = new AutosarXmlDocument(file) { SchemaResource = Schema, RootElement = new V403.Autosar() };

            // A failing validation returns false, keeps its messages in ValidationMessages and
            // writes them to the given log file.
            Assert.False(document.ValidateXmlFile(logFile));
            Assert.NotEmpty(document.ValidationMessages);
            Assert.Contains("ADMIN-DATA", File.ReadAllText(logFile));

            // With SchemaResource set, ReadXmlFile also checks the schema and turns the error into
            // an exception.
            var error = Assert.Throws<torneTec.DomainClasses.Autosar.Foundation.Validation.FatalValidationEventException>(() => document.ReadXmlFile());
            Assert.Contains("(line=4,col=4)", error.Message);
        }

        /// <summary>
        /// IgnoreWhitespace leaves no whitespace nodes between elements. MoveToContent skips to the
        /// root start tag, so ReadFromXml begins on the element itself. The same instance is
        /// returned so calls can be chained.
        /// </summary>
        private static T ReadElement<T>(T element, string xml) where T : IXmlFormat
        {
            using var reader = System.Xml.XmlReader.Create(new StringReader(xml), new System.Xml.XmlReaderSettings { IgnoreWhitespace = true });
            reader.MoveToContent();
            element.ReadFromXml(reader);
            return element;
        }

        /// <summary>
        /// The caller supplies the tag and namespace, and WriteAsXml adds the element's attributes
        /// and content inside it. The writer is disposed before the text is read so that all output
        /// has been flushed. Parsing the result gives a formatting comparable with
        /// XElement.ToString.
        /// </summary>
        private static XElement WriteElement(IXmlFormat element, string name)
        {
            var text = new StringWriter();
            using (var writer = System.Xml.XmlWriter.Create(text))
            {
                writer.WriteStartElement(name, "http://autosar.org/schema/r4.0");
                element.WriteAsXml(writer);
                writer.WriteEndElement();
            }
            return XElement.Parse(text.ToString());
        }

        /// <summary>
        /// Facet checking is switched on for these reads, so the values must pass the checks while
        /// being read. The flag is static, so its previous value is restored in finally whatever
        /// happens.
        /// </summary>
        [Fact]
        public void EmptyListItemsAndBinaryLiteralsAreRead()
        {
            const string Ns = @" xmlns=""http://autosar.org/schema/r4.0""";
            bool facetsOff = FoundationMain.DisableFacetChecking;
            FoundationMain.DisableFacetChecking = false;
            try
            {
                var method = ReadElement(new V403.SwAddrMethod(), "<SW-ADDR-METHOD" + Ns + "><SHORT-NAME>Near</SHORT-NAME><OPTIONS><OPTION/><OPTION>near</OPTION></OPTIONS></SW-ADDR-METHOD>");
                // An empty OPTION is read as an empty string and keeps its place before "near".
                Assert.Equal(new[] { "", "near" }, method.Options);
                var section = ReadElement(new V403.MemorySection(), "<MEMORY-SECTION" + Ns + "><SHORT-NAME>Sec</SHORT-NAME><ALIGNMENT>0b1000</ALIGNMENT><OPTIONS><OPTION/></OPTIONS><SIZE>0b100</SIZE></MEMORY-SECTION>");
                Assert.Equal(new[] { "" }, section.Options);
                // Binary literals are kept as the text read, e.g. "0b1000", not converted to a
                // number.
                Assert.Equal("0b1000", section.Alignment);
                Assert.Equal("0b100", section.Size);
                var keyword = ReadElement(new V403.Keyword(), "<KEYWORD" + Ns + "><SHORT-NAME>Kw</SHORT-NAME><CLASSIFICATIONS><CLASSIFICATION/><CLASSIFICATION>A</CLASSIFICATION></CLASSIFICATIONS></KEYWORD>");
                Assert.Equal(new[] { "", "A" }, keyword.Classifications);
                // The read of this FREE-FORMAT must not throw on the binary POSITION-IN-TABLE
                // value "0b11"; only the BYTE-VALUES items are asserted below.
                var freeFormat = ReadElement(new V403.FreeFormat(), "<FREE-FORMAT" + Ns + "><POSITION-IN-TABLE>0b11</POSITION-IN-TABLE><BYTE-VALUES><BYTE-VALUE/><BYTE-VALUE>0xFF</BYTE-VALUE></BYTE-VALUES></FREE-FORMAT>");
                Assert.Equal(new[] { "", "0xFF" }, freeFormat.ByteValues);
                var dataDump = ReadElement(new V403.DataDumpEntry(), "<DATA-DUMP-ENTRY" + Ns + "><BYTE-VALUES><BYTE-VALUE/></BYTE-VALUES></DATA-DUMP-ENTRY>");
                Assert.Equal(new[] { "" }, dataDump.ByteValues);
                // The XML is an ARTIFACT-DESCRIPTOR element, read into an
                // AutosarEngineeringObject.
                var artifact = ReadElement(new V403.AutosarEngineeringObject(), "<ARTIFACT-DESCRIPTOR" + Ns + "><SHORT-LABEL>Src</SHORT-LABEL><REVISION-LABELS><REVISION-LABEL/><REVISION-LABEL>1.0.0</REVISION-LABEL></REVISION-LABELS></ARTIFACT-DESCRIPTOR>");
                Assert.Equal(new[] { "", "1.0.0" }, artifact.RevisionLabels);
                var graphic = ReadElement(new V403.Graphic(), "<GRAPHIC" + Ns + "><REVISION-LABELS><REVISION-LABEL/></REVISION-LABELS></GRAPHIC>");
                Assert.Equal(new[] { "" }, graphic.RevisionLabels);
            }
            finally
            {
                FoundationMain.DisableFacetChecking = facetsOff;
            }
        }

        /// <summary>
        /// Each element is read from its XML and written back under the same tag, and the two
        /// string forms must match. This covers attributes such as SI, BREAK, HELP-ENTRY, VIEW and
        /// MIME-TYPE.
        /// </summary>
        [Fact]
        public void AttributesOfDocumentationElementsAndUrlsAreWrittenBackUnchanged()
        {
            const string Ns = @" xmlns=""http://autosar.org/schema/r4.0""";
            var written = new (IXmlFormat Element, string Xml)[]
            {
                (new V403.Chapter(), @"<CHAPTER SI=""s"" BREAK=""BREAK"" HELP-ENTRY=""h""" + Ns + @"><SHORT-NAME>Ch</SHORT-NAME></CHAPTER>"),
                (new V403.Topic1(), @"<TOPIC-1 VIEW=""v""" + Ns + @"><SHORT-NAME>To</SHORT-NAME></TOPIC-1>"),
                (new V403.TraceableText(), @"<TRACEABLE-TEXT SI=""s""" + Ns + @"><SHORT-NAME>Tt</SHORT-NAME></TRACEABLE-TEXT>"),
                (new V403.StructuredReq(), @"<STRUCTURED-REQ SI=""s""" + Ns + @"><SHORT-NAME>Req</SHORT-NAME></STRUCTURED-REQ>"),
                (new V403.DefItem(), @"<DEF-ITEM HELP-ENTRY=""h""" + Ns + @"><SHORT-NAME>Di</SHORT-NAME></DEF-ITEM>"),
                (new V403.Url(), @"<URL MIME-TYPE=""text/html""" + Ns + @">http://localhost/doc</URL>"),
            };
            foreach (var (element, xml) in written)
            {
                var expected = XElement.Parse(xml);
                // The expected local name becomes the written tag. Since both sides are
                // XElement.ToString output in the same namespace, any lost or altered attribute
                // shows as a difference.
                Assert.Equal(expected.ToString(), WriteElement(ReadElement(element, xml), expected.Name.LocalName).ToString());
            }
        }

        /// <summary>
        /// The typed subcollection lists only the EcucParamConfContainerDef items of the parent
        /// collection and renumbers them from 0. Removing through it removes the item from the
        /// parent.
        /// </summary>
        [Fact]
        public void ASubcollectionOfAChoiceIsIndexedByItsOwnItems()
        {
            // The collection is created with a null owner, so it stands alone without a parent
            // element.
            var containers = new V403.EcucModuleDef_ContainersCollection(null);
            containers.Add(new V403.EcucChoiceContainerDef { ShortName = "Choice" });
            containers.Add(new V403.EcucParamConfContainerDef { ShortName = "General" });
            containers.Add(new V403.EcucParamConfContainerDef { ShortName = "Channel" });

            var paramConf = containers.EcucParamConfContainerDefs;
            var names = new List<string>();
            // Count and the indexer are used instead of enumeration so that the subcollection's
            // own indexing is what is tested.
            for (int i = 0; i < paramConf.Count; i++)
            {
                names.Add(paramConf[i].ShortName);
            }
            Assert.Equal(new[] { "General", "Channel" }, names);
            // In the subcollection Channel sits at index 1, although it is third in the parent.
            Assert.Equal(1, paramConf.IndexOf(paramConf[1]));
            paramConf.RemoveAt(0);
            // RemoveAt(0) on the subcollection removes General, the first item of that kind. The
            // parent keeps Choice and Channel in their order.
            Assert.Equal(new[] { "Choice", "Channel" }, containers.Cast<V403.IIdentifiable>().Select(container => container.ShortName));
        }

        /// <summary>
        /// An ML-FORMULA holding only TEX-MATH, and a dependency-args list with both an instance
        /// ref and a var ref, must be written back exactly as read.
        /// </summary>
        [Fact]
        public void FormulaWithoutGraphicAndVarRefArgumentAreWrittenBackUnchanged()
        {
            // The L-10 carries xml:space="preserve" and must come back with that attribute and its
            // text unchanged.
            var formula = XElement.Parse(@"<ML-FORMULA xmlns=""http://autosar.org/schema/r4.0""><TEX-MATH><L-10 L=""EN"" xml:space=""preserve"">a+b</L-10></TEX-MATH></ML-FORMULA>");
            Assert.Equal(formula.ToString(), WriteElement(ReadElement(new V403.MlFormula(), formula.ToString()), "ML-FORMULA").ToString());

            // The MC-DATA-INSTANCE-VAR-REF must stay a separate element after the plain ref,
            // keeping its own tag and DEST.
            var arguments = XElement.Parse(@"<SW-DATA-DEPENDENCY-ARGS xmlns=""http://autosar.org/schema/r4.0""><MC-DATA-INSTANCE-REF DEST=""MC-DATA-INSTANCE"">/Mc/A</MC-DATA-INSTANCE-REF><MC-DATA-INSTANCE-VAR-REF DEST=""MC-DATA-INSTANCE"">/Mc/B</MC-DATA-INSTANCE-VAR-REF></SW-DATA-DEPENDENCY-ARGS>");
            Assert.Equal(arguments.ToString(), WriteElement(ReadElement(new V403.SwDataDependencyArgs(), arguments.ToString()), "SW-DATA-DEPENDENCY-ARGS").ToString());
        }
    }
}
