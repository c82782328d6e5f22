using System.Text.Json.Nodes;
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
        private static readonly string CalibrationFile = Path.Combine(FindRoot(), "tests", "ARImpExp.Tests", "Calibration.arxml");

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
        /// Imports the calibration types into DD0 and adds the platform typedef their base type
        /// needs, as a master DD template holds it.
        /// </summary>
        private static void ImportCalibrationTypes()
        {
            var import = new Import();
            Assert.True(import.RunImport(CalibrationFile, out string error), error);
            import.Shutdown();
            var typedefs = new DDObject();
            Assert.Equal(0, typedefs.ConnectToDDObject("//DD0/Pool/Typedefs"));
            typedefs.AddChild("UInt8", ObjectKindEnum.DD_TYPEDEF, -1).WriteString2DDK("BaseType", "uint8");
            var config = new DDObject();
            Assert.Equal(0, config.ConnectToDDObject("//DD0/Pool/Autosar/Config"));
            config.WriteString2DDK("AutosarPlatform", "Classic");
        }

        /// <summary>
        /// The elements of all files the export wrote beside its file (one file per package), by
        /// short name; each element (path) is written once.
        /// </summary>
        private static Dictionary<string, IAutosarReferrableObject> ReadBack(string exportFile)
        {
            var found = new Dictionary<string, IAutosarReferrableObject>();
            var paths = new HashSet<string>();
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(exportFile), "*.arxml"))
            {
                var document = new AutosarXmlDocument(file);
                document.PreLoadXmlFile();
                document.RootElement = new V403.Autosar();
                document.ReadXmlFile();
                foreach (V403.IArPackage package in ((V403.Autosar)document.RootElement).ArPackages)
                {
                    Walk(package, found, paths);
                }
            }

            return found;
        }

        private static void Walk(V403.IArPackage package, Dictionary<string, IAutosarReferrableObject> found, HashSet<string> paths)
        {
            foreach (IAutosarReferrableObject element in package.Elements)
            {
                Assert.True(paths.Add(element.ElementPath), element.ElementPath + " is written twice");
                found[element.ShortName] = element;
            }

            foreach (V403.IArPackage sub in package.ArPackages)
            {
                Walk(sub, found, paths);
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

            // A subsystem whose component, in its component group, has the imported ports, as code
            // generation leaves it in the DD.
            ushort error = 0;
            var subsystems = new DDObject();
            subsystems.ConnectToDDObject("//DD0/Subsystems");
            DDObject subsystem = subsystems.AddChild("Ctrl", ObjectKindEnum.DDKIND_SUBSYSTEM, -1);
            try
            {
                var imported = new SoftwareComponent();
                Assert.Equal(0, imported.ConnectToDDObject("//DD0/Pool/Autosar/SoftwareComponents/Demo/Components/Controller"));
                DDObject group = subsystem.AddChild("SoftwareComponents", ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP, -1).AddChild("Demo", ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP, -1).AddChild("Components", ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP, -1);
                var component = new SoftwareComponent("Controller", group.Handle, ref error, true);
                component.SetComponentType(ComponentTypeEnum.COMPONENT_APPLICATION);
                uint ports = component.GetPorts(ref error).Handle;
                string speedIfPath = "//DD0/Pool/Autosar/Interfaces/Demo/Interfaces/SpeedIf";
                new ReceiverPort("SpeedIn", ports, ref error).SetSenderReceiverInterfaceRef(speedIfPath);
                new SenderPort("SpeedOut", ports, ref error, true).SetSenderReceiverInterfaceRef(speedIfPath);

                string components = OutFile();
                int known = MessageServer.Messages.Count;
                export = new Export();
                Assert.True(export.RunExportInternal(components, new[] { "Ctrl" }));
                export.Shutdown();
                Assert.DoesNotContain(MessageServer.Messages.Skip(known), m => m.Code == 7000); // no internal error

                elements = ReadBack(components);
                var controller = Assert.IsType<V403.ApplicationSwComponentType>(elements["Controller"]);
                Assert.Equal("/Demo/Components/Controller", controller.ElementPath);
                var speedIn = Assert.IsType<V403.RPortPrototype>(controller.Ports["SpeedIn"]);
                Assert.EndsWith("/SpeedIf", speedIn.RequiredInterfaceTref.TargetPath);
                Assert.IsType<V403.PPortPrototype>(controller.Ports["SpeedOut"]);
                Assert.IsType<V403.SenderReceiverInterface>(elements["SpeedIf"]);

                // One file for all packages: that new file is written once and holds the component.
                string single = OutFile();
                export = new Export();
                export.ExportOptions.ExportStrategy = ExportStrategyOption.OneFileForAllPackages;
                Assert.True(export.RunExportInternal(single, new[] { "Ctrl" }));
                export.Shutdown();
                Assert.IsType<V403.ApplicationSwComponentType>(ReadBack(single)["Controller"]);
            }
            finally
            {
                subsystem.Delete();
            }
        }

        [Fact]
        public void AnArrayElementKeepsTheNameTheDDHolds()
        {
            ImportCalibrationTypes();
            string groups = OutFile();
            var export = new Export();
            Assert.True(export.RunExportObjectsInternal(groups, new[] { "//DD0/Pool/Typedefs/Cal" }));
            export.Shutdown();

            var array = Assert.IsType<V403.ImplementationDataType>(ReadBack(groups)["Arr_T"]);
            Assert.Equal("Arr_T_El", Assert.Single(array.SubElements).ShortName);
        }

        [Fact]
        public void AParameterAccessToALookupTableIsExportedWithItsAxis()
        {
            ImportCalibrationTypes();

            // As code generation leaves it: a runnable's access point to the table, the RTE frame
            // variable of the table's function values, and the lookup block with a fixed axis.
            ushort error = 0;
            var subsystems = new DDObject();
            subsystems.ConnectToDDObject("//DD0/Subsystems");
            DDObject subsystem = subsystems.AddChild("Lut", ObjectKindEnum.DDKIND_SUBSYSTEM, -1);
            try
            {
                DDObject group = subsystem.AddChild("SoftwareComponents", ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP, -1).AddChild("Cal", ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP, -1);
                var component = new SoftwareComponent("Controller", group.Handle, ref error, true);
                component.SetComponentType(ComponentTypeEnum.COMPONENT_APPLICATION);
                var port = new RequireCalPrmPort("CalIn", component.GetPorts(ref error).Handle, ref error);
                port.SetCalPrmInterfaceRef("//DD0/Pool/Autosar/Interfaces/Cal/Interfaces/CalIf");
                component.CreateRunnables();
                var runnable = new Runnable("Step", component.GetRunnables(ref error).Handle, ref error, true);
                runnable.CreateCalPrmAccessPoints();
                var accessPoint = new CalPrmAccessPoint("Tab", runnable.GetCalPrmAccessPoints(ref error).Handle, ref error, true);
                accessPoint.SetRequireCalPrmPortRef(port.Path);
                accessPoint.SetCalPrmElementRef("//DD0/Pool/Autosar/Interfaces/Cal/Interfaces/CalIf/CalPrmElements/Tab");

                DDObject block = subsystem.AddChild("Lookup", (ObjectKindEnum)1010, -1); // a lookup block
                block.WriteString2DDK("BlockType", "ELLIPSIS_LOOKUP_1D");
                block.WriteString2DDK("Lookup1DSearchMethod", "FIX_AXIS");
                block.WriteString2DDK("Lookup1DX0", "0");
                block.WriteString2DDK("Lookup1DXn", "20");
                block.WriteString2DDK("Lookup1DDistance", "10");
                DDObject table = block.AddChild("Table", (ObjectKindEnum)1011, -1); // its block variable
                table.AddChild("AutosarAccessPoint", (ObjectKindEnum)1009, -1).WriteRefPath2DDK("CalPrmAccessPointRef", accessPoint.Path, 0);
                // The frame variable as a DD file holds it (its keywords are a list).
                var frame = new Variable("Rte_Tab", subsystem.Handle, out error, true);
                string frameFile = Path.Combine(Directory.CreateTempSubdirectory("dd").FullName, "frame.ddjson");
                File.WriteAllText(frameFile, "{ \"name\": \"Rte_Tab\", \"properties\": { \"Keywords\": [ \"FNC_VALUES\" ], "
                    + "\"ApplicationDataTypeRef\": { \"ref\": \"//DD0/Pool/Autosar/ApplicationDataTypes/Cal/Adt/Tab\" } }, "
                    + "\"children\": [ { \"name\": \"BlockVariableRefs\", \"kind\": \"OBJKIND_PACKAGE\", \"properties\": { \"BlockVariableRef\": { \"ref\": \"" + table.Path + "\" } } } ] }");
                uint frameHandle = frame.Handle;
                new DataDictionary(0).AutoLoad(frameFile, ref frameHandle);
                accessPoint.WriteRefPath2DDK("RteFrameVariableRef", frame.Path, 0);

                string components = OutFile();
                var export = new Export();
                Assert.True(export.RunExportInternal(components, new[] { "Lut" }));
                export.Shutdown();

                var elements = ReadBack(components);
                var controller = Assert.IsType<V403.ApplicationSwComponentType>(elements["Controller"]);
                Assert.Single(Assert.Single(controller.InternalBehaviors).Runnables["Step"].ParameterAccesss);
                var tab = Assert.IsType<V403.ApplicationArrayDataType>(elements["Tab"]);
                var axis = Assert.Single(tab.SwDataDefProps.SwDataDefPropsVariants[0].SwCalprmAxisSet.SwCalprmAxis);
                Assert.Equal(V403.CalprmAxisCategoryEnum.FIX_AXIS, axis.Category);
                Assert.Equal("3", ((V403.ISwAxisIndividual)axis.ChoiceItem).SwMaxAxisPoints.GetValueAsString());
            }
            finally
            {
                subsystem.Delete();
            }
        }

        private static JsonNode Child(JsonNode node, string name) => node["children"].AsArray().First(child => (string)child["name"] == name);

        private static JsonNode SavedPool(int dictionary)
        {
            string file = Path.Combine(Directory.CreateTempSubdirectory("dd").FullName, "dd.ddjson");
            new DataDictionary(dictionary).Save(file);
            return Child(JsonNode.Parse(File.ReadAllText(file)), "Pool");
        }

        [Fact]
        public void TheAdaptiveFileIsExportedReadBackAndImportedAgainWithTheSameItems()
        {
            string adaptive = Path.Combine(FindRoot(), "tests", "ARImpExp.Tests", "adaptive.arxml");
            var import = new Import();
            Assert.True(import.CheckAdaptiveAutosarImport(adaptive));
            Assert.True(import.RunImport(adaptive, out string error), error);
            import.Shutdown();
            var config = new DDObject();
            Assert.Equal(0, config.ConnectToDDObject("//DD0/Pool/Autosar/Config"));
            config.WriteString2DDK("AutosarPlatform", "AdaptiveAutosar");
            var subsystems = new DDObject();
            subsystems.ConnectToDDObject("//DD0/Subsystems");
            DDObject subsystem = subsystems.AddChild("Nav", ObjectKindEnum.DDKIND_SUBSYSTEM, -1);
            new DataDictionary(8).GetRootObject().Name = "FreshDD";
            try
            {
                // As code generation leaves it: the component and its executable in the subsystem,
                // the executable's root prototype referring to the component there.
                JsonNode autosar = Child(SavedPool(0), "Autosar");
                foreach ((string group, ObjectKindEnum kind) in new[] { ("SoftwareComponents", ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP), ("Executables", new ExecutableGroup().ObjectKind) })
                {
                    string file = Path.Combine(Directory.CreateTempSubdirectory("dd").FullName, group + ".ddjson");
                    File.WriteAllText(file, Child(autosar, group).ToJsonString().Replace("//DD0/Pool/Autosar/SoftwareComponents/", "//DD0/Subsystems/Nav/SoftwareComponents/"));
                    uint handle = subsystem.AddChild(group, kind, -1).Handle;
                    new DataDictionary(0).AutoLoad(file, ref handle);
                }

                string groups = OutFile();
                string components = OutFile();
                var export = new Export();
                export.ExportOptions.AutosarVersionString = "20-11";
                Assert.True(export.RunExportObjectsInternal(groups, new[] { "//DD0/Pool/Typedefs/Ap", "//DD0/Pool/Autosar/Interfaces/Ap" }));
                export.Shutdown();
                export = new Export();
                export.ExportOptions.AutosarVersionString = "20-11";
                Assert.True(export.RunExportInternal(components, new[] { "Nav" }));
                export.Shutdown();

                var elements = ReadBack(groups);
                var navigation = Assert.IsType<V403.ServiceInterface>(elements["Navigation"]);
                Assert.Equal(("1", "2", "nav"), (navigation.MajorVersion, navigation.MinorVersion, navigation.Namespaces.Single().Symbol));
                Assert.Equal("/out/uint16_t", ((V403.StdCppImplementationDataType)elements["Speed"]).TypeReferenceRef.TargetPath);
                var route = Assert.IsType<V403.StdCppImplementationDataType>(elements["Route"]);
                Assert.Equal(("4", "/Ap/Types/Position"), (route.ArraySize.GetValueAsString(), route.TemplateArguments.Single().TemplateTypeRef.TargetPath));
                Assert.True(((V403.PersistencyKeyValueStorageInterface)elements["Settings"]).HasRedundancy);
                var executable = Assert.IsType<V403.Executable>(ReadBack(components)["NavigatorExe"]);
                Assert.Equal("/Ap/Components/Navigator", executable.RootSwComponentPrototype.ApplicationTypeTref.TargetPath);

                // The written files imported into a fresh dictionary give the same items.
                var again = new Import();
                again.ImportOptions.DestinationDD = "FreshDD";
                string[] files = Directory.GetFiles(Path.GetDirectoryName(groups)).Append(Path.Combine(Path.GetDirectoryName(components), "Ap.Components.arxml")).ToArray();
                int known = MessageServer.Messages.Count;
                Assert.True(again.CheckAdaptiveAutosarImport(files));
                Assert.True(again.RunImport(files, out error), error);
                again.Shutdown();
                Assert.DoesNotContain(MessageServer.Messages.Skip(known), m => m.IsError);
                JsonNode before = SavedPool(0);
                JsonNode after = JsonNode.Parse(SavedPool(8).ToJsonString().Replace("//FreshDD/", "//DD0/"));
                Child(Child(Child(Child(Child(after, "Autosar"), "SoftwareComponents"), "Ap"), "Components"), "Navigator")["properties"].AsObject().Remove("InternalBehaviorName");
                foreach (string[] path in new[] { new[] { "Typedefs", "Ap" }, new[] { "Autosar", "Interfaces", "Ap" }, new[] { "Autosar", "SoftwareComponents", "Ap" }, new[] { "Autosar", "Executables", "Ap" } })
                {
                    Assert.Equal(path.Aggregate(before, Child).ToJsonString(), path.Aggregate(after, Child).ToJsonString());
                }
            }
            finally
            {
                subsystem.Delete();
                config.WriteString2DDK("AutosarPlatform", "Classic");
                foreach (string group in new[] { "Autosar/Interfaces/Ap", "Autosar/SoftwareComponents/Ap", "Typedefs/Ap", "Namespaces",
                    "Autosar/ApApplicationErrorDomains", "Autosar/ApApplicationErrors", "Autosar/ApApplicationErrorSets", "Autosar/Executables" })
                {
                    var obj = new DDObject();
                    if (obj.ConnectToDDObject("//DD0/Pool/" + group) == 0)
                    {
                        obj.Delete();
                    }
                }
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
