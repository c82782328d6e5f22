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
        private static readonly string Bin = AppContext.BaseDirectory;

        private static readonly string SampleFile = FindSample();

        // A second component in another file; its port refers to the interface of the sample.
        private const string MonitorArxml = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<AUTOSAR xmlns=""http://autosar.org/schema/r4.0"">
  <AR-PACKAGES>
    <AR-PACKAGE>
      <SHORT-NAME>Demo</SHORT-NAME>
      <AR-PACKAGES>
        <AR-PACKAGE>
          <SHORT-NAME>Monitoring</SHORT-NAME>
          <ELEMENTS>
            <APPLICATION-SW-COMPONENT-TYPE>
              <SHORT-NAME>Monitor</SHORT-NAME>
              <PORTS>
                <R-PORT-PROTOTYPE>
                  <SHORT-NAME>SpeedIn</SHORT-NAME>
                  <REQUIRED-INTERFACE-TREF DEST=""SENDER-RECEIVER-INTERFACE"">/Demo/Interfaces/SpeedIf</REQUIRED-INTERFACE-TREF>
                </R-PORT-PROTOTYPE>
              </PORTS>
            </APPLICATION-SW-COMPONENT-TYPE>
          </ELEMENTS>
        </AR-PACKAGE>
      </AR-PACKAGES>
    </AR-PACKAGE>
  </AR-PACKAGES>
</AUTOSAR>
";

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
            string file = Path.Combine(Directory.CreateTempSubdirectory("facade").FullName, name);
            File.WriteAllText(file, content);
            return file;
        }

        /// <summary>
        /// One import session as the host runs it: InitFacade, options, run, components, shutdown.
        /// </summary>
        private static (bool Ok, string Error, List<string> Components) Import(Action setOptions, params string[] files)
        {
            ImportAndOptionsFacade.InitFacade(Bin, Bin, Bin, Bin, out _);
            try
            {
                setOptions?.Invoke();
                string error;
                bool ok = files.Length == 1
                    ? ImportAndOptionsFacade.RunImportStr(files[0], out error)
                    : ImportAndOptionsFacade.RunImportStrList(files.ToList(), out error);
                ImportAndOptionsFacade.GetImportedSWCList(out List<string> components);
                return (ok, error, components);
            }
            finally
            {
                ImportAndOptionsFacade.ImportShutdown();
            }
        }

        private static List<DDMessage> NewMessages(int known) => MessageServer.Messages.Skip(known).ToList();

        private const string Components = "/Pool/Autosar/SoftwareComponents/Demo/";

        private const string SpeedIf = "//DD0/Pool/Autosar/Interfaces/Demo/Interfaces/SpeedIf";

        /// <summary>
        /// The object of T's kind at the DD path, or null.
        /// </summary>
        private static T At<T>(string path) where T : DDObject, new()
        {
            var view = new T();
            return view.ConnectToDDObject(path) == 0 ? view : null;
        }

        [Fact]
        public void OneFileAndAListAreImportedWithTheirComponents()
        {
            var one = Import(null, SampleFile);
            Assert.True(one.Ok, one.Error);
            Assert.Equal(new[] { "Controller" }, one.Components);
            Assert.NotNull(At<SoftwareComponent>("//DD0" + Components + "Components/Controller"));
            Assert.NotNull(At<SenderReceiverInterface>(SpeedIf));

            var list = Import(null, SampleFile, WriteFile("monitor.arxml", MonitorArxml));
            Assert.True(list.Ok, list.Error);
            Assert.Equal(new[] { "Controller", "Monitor" }, list.Components.OrderBy(c => c));
            Assert.NotNull(At<SoftwareComponent>("//DD0" + Components + "Monitoring/Monitor"));
        }

        [Fact]
        public void AdaptiveFileIsFoundAndImported()
        {
            string adaptive = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(SampleFile))), "tests", "ARImpExp.Tests", "adaptive.arxml");

            Assert.False(ImportAndOptionsFacade.CheckAdaptiveAutosarImportStr(SampleFile));
            Assert.True(ImportAndOptionsFacade.CheckAdaptiveAutosarImportStrList(new List<string> { SampleFile, adaptive }));
            ImportAndOptionsFacade.ImportShutdown();

            try
            {
                var result = Import(() => Assert.True(ImportAndOptionsFacade.CheckAdaptiveAutosarImportStr(adaptive)), adaptive);
                Assert.True(result.Ok, result.Error);
                Assert.Equal(new[] { "Navigator" }, result.Components);

                const string interfaces = "//DD0/Pool/Autosar/Interfaces/Ap/Interfaces/";
                Assert.Equal("2", Value(At<ServiceInterface>(interfaces + "Navigation"), "MinorVersion"));
                Assert.Equal("true", Value(At<ArField>(interfaces + "Navigation/Fields/Speed"), "HasGetter"));
                Assert.Equal("1024", Value(At<PersistencyKeyValueDatabaseInterface>(interfaces + "Settings"), "MinimumSustainedSize"));
                Assert.Equal("4711", Value(At<ApApplicationErrorDomain>("//DD0/Pool/Autosar/ApApplicationErrorDomains/Ap/Errors/NavDomain"), "Value"));
                Assert.Equal("STRUCTURE", Value(At<Typedef>("//DD0/Pool/Typedefs/Ap/Types/Position"), "Category"));
                Assert.Equal("ARRAY", Value(At<Typedef>("//DD0/Pool/Typedefs/Ap/Types/Route"), "Category"));
                Assert.Equal("COMPONENT_ADAPTIVE_APPLICATION", Value(At<SoftwareComponent>("//DD0/Pool/Autosar/SoftwareComponents/Ap/Components/Navigator"), "ComponentType"));
            }
            finally
            {
                // The other tests share the dictionary and expect no adaptive content in it.
                foreach (string group in new[] { "Autosar/Interfaces/Ap", "Autosar/SoftwareComponents/Ap", "Typedefs/Ap", "Namespaces",
                    "Autosar/ApApplicationErrorDomains", "Autosar/ApApplicationErrors", "Autosar/ApApplicationErrorSets" })
                {
                    At<DDObject>("//DD0/Pool/" + group)?.Delete();
                }
            }
        }

        private static string Value(DDObject obj, string property)
        {
            string value = null;
            obj.GetPropertyValue(property, ref value);
            return value;
        }

        [Fact]
        public void MergeKeepsAndOverwriteRecreatesTheObjectsOfASecondImport()
        {
            Assert.True(Import(null, SampleFile).Ok);
            uint first = At<SenderReceiverInterface>(SpeedIf).Handle;

            Assert.True(Import(() => ImportAndOptionsFacade.SetImpOpImportStrategy(ImportStrategyOption.Merge), SampleFile).Ok);
            Assert.Equal(first, At<SenderReceiverInterface>(SpeedIf).Handle);

            Assert.True(Import(() => ImportAndOptionsFacade.SetImpOpImportStrategy(ImportStrategyOption.Overwrite), SampleFile).Ok);
            Assert.NotEqual(first, At<SenderReceiverInterface>(SpeedIf).Handle);
        }

        [Fact]
        public void TheImportGoesToTheDestinationDDTheHostHasOpen()
        {
            new DataDictionary(7).GetRootObject().Name = "TargetDD";
            Assert.True(Import(() => ImportAndOptionsFacade.SetImpOpDestinationDD("TargetDD"), SampleFile).Ok);
            Assert.NotNull(At<SoftwareComponent>("//TargetDD" + Components + "Components/Controller"));

            int known = MessageServer.Messages.Count;
            Assert.False(Import(() => ImportAndOptionsFacade.SetImpOpDestinationDD("Nowhere"), SampleFile).Ok);
            Assert.Contains(NewMessages(known), m => m.IsError && m.Code == 7074 && m.Text.Contains("'Nowhere'"));
        }

        [Fact]
        public void TheSchemaFileDecidesHowAnUnreadableFileIsReported()
        {
            // CATEGORY before SHORT-NAME: the reader refuses the file, which is then checked against the schema.
            string broken = WriteFile("broken.arxml", File.ReadAllText(SampleFile).Replace(
                "<SHORT-NAME>Speed</SHORT-NAME>\n              <CATEGORY>VALUE</CATEGORY>",
                "<CATEGORY>VALUE</CATEGORY>\n              <SHORT-NAME>Speed</SHORT-NAME>"));
            const string Head = @"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""http://autosar.org/schema/r4.0"" elementFormDefault=""qualified"">
  <xs:element name=""AUTOSAR""><xs:complexType><xs:sequence>";
            const string Tail = @"<xs:any processContents=""skip"" minOccurs=""0"" maxOccurs=""unbounded""/></xs:sequence></xs:complexType></xs:element>
</xs:schema>";
            string lax = WriteFile("lax.xsd", Head + Tail);
            string strict = WriteFile("strict.xsd", Head + @"<xs:element name=""ADMIN-DATA""/>" + Tail);

            int known = MessageServer.Messages.Count;
            Assert.False(Import(() => ImportAndOptionsFacade.SetImpOpAutosarSchemaFile(lax), broken).Ok);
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
            Assert.False(ImportAndOptionsFacade.RunImportStr(missing, out string error));
            Assert.Equal(string.Empty, error);
            Assert.Empty(NewMessages(known));
            ImportAndOptionsFacade.ImportShutdown();
            Assert.Contains(NewMessages(known), m => m.IsError && m.Code == 7076 && m.Text == "Could not find file " + missing + ".");

            known = MessageServer.Messages.Count;
            Assert.False(Import(null, WriteFile("bad.arxml", "<AUTOSAR xmlns=\"http://autosar.org/schema/r4.0\"><AR-PACKAGES>")).Ok);
            Assert.Contains(NewMessages(known), m => m.IsError && m.Code == 7100 && m.Text.Contains("not closed: AR-PACKAGES, AUTOSAR"));

            // A new session after the shutdowns runs as the first one did.
            Assert.True(Import(null, SampleFile).Ok);
        }

        [Fact]
        public void TheExportAdaptiveCheckLooksAtTheDD()
        {
            Assert.True(Import(null, SampleFile).Ok);
            ExportAndOptionsFacade.InitFacade(Bin, Bin, Bin, Bin);
            Assert.False(ExportAndOptionsFacade.CheckAdaptiveAutosarExport());

            ushort error = 0;
            var service = new ServiceInterface("SpeedService", At<Pool>("//DD0/Pool").Handle, ref error, true);
            try
            {
                Assert.True(ExportAndOptionsFacade.CheckAdaptiveAutosarExport());
            }
            finally
            {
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
            Assert.False(ExportAndOptionsFacade.RunExport(outFile, new List<string> { "//DD0/Pool/Autosar/Interfaces" }, out string error));
            Assert.Equal(string.Empty, error);
            Assert.False(ExportAndOptionsFacade.RunExportBldObj(outFile, new List<string>(), string.Empty, out error));
            ExportAndOptionsFacade.ExportShutdown();

            Assert.False(File.Exists(outFile));
            Assert.Equal(2, NewMessages(known).Count(m => m.IsError && m.Code == 7108 && m.Text.Contains("License")));
        }
    }
}
