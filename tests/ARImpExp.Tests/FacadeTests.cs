/*
 * Runs the import and export jobs through the static ImportAndOptionsFacade and
 * ExportAndOptionsFacade in the order the host calls them, then checks the DD through typed views.
 * The Import helper runs one full session per call: InitFacade, the test's options, the adaptive
 * check, the run, the list of imported components, and ImportShutdown in finally. The DD and
 * MessageServer.Messages stay shared between sessions and tests, so tests count the messages first
 * and look only at the new ones, and the adaptive test deletes its groups again afterwards. At
 * resolves a DD path to a view of one kind, or null.
 */
using torneTec.TargetLink.ARImpExp;
using torneTec.TargetLink.ARImpExpCore;
using torneTec.TargetLink.DDAPI;
using Xunit;

namespace ARImpExp.Tests
{
    /// <summary>
    /// The jobs through the static facades, called in the order the host calls them.
    /// </summary>
    public class FacadeTests
    {
        /// <summary>
        /// The test output directory, passed as every directory argument of both InitFacade calls.
        /// </summary>
        private static readonly string Bin = AppContext.BaseDirectory;

        /// <summary>
        /// Found once, when the class is first used. The path is fixed for all tests.
        /// </summary>
        private static readonly string SampleFile = FindSample();

        // A second component in another file; its ports refer to the interface of the sample, its
        // runnable reads and writes them, and the sample's type is mapped to a constrained
        // implementation data type.
        private const string MonitorArxml = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<AUTOSAR xmlns=""http://autosar.org/schema/r4.0"">
  <AR-PACKAGES>
    <AR-PACKAGE>
      <SHORT-NAME>Demo</SHORT-NAME>
      <AR-PACKAGES>
        <AR-PACKAGE>
          <SHORT-NAME>Monitoring</SHORT-NAME>
          <ELEMENTS>
            <SW-BASE-TYPE>
              <SHORT-NAME>uint16</SHORT-NAME>
              <CATEGORY>FIXED_LENGTH</CATEGORY>
              <BASE-TYPE-SIZE>16</BASE-TYPE-SIZE>
              <BASE-TYPE-ENCODING>NONE</BASE-TYPE-ENCODING>
              <NATIVE-DECLARATION>unsigned short</NATIVE-DECLARATION>
            </SW-BASE-TYPE>
            <DATA-CONSTR>
              <SHORT-NAME>LevelLimits</SHORT-NAME>
              <DATA-CONSTR-RULES>
                <DATA-CONSTR-RULE>
                  <INTERNAL-CONSTRS>
                    <LOWER-LIMIT>2.5</LOWER-LIMIT>
                    <UPPER-LIMIT>8000</UPPER-LIMIT>
                  </INTERNAL-CONSTRS>
                </DATA-CONSTR-RULE>
              </DATA-CONSTR-RULES>
            </DATA-CONSTR>
            <IMPLEMENTATION-DATA-TYPE>
              <SHORT-NAME>Level</SHORT-NAME>
              <CATEGORY>VALUE</CATEGORY>
              <SW-DATA-DEF-PROPS>
                <SW-DATA-DEF-PROPS-VARIANTS>
                  <SW-DATA-DEF-PROPS-CONDITIONAL>
                    <BASE-TYPE-REF DEST=""SW-BASE-TYPE"">/Demo/Monitoring/uint16</BASE-TYPE-REF>
                    <DATA-CONSTR-REF DEST=""DATA-CONSTR"">/Demo/Monitoring/LevelLimits</DATA-CONSTR-REF>
                  </SW-DATA-DEF-PROPS-CONDITIONAL>
                </SW-DATA-DEF-PROPS-VARIANTS>
              </SW-DATA-DEF-PROPS>
            </IMPLEMENTATION-DATA-TYPE>
            <DATA-TYPE-MAPPING-SET>
              <SHORT-NAME>Mappings</SHORT-NAME>
              <DATA-TYPE-MAPS>
                <DATA-TYPE-MAP>
                  <APPLICATION-DATA-TYPE-REF DEST=""APPLICATION-PRIMITIVE-DATA-TYPE"">/Demo/Types/Speed</APPLICATION-DATA-TYPE-REF>
                  <IMPLEMENTATION-DATA-TYPE-REF DEST=""IMPLEMENTATION-DATA-TYPE"">/Demo/Monitoring/Level</IMPLEMENTATION-DATA-TYPE-REF>
                </DATA-TYPE-MAP>
              </DATA-TYPE-MAPS>
            </DATA-TYPE-MAPPING-SET>
            <APPLICATION-SW-COMPONENT-TYPE>
              <SHORT-NAME>Monitor</SHORT-NAME>
              <PORTS>
                <R-PORT-PROTOTYPE>
                  <SHORT-NAME>SpeedIn</SHORT-NAME>
                  <REQUIRED-INTERFACE-TREF DEST=""SENDER-RECEIVER-INTERFACE"">/Demo/Interfaces/SpeedIf</REQUIRED-INTERFACE-TREF>
                </R-PORT-PROTOTYPE>
                <P-PORT-PROTOTYPE>
                  <SHORT-NAME>SpeedOut</SHORT-NAME>
                  <PROVIDED-INTERFACE-TREF DEST=""SENDER-RECEIVER-INTERFACE"">/Demo/Interfaces/SpeedIf</PROVIDED-INTERFACE-TREF>
                </P-PORT-PROTOTYPE>
              </PORTS>
              <INTERNAL-BEHAVIORS>
                <SWC-INTERNAL-BEHAVIOR>
                  <SHORT-NAME>MonitorBehavior</SHORT-NAME>
                  <DATA-TYPE-MAPPING-REFS>
                    <DATA-TYPE-MAPPING-REF DEST=""DATA-TYPE-MAPPING-SET"">/Demo/Monitoring/Mappings</DATA-TYPE-MAPPING-REF>
                  </DATA-TYPE-MAPPING-REFS>
                  <RUNNABLES>
                    <RUNNABLE-ENTITY>
                      <SHORT-NAME>Check</SHORT-NAME>
                      <DATA-READ-ACCESSS>
                        <VARIABLE-ACCESS>
                          <SHORT-NAME>ReadSpeed</SHORT-NAME>
                          <ACCESSED-VARIABLE>
                            <AUTOSAR-VARIABLE-IREF>
                              <PORT-PROTOTYPE-REF DEST=""R-PORT-PROTOTYPE"">/Demo/Monitoring/Monitor/SpeedIn</PORT-PROTOTYPE-REF>
                              <TARGET-DATA-PROTOTYPE-REF DEST=""VARIABLE-DATA-PROTOTYPE"">/Demo/Interfaces/SpeedIf/Value</TARGET-DATA-PROTOTYPE-REF>
                            </AUTOSAR-VARIABLE-IREF>
                          </ACCESSED-VARIABLE>
                        </VARIABLE-ACCESS>
                      </DATA-READ-ACCESSS>
                      <DATA-WRITE-ACCESSS>
                        <VARIABLE-ACCESS>
                          <SHORT-NAME>WriteSpeed</SHORT-NAME>
                          <ACCESSED-VARIABLE>
                            <AUTOSAR-VARIABLE-IREF>
                              <PORT-PROTOTYPE-REF DEST=""P-PORT-PROTOTYPE"">/Demo/Monitoring/Monitor/SpeedOut</PORT-PROTOTYPE-REF>
                              <TARGET-DATA-PROTOTYPE-REF DEST=""VARIABLE-DATA-PROTOTYPE"">/Demo/Interfaces/SpeedIf/Value</TARGET-DATA-PROTOTYPE-REF>
                            </AUTOSAR-VARIABLE-IREF>
                          </ACCESSED-VARIABLE>
                        </VARIABLE-ACCESS>
                      </DATA-WRITE-ACCESSS>
                    </RUNNABLE-ENTITY>
                  </RUNNABLES>
                </SWC-INTERNAL-BEHAVIOR>
              </INTERNAL-BEHAVIORS>
            </APPLICATION-SW-COMPONENT-TYPE>
          </ELEMENTS>
        </AR-PACKAGE>
      </AR-PACKAGES>
    </AR-PACKAGE>
  </AR-PACKAGES>
</AUTOSAR>
";

        /// <summary>
        /// Walks up the parents of the test output directory until one holds Program.sln, then
        /// takes examples/Host/sample.arxml below it.
        /// </summary>
        private static string FindSample()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Program.sln")))
            {
                dir = dir.Parent;
            }

            return Path.Combine(dir.FullName, "examples", "Host", "sample.arxml");
        }

        private static string WriteFile(string name, string content)
        {
            // Each call makes its own temporary directory, so tests that reuse a file name do not
            // overwrite each other's files.
            string file = Path.Combine(Directory.CreateTempSubdirectory("facade").FullName, name);
            File.WriteAllText(file, content);
            return file;
        }

        /// <summary>
        /// One import session as the host runs it: InitFacade, options, run, components, shutdown.
        /// </summary>
        private static (bool Ok, string Error, List<string> Components) Import(Action setOptions, params string[] files)
        {
            // The InitFacade out value is discarded. Whether a session works is judged by
            // RunImport and the messages.
            ImportAndOptionsFacade.InitFacade(Bin, Bin, Bin, Bin, out _);
            try
            {
                // Options are set after InitFacade and before the checks and the run. A null
                // action keeps the defaults.
                setOptions?.Invoke();
                // The host asks whether the files are adaptive before it imports them.
                _ = files.Length == 1
                    ? ImportAndOptionsFacade.CheckAdaptiveAutosarImportStr(files[0])
                    : ImportAndOptionsFacade.CheckAdaptiveAutosarImportStrList(files.ToList());
                // One file takes the Str calls and more than one the StrList calls, matching what
                // the host does for each case.
                string error;
                bool ok = files.Length == 1
                    ? ImportAndOptionsFacade.RunImportStr(files[0], out error)
                    : ImportAndOptionsFacade.RunImportStrList(files.ToList(), out error);
                ImportAndOptionsFacade.GetImportedSWCList(out List<string> components);
                return (ok, error, components);
            }
            finally
            {
                // ImportShutdown runs even when the run fails. Messages from the session may only
                // reach MessageServer here, as the missing-file test shows.
                ImportAndOptionsFacade.ImportShutdown();
            }
        }

        /// <summary>
        /// The messages added after the first known ones, copied to a list so they can be checked
        /// more than once.
        /// </summary>
        private static List<DDMessage> NewMessages(int known) => MessageServer.Messages.Skip(known).ToList();

        /// <summary>
        /// Has no DD root, so it can be placed under //DD0 or under //TargetDD.
        /// </summary>
        private const string Components = "/Pool/Autosar/SoftwareComponents/Demo/";

        private const string SpeedIf = "//DD0/Pool/Autosar/Interfaces/Demo/Interfaces/SpeedIf";

        /// <summary>
        /// The object of T's kind at the DD path, or null.
        /// </summary>
        private static T At<T>(string path) where T : DDObject, new()
        {
            var view = new T();
            // ConnectToDDObject returning 0 means an object of T's kind is at the path. Any other
            // result gives null, so an Assert.NotNull covers both a missing object and one of the
            // wrong kind.
            return view.ConnectToDDObject(path) == 0 ? view : null;
        }

        [Fact]
        public void OneFileAndAListAreImportedWithTheirComponents()
        {
            var one = Import(null, SampleFile);
            Assert.True(one.Ok, one.Error);
            // The sample holds one component, Controller.
            Assert.Equal(new[] { "Controller" }, one.Components);
            Assert.NotNull(At<SoftwareComponent>("//DD0" + Components + "Components/Controller"));
            Assert.NotNull(At<SenderReceiverInterface>(SpeedIf));

            int known = MessageServer.Messages.Count;
            // The second file's ports refer to /Demo/Interfaces/SpeedIf in the sample, so the two
            // files are given to one list import. Importing the sample again into the same DD must
            // add no message.
            var list = Import(null, SampleFile, WriteFile("monitor.arxml", MonitorArxml));
            Assert.True(list.Ok, list.Error);
            Assert.Empty(NewMessages(known));
            // The order of the component list is not fixed, so it is sorted before the comparison.
            Assert.Equal(new[] { "Controller", "Monitor" }, list.Components.OrderBy(c => c));
            Assert.NotNull(At<SoftwareComponent>("//DD0" + Components + "Monitoring/Monitor"));

            // The constraint's limits land in their order.
            var level = At<Typedef>("//DD0/Pool/Typedefs/Demo/Monitoring/Level");
            string min = string.Empty, max = string.Empty;
            level.GetPropertyValue("ConstraintsMin", ref min);
            level.GetPropertyValue("ConstraintsMax", ref max);
            Assert.Equal(("2.5", "8000"), (min, max));

            // The mapping set with its map.
            var map = At<DataTypeMap>("//DD0/Pool/Autosar/DataTypeMappingSets/Demo/Monitoring/Mappings/DataTypeMaps/DataTypeMap");
            string typedef = string.Empty;
            // The map's TypedefRef must lead to the Typedef made from the implementation data type
            // Level.
            map.ReadRefPathFromDDK("TypedefRef", ref typedef);
            Assert.EndsWith("/Pool/Typedefs/Demo/Monitoring/Level", typedef);

            // The runnable's data read and write accesses.
            string check = "//DD0" + Components + "Monitoring/Monitor/Runnables/Check/";
            // Each VARIABLE-ACCESS becomes a child named by its SHORT-NAME, under DataReadAccesses
            // or DataWriteAccesses of the runnable Check.
            Assert.NotNull(At<DataReadAccess>(check + "DataReadAccesses/ReadSpeed"));
            Assert.NotNull(At<DataWriteAccess>(check + "DataWriteAccesses/WriteSpeed"));
        }

        [Fact]
        public void AdaptiveFileIsFoundAndImported()
        {
            // Three GetDirectoryName steps go from examples/Host/sample.arxml up to the folder
            // that holds examples, and from there down to the adaptive file under
            // tests/ARImpExp.Tests.
            string adaptive = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(SampleFile))), "tests", "ARImpExp.Tests", "adaptive.arxml");

            // The sample alone is not adaptive, but a list with the adaptive file in it is.
            Assert.False(ImportAndOptionsFacade.CheckAdaptiveAutosarImportStr(SampleFile));
            Assert.True(ImportAndOptionsFacade.CheckAdaptiveAutosarImportStrList(new List<string> { SampleFile, adaptive }));
            // Ends what the checks started before Import opens its own session with InitFacade.
            ImportAndOptionsFacade.ImportShutdown();

            try
            {
                // The option action repeats the check inside the session, in the host's order.
                var result = Import(() => Assert.True(ImportAndOptionsFacade.CheckAdaptiveAutosarImportStr(adaptive)), adaptive);
                Assert.True(result.Ok, result.Error);
                Assert.Equal(new[] { "Navigator" }, result.Components);

                const string interfaces = "//DD0/Pool/Autosar/Interfaces/Ap/Interfaces/";
                // Property values are read as strings, for example MinorVersion "2" and HasGetter
                // "true".
                Assert.Equal("2", Value(At<ServiceInterface>(interfaces + "Navigation"), "MinorVersion"));
                Assert.Equal("true", Value(At<ArField>(interfaces + "Navigation/Fields/Speed"), "HasGetter"));
                Assert.Equal("1024", Value(At<PersistencyKeyValueDatabaseInterface>(interfaces + "Settings"), "MinimumSustainedSize"));
                Assert.Equal("NonRedundant", Value(At<PersistencyKeyValueDatabaseInterface>(interfaces + "Settings"), "PersistencyRedundancy"));
                Assert.Equal("4711", Value(At<ApApplicationErrorDomain>("//DD0/Pool/Autosar/ApApplicationErrorDomains/Ap/Errors/NavDomain"), "Value"));
                Assert.Equal("STRUCTURE", Value(At<Typedef>("//DD0/Pool/Typedefs/Ap/Types/Position"), "Category"));
                Assert.Equal("ARRAY", Value(At<Typedef>("//DD0/Pool/Typedefs/Ap/Types/Route"), "Category"));
                Assert.Equal("COMPONENT_ADAPTIVE_APPLICATION", Value(At<SoftwareComponent>("//DD0/Pool/Autosar/SoftwareComponents/Ap/Components/Navigator"), "ComponentType"));
            }
            finally
            {
                // The other tests share the dictionary and expect no adaptive content in it.
                foreach (string group in new[] { "Autosar/Interfaces/Ap", "Autosar/SoftwareComponents/Ap", "Typedefs/Ap", "Namespaces",
                    "Autosar/ApApplicationErrorDomains", "Autosar/ApApplicationErrors", "Autosar/ApApplicationErrorSets", "Autosar/Executables" })
                {
                    At<DDObject>("//DD0/Pool/" + group)?.Delete();
                }
            }
        }

        private static string Value(DDObject obj, string property)
        {
            // Stays null if GetPropertyValue writes nothing.
            string value = null;
            obj.GetPropertyValue(property, ref value);
            return value;
        }

        [Fact]
        public void MergeKeepsAndOverwriteRecreatesTheObjectsOfASecondImport()
        {
            Assert.True(Import(null, SampleFile).Ok);
            // The DD handle tells one object from another. An equal handle means the object was
            // kept, and a new handle means it was made again.
            uint first = At<SenderReceiverInterface>(SpeedIf).Handle;

            Assert.True(Import(() => ImportAndOptionsFacade.SetImpOpImportStrategy(ImportStrategyOption.Merge), SampleFile).Ok);
            // Merge keeps the interface of the earlier import, so its handle stays the same.
            Assert.Equal(first, At<SenderReceiverInterface>(SpeedIf).Handle);

            Assert.True(Import(() => ImportAndOptionsFacade.SetImpOpImportStrategy(ImportStrategyOption.Overwrite), SampleFile).Ok);
            // Overwrite deletes and recreates the interface, so its handle changes.
            Assert.NotEqual(first, At<SenderReceiverInterface>(SpeedIf).Handle);
        }

        [Fact]
        public void TheImportGoesToTheDestinationDDTheHostHasOpen()
        {
            // Names the root of the dictionary created with 7 TargetDD, so the destination option
            // can find it by that name.
            new DataDictionary(7).GetRootObject().Name = "TargetDD";
            Assert.True(Import(() => ImportAndOptionsFacade.SetImpOpDestinationDD("TargetDD"), SampleFile).Ok);
            Assert.NotNull(At<SoftwareComponent>("//TargetDD" + Components + "Components/Controller"));

            int known = MessageServer.Messages.Count;
            Assert.False(Import(() => ImportAndOptionsFacade.SetImpOpDestinationDD("Nowhere"), SampleFile).Ok);
            // An unknown destination DD makes the run fail with an error of code 7074 that quotes
            // the name.
            Assert.Contains(NewMessages(known), m => m.IsError && m.Code == 7074 && m.Text.Contains("'Nowhere'"));
        }

        [Fact]
        public void TheSchemaFileDecidesHowAnUnreadableFileIsReported()
        {
            // CATEGORY before SHORT-NAME: the reader refuses the file, which is then checked against the schema.
            string broken = WriteFile("broken.arxml", File.ReadAllText(SampleFile).Replace(
                "<SHORT-NAME>Speed</SHORT-NAME>\n              <CATEGORY>VALUE</CATEGORY>",
                "<CATEGORY>VALUE</CATEGORY>\n              <SHORT-NAME>Speed</SHORT-NAME>"));
            // Head and Tail make a schema whose AUTOSAR element is a sequence. Tail ends it with a
            // skipped any, so the lax schema accepts any children.
            const string Head = @"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""http://autosar.org/schema/r4.0"" elementFormDefault=""qualified"">
  <xs:element name=""AUTOSAR""><xs:complexType><xs:sequence>";
            const string Tail = @"<xs:any processContents=""skip"" minOccurs=""0"" maxOccurs=""unbounded""/></xs:sequence></xs:complexType></xs:element>
</xs:schema>";
            string lax = WriteFile("lax.xsd", Head + Tail);
            // Without minOccurs, the ADMIN-DATA element is required before the other children, so
            // the broken file fails this schema and the validation message names ADMIN-DATA.
            string strict = WriteFile("strict.xsd", Head + @"<xs:element name=""ADMIN-DATA""/>" + Tail);

            int known = MessageServer.Messages.Count;
            Assert.False(Import(() => ImportAndOptionsFacade.SetImpOpAutosarSchemaFile(lax), broken).Ok);
            // With the lax schema the file passes validation, so the reader's own message, code
            // 7100 naming SHORT-NAME, is what gets reported.
            Assert.Contains(NewMessages(known), m => m.Code == 7100 && m.Text.Contains("SHORT-NAME"));

            known = MessageServer.Messages.Count;
            Assert.False(Import(() => ImportAndOptionsFacade.SetImpOpAutosarSchemaFile(strict), broken).Ok);
            Assert.Contains(NewMessages(known), m => m.Code == 7064 && m.Text.Contains("ADMIN-DATA"));
        }

        [Fact]
        public void MistakesGiveFalseAndTheModulesMessageAtShutdown()
        {
            string missing = Path.Combine(Path.GetTempPath(), "no-such-file.arxml");
            int known = MessageServer.Messages.Count;
            ImportAndOptionsFacade.InitFacade(Bin, Bin, Bin, Bin, out _);
            // A missing file gives false and an empty error string. No message is added until
            // ImportShutdown, and then an error of code 7076 with the exact text appears.
            Assert.False(ImportAndOptionsFacade.RunImportStr(missing, out string error));
            Assert.Equal(string.Empty, error);
            Assert.Empty(NewMessages(known));
            ImportAndOptionsFacade.ImportShutdown();
            Assert.Contains(NewMessages(known), m => m.IsError && m.Code == 7076 && m.Text == "Could not find file " + missing + ".");

            // The adaptive check reads the file before the import does; the host gets the message once.
            known = MessageServer.Messages.Count;
            // The file leaves AR-PACKAGES and AUTOSAR unclosed. The adaptive check and the import
            // both read it, yet Assert.Single requires that only one 7100 error is added.
            Assert.False(Import(null, WriteFile("bad.arxml", "<AUTOSAR xmlns=\"http://autosar.org/schema/r4.0\"><AR-PACKAGES>")).Ok);
            Assert.Single(NewMessages(known), m => m.IsError && m.Code == 7100 && m.Text.Contains("not closed: AR-PACKAGES, AUTOSAR"));

            // A new session after the shutdowns runs as the first one did.
            Assert.True(Import(null, SampleFile).Ok);
        }

        [Fact]
        public void TheExportAdaptiveCheckLooksAtTheDD()
        {
            Assert.True(Import(null, SampleFile).Ok);
            ExportAndOptionsFacade.InitFacade(Bin, Bin, Bin, Bin);
            // After only the sample is imported, the export check finds nothing adaptive in the
            // DD.
            Assert.False(ExportAndOptionsFacade.CheckAdaptiveAutosarExport());

            ushort error = 0;
            // A ServiceInterface created under the pool's handle is enough to make the export
            // check answer true.
            var service = new ServiceInterface("SpeedService", At<Pool>("//DD0/Pool").Handle, ref error, true);
            try
            {
                Assert.True(ExportAndOptionsFacade.CheckAdaptiveAutosarExport());
            }
            finally
            {
                // Deleted in finally so that later tests find no adaptive content in the shared
                // DD.
                service.Delete();
                ExportAndOptionsFacade.ExportShutdown();
            }
        }

        [Fact]
        public void ExportIsRefusedByTheLicenceCheck()
        {
            Assert.True(Import(null, SampleFile).Ok);
            string outFile = Path.Combine(Directory.CreateTempSubdirectory("facade").FullName, "out.arxml");
            int known = MessageServer.Messages.Count;

            ExportAndOptionsFacade.InitFacade(Bin, Bin, Bin, Bin);
            ExportAndOptionsFacade.SetExpOpForceFileOverwrite(true);
            Assert.False(ExportAndOptionsFacade.CheckAdaptiveAutosarExport());
            // Both export calls return false with an empty error string. Nothing is written to the
            // target file, even with forced overwrite.
            Assert.False(ExportAndOptionsFacade.RunExport(outFile, new List<string> { "//DD0/Pool/Autosar/Interfaces" }, out string error));
            Assert.Equal(string.Empty, error);
            Assert.False(ExportAndOptionsFacade.RunExportBldObj(outFile, new List<string>(), string.Empty, out error));
            ExportAndOptionsFacade.ExportShutdown();

            Assert.False(File.Exists(outFile));
            // The two refused exports leave exactly two errors of code 7108 whose text mentions
            // License.
            Assert.Equal(2, NewMessages(known).Count(m => m.IsError && m.Code == 7108 && m.Text.Contains("License")));
        }
    }
}
