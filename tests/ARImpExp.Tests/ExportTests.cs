using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.ARImpExp;
using torneTec.TargetLink.DDAPI;
using V403 = torneTec.DomainClasses.Autosar.V403;
using Xunit;

namespace ARImpExp.Tests
{
    /// <summary>
    /// The export job behind the licence check: Export's internal runs on a DD built by the import job.
    /// </summary>
    public class ExportTests
    {
        private static readonly string SampleFile = Path.Combine(FindRoot(), "examples", "Host", "sample.arxml");

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Program.sln")))
            {
                dir = dir.Parent;
            }

            return dir.FullName;
        }

        /// <summary>
        /// Imports the sample into DD0 and sets the platform, as the host's DD template does.
        /// </summary>
        private static void ImportSample()
        {
            var import = new Import();
            Assert.True(import.RunImport(SampleFile, out string error), error);
            import.Shutdown();
            var config = new DDObject();
            Assert.Equal(0, config.ConnectToDDObject("//DD0/Pool/Autosar/Config"));
            config.WriteString2DDK("AutosarPlatform", "Classic");
        }

        /// <summary>
        /// The elements of all files the export wrote beside its file (one file per package), by short name.
        /// </summary>
        private static Dictionary<string, IAutosarReferrableObject> ReadBack(string exportFile)
        {
            var found = new Dictionary<string, IAutosarReferrableObject>();
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(exportFile), "*.arxml"))
            {
                var document = new AutosarXmlDocument(file);
                document.PreLoadXmlFile();
                document.RootElement = new V403.Autosar();
                document.ReadXmlFile();
                foreach (V403.IArPackage package in ((V403.Autosar)document.RootElement).ArPackages)
                {
                    Walk(package, found);
                }
            }

            return found;
        }

        private static void Walk(V403.IArPackage package, Dictionary<string, IAutosarReferrableObject> found)
        {
            foreach (IAutosarReferrableObject element in package.Elements)
            {
                found[element.ShortName] = element;
            }

            foreach (V403.IArPackage sub in package.ArPackages)
            {
                Walk(sub, found);
            }
        }

        private static string OutFile() => Path.Combine(Directory.CreateTempSubdirectory("export").FullName, "out.arxml");

        [Fact]
        public void ImportedTypesInterfacesAndComponentAreExportedAndReadBack()
        {
            ImportSample();

            // The DD groups.
            string groups = OutFile();
            var export = new Export();
            Assert.True(export.RunExportObjectsInternal(groups, new[] { "//DD0/Pool/Autosar/ApplicationDataTypes", "//DD0/Pool/Autosar/Interfaces", "//DD0/Pool/Scalings" }));
            export.Shutdown();

            var elements = ReadBack(groups);
            var speedIf = Assert.IsType<V403.SenderReceiverInterface>(elements["SpeedIf"]);
            Assert.EndsWith("/Speed", speedIf.DataElements["Value"].TypeTref.TargetPath);
            Assert.IsType<V403.ApplicationPrimitiveDataType>(elements["Speed"]);
            Assert.IsType<V403.CompuMethod>(elements["Speed_Linear"]);

            // A subsystem whose component has the imported ports, as code generation leaves it in the DD.
            ushort error = 0;
            var subsystems = new DDObject();
            subsystems.ConnectToDDObject("//DD0/Subsystems");
            DDObject subsystem = subsystems.AddChild("Ctrl", ObjectKindEnum.DDKIND_SUBSYSTEM, -1);
            try
            {
                var imported = new SoftwareComponent();
                Assert.Equal(0, imported.ConnectToDDObject("//DD0/Pool/Autosar/SoftwareComponents/Demo/Components/Controller"));
                var component = new SoftwareComponent("Controller", subsystem.Handle, ref error, true);
                component.SetComponentType(ComponentTypeEnum.COMPONENT_APPLICATION);
                uint ports = component.GetPorts(ref error).Handle;
                string speedIfPath = "//DD0/Pool/Autosar/Interfaces/Demo/Interfaces/SpeedIf";
                new ReceiverPort("SpeedIn", ports, ref error).SetSenderReceiverInterfaceRef(speedIfPath);
                new SenderPort("SpeedOut", ports, ref error, true).SetSenderReceiverInterfaceRef(speedIfPath);

                string components = OutFile();
                export = new Export();
                Assert.True(export.RunExportInternal(components, new[] { "Ctrl" }));
                export.Shutdown();

                elements = ReadBack(components);
                var controller = Assert.IsType<V403.ApplicationSwComponentType>(elements["Controller"]);
                var speedIn = Assert.IsType<V403.RPortPrototype>(controller.Ports["SpeedIn"]);
                Assert.EndsWith("/SpeedIf", speedIn.RequiredInterfaceTref.TargetPath);
                Assert.IsType<V403.PPortPrototype>(controller.Ports["SpeedOut"]);
                Assert.IsType<V403.SenderReceiverInterface>(elements["SpeedIf"]);
            }
            finally
            {
                subsystem.Delete();
            }
        }

        [Fact]
        public void AnObjectWhoseNameIsNoShortNameStopsTheExportWithTheModulesMessage()
        {
            ImportSample();
            var types = new DDObject();
            Assert.Equal(0, types.ConnectToDDObject("//DD0/Pool/Autosar/ApplicationDataTypes/Demo/Types"));
            ushort error = 0;
            var invalid = new ApplicationDataType("2 Fast", types.Handle, ref error, true);
            try
            {
                int known = MessageServer.Messages.Count;
                var export = new Export();
                Assert.False(export.RunExportObjectsInternal(OutFile(), new[] { "//DD0/Pool/Autosar/ApplicationDataTypes" }));
                export.Shutdown();
                Assert.Contains(MessageServer.Messages.Skip(known), m => m.IsError && m.Code == 7106 && m.Text.Contains("'2 Fast'"));
            }
            finally
            {
                invalid.Delete();
            }
        }
    }
}
