/*
 * Checks the AUTOSAR export against a DD filled by an import. Each test imports ARXML into DD0 and
 * sets the platform. Where components are exported, it also builds a subsystem shaped as code
 * generation leaves it, either by hand through the DD API or by loading a saved copy of imported
 * pool objects with their paths rewritten. Every export writes into its own temporary folder, and
 * ReadBack parses every ARXML file there with the V403 classes, indexing elements by short name.
 * Some tests import the written files into another numbered dictionary and compare its saved JSON
 * with DD0's after rewriting that dictionary's name in paths to DD0.
 */
using System.Text.Json.Nodes;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.ARImpExp;
using torneTec.TargetLink.ARImpExpCore;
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
        /// <summary>
        /// Resolved once, when the class is first used; FindRoot runs again for each of these
        /// fields, and all of them point into the checked-out tree rather than the build output.
        /// </summary>
        private static readonly string SampleFile = Path.Combine(FindRoot(), "examples", "Host", "sample.arxml");
        private static readonly string CalibrationFile = Path.Combine(FindRoot(), "tests", "ARImpExp.Tests", "Calibration.arxml");
        private static readonly string CompositionFile = Path.Combine(FindRoot(), "tests", "ARImpExp.Tests", "Composition.arxml");
        private static readonly string TransformationFile = Path.Combine(FindRoot(), "tests", "ARImpExp.Tests", "Transformation422.arxml");

        private static string FindRoot()
        {
            // Starts at the folder of the running test binaries and climbs parent by parent until
            // a folder holding Program.sln is found, so the binaries must sit somewhere below the
            // solution folder.
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Program.sln")))
            {
                dir = dir.Parent;
            }

            return dir.FullName;
        }

        /// <summary>
        /// Imports a file (the sample, or the calibration types) into DD0 and sets the platform, as
        /// the host's DD template does; the platform typedefs are in the DD from the start.
        /// </summary>
        private static void ImportClassic(string file)
        {
            // The error text from RunImport is passed as the assertion message, so a failed import
            // shows why it failed.
            var import = new Import();
            Assert.True(import.RunImport(file, out string error), error);
            import.Shutdown();
            // ConnectToDDObject returns 0 when the path exists, which is why the result is
            // asserted against 0 before the platform is written.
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
            // Short name to element; when two packages hold elements of the same short name, the
            // one read last wins here, while the path set below still accepts both because their
            // paths differ.
            var found = new Dictionary<string, IAutosarReferrableObject>();
            // Every element path seen across all files; a second Add of the same path fails the
            // test, which is how an element written into two files is caught.
            var paths = new HashSet<string>();
            // Reads every .arxml in the export's folder, not just the named file, because the
            // default strategy writes one file per package beside it; OutFile gives each export
            // its own folder, so no other export's files are picked up.
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(exportFile), "*.arxml"))
            {
                var document = new AutosarXmlDocument(file);
                document.PreLoadXmlFile();
                // The V403 root object is set between the preload and the read, and ReadXmlFile
                // fills that root; the cast below relies on it being a V403.Autosar.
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
            // Depth first: a package's own elements are recorded before its subpackages are
            // walked.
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

        /// <summary>
        /// Each call makes a new temp subdirectory, so the returned out.arxml path is unique and
        /// its folder starts empty; the file itself is not created here.
        /// </summary>
        private static string OutFile() => Path.Combine(Directory.CreateTempSubdirectory("export").FullName, "out.arxml");

        /// <summary>
        /// Exports the imported calibration component Ctl as code generation leaves it, a
        /// component of a subsystem with the imported ports and parameters, and imports the
        /// written files into the fresh DD of the given id and name; gives back the folder of the
        /// files and the messages of that import.
        /// </summary>
        private static List<DDMessage> ExportCtlAndImportIntoFreshDD(int freshId, string freshName, out string exportFolder)
        {
            // The calibration file brings the variables, mapping set, interface and constants that
            // the component below refers to by DD path.
            ImportClassic(CalibrationFile);
            ushort error = 0;
            var subsystems = new DDObject();
            subsystems.ConnectToDDObject("//DD0/Subsystems");
            // The subsystem is the unit RunExportInternal is given by name; everything below it is
            // removed again in the finally block.
            DDObject subsystem = subsystems.AddChild("CtlSub", ObjectKindEnum.DDKIND_SUBSYSTEM, -1);
            try
            {
                DDObject group = subsystem.AddChild("SoftwareComponents", ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP, -1).AddChild("Cal", ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP, -1);
                // The group chain SoftwareComponents/Cal under the subsystem is where the
                // component sits, as in the other tests that build components by hand.
                var component = new SoftwareComponent("Ctl", group.Handle, ref error, true);
                component.SetComponentType(ComponentTypeEnum.COMPONENT_APPLICATION);
                // The calibratables and the data type mapping set are referenced by DD path into
                // the imported pool, so the export has to follow these references to write the
                // parameters and their types.
                component.SetCalibratablesRef(0, "//DD0/Pool/Variables/Ctl/SHC");
                component.SetDataTypeMappingSetRef(0, "//DD0/Pool/Autosar/DataTypeMappingSets/Cal/Mappings/CalMap");
                var port = new ReceiverPort("VoltIn", component.GetPorts(ref error).Handle, ref error);
                port.SetSenderReceiverInterfaceRef("//DD0/Pool/Autosar/Interfaces/Cal/Interfaces/VoltIf");
                DataReceiverComSpec comSpec = port.AddDataReceiverComSpec(ref error);
                comSpec.SetDataElementRef("//DD0/Pool/Autosar/Interfaces/Cal/Interfaces/VoltIf/DataElements/Value");
                // The init value points at the imported constant GainInit; the test using this
                // helper checks that this name survives the round trip.
                comSpec.SetInitValueRef("//DD0/Pool/Variables/Cal/Constants/GainInit");

                string components = OutFile();
                var export = new Export();
                // exportFolder is only assigned after the export succeeded; a failed assertion
                // throws, so the out parameter is never read unset.
                Assert.True(export.RunExportInternal(components, new[] { "CtlSub" }));
                export.Shutdown();
                exportFolder = Path.GetDirectoryName(components);
            }
            finally
            {
                // Deleting the subsystem even on failure keeps CtlSub out of DD0 for later tests;
                // the written files stay in their temp folder for the import below.
                subsystem.Delete();
            }

            // Names the root of dictionary freshId so the import can target it through
            // DestinationDD by that name.
            new DataDictionary(freshId).GetRootObject().Name = freshName;
            new DataDictionary(0);
            // Messages before this count belong to the export and earlier tests; only the ones the
            // import adds are returned.
            int known = MessageServer.Messages.Count;
            var import = new Import();
            import.ImportOptions.DestinationDD = freshName;
            Assert.True(import.RunImport(Directory.GetFiles(exportFolder, "*.arxml"), out string importError), importError);
            import.Shutdown();
            new DataDictionary(0);
            // Returned so the caller can assert on the import's messages alone, e.g. that there
            // are none.
            return MessageServer.Messages.Skip(known).ToList();
        }

        [Fact]
        public void ImportedTypesInterfacesAndComponentAreExportedAndReadBack()
        {
            ImportClassic(SampleFile);

            // The DD groups.
            string groups = OutFile();
            var export = new Export();
            // Exports pool groups directly, without a subsystem: application data types,
            // interfaces and scalings, which carry the data type, interface and compu method read
            // back below.
            Assert.True(export.RunExportObjectsInternal(groups, new[] { "//DD0/Pool/Autosar/ApplicationDataTypes", "//DD0/Pool/Autosar/Interfaces", "//DD0/Pool/Scalings" }));
            export.Shutdown();

            var elements = ReadBack(groups);
            var speedIf = Assert.IsType<V403.SenderReceiverInterface>(elements["SpeedIf"]);
            // The data element's type reference must lead to the exported Speed type, so the
            // reference between two exported groups survives.
            Assert.EndsWith("/Speed", speedIf.DataElements["Value"].TypeTref.TargetPath);
            Assert.IsType<V403.ApplicationPrimitiveDataType>(elements["Speed"]);
            Assert.IsType<V403.CompuMethod>(elements["Speed_Linear"]);

            // A subsystem whose component, in its component group, has the imported ports, as code
            // generation leaves it in the DD.
            ushort error = 0;
            var subsystems = new DDObject();
            subsystems.ConnectToDDObject("//DD0/Subsystems");
            // From here on the component export path is tested, which needs a subsystem in
            // DD0/Subsystems.
            DDObject subsystem = subsystems.AddChild("Ctrl", ObjectKindEnum.DDKIND_SUBSYSTEM, -1);
            try
            {
                var imported = new SoftwareComponent();
                // Only asserts that the imported Controller is in the pool; the subsystem's
                // component is built fresh below with the same name.
                Assert.Equal(0, imported.ConnectToDDObject("//DD0/Pool/Autosar/SoftwareComponents/Demo/Components/Controller"));
                // The group chain Demo/Components below SoftwareComponents becomes the package
                // path, which is why the exported component is expected at
                // /Demo/Components/Controller.
                DDObject group = subsystem.AddChild("SoftwareComponents", ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP, -1).AddChild("Demo", ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP, -1).AddChild("Components", ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP, -1);
                var component = new SoftwareComponent("Controller", group.Handle, ref error, true);
                component.SetComponentType(ComponentTypeEnum.COMPONENT_APPLICATION);
                // Both ports are created under the same ports container, looked up once by handle.
                uint ports = component.GetPorts(ref error).Handle;
                string speedIfPath = "//DD0/Pool/Autosar/Interfaces/Demo/Interfaces/SpeedIf";
                // A receiver port is expected back as an RPortPrototype and a sender port as a
                // PPortPrototype, both on SpeedIf.
                new ReceiverPort("SpeedIn", ports, ref error).SetSenderReceiverInterfaceRef(speedIfPath);
                new SenderPort("SpeedOut", ports, ref error, true).SetSenderReceiverInterfaceRef(speedIfPath);

                string components = OutFile();
                int known = MessageServer.Messages.Count;
                export = new Export();
                Assert.True(export.RunExportInternal(components, new[] { "Ctrl" }));
                export.Shutdown();
                // Only code 7000 is excluded here, not every message; the existing comment names
                // it as the internal error.
                Assert.DoesNotContain(MessageServer.Messages.Skip(known), m => m.Code == 7000); // no internal error

                elements = ReadBack(components);
                var controller = Assert.IsType<V403.ApplicationSwComponentType>(elements["Controller"]);
                Assert.Equal("/Demo/Components/Controller", controller.ElementPath);
                var speedIn = Assert.IsType<V403.RPortPrototype>(controller.Ports["SpeedIn"]);
                Assert.EndsWith("/SpeedIf", speedIn.RequiredInterfaceTref.TargetPath);
                Assert.IsType<V403.PPortPrototype>(controller.Ports["SpeedOut"]);
                // The component export also writes the interface its ports refer to, so SpeedIf is
                // found among the component export's files as well.
                Assert.IsType<V403.SenderReceiverInterface>(elements["SpeedIf"]);

                // One file for all packages: that new file is written once and holds the component.
                string single = OutFile();
                export = new Export();
                // With all packages in one file, only out.arxml should be in the new folder, and
                // ReadBack still finds the component there.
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
        public void ACompositionIsExportedWithItsPrototypesAndConnectorsAndImportsAgain()
        {
            // A composition of two components with the sample's interface, imported as the host does.
            string bin = AppContext.BaseDirectory;
            // The four folders given are all the test binaries' folder, so the facade runs from
            // the build output like the host.
            ImportAndOptionsFacade.InitFacade(bin, bin, bin, bin, out _);
            // Both files go in one import call because the composition file uses the sample's
            // interface.
            Assert.True(ImportAndOptionsFacade.RunImportStrList(new List<string> { SampleFile, CompositionFile }, out string error), error);
            ImportAndOptionsFacade.ImportShutdown();
            var config = new DDObject();
            Assert.Equal(0, config.ConnectToDDObject("//DD0/Pool/Autosar/Config"));
            config.WriteString2DDK("AutosarPlatform", "Classic");

            // The imported components, as the DD file holds them.
            string[] pool = { "Autosar", "SoftwareComponents", "Demo", "Composition" };
            // Walks Pool/Autosar/SoftwareComponents/Demo/Composition in the saved JSON of DD0;
            // this subtree is both the source of the copy and the baseline the re-import is
            // compared with.
            JsonNode imported = pool.Aggregate(SavedPool(0), Child);

            // A subsystem holding the components as code generation leaves them, their references
            // to each other pointing there.
            var subsystems = new DDObject();
            subsystems.ConnectToDDObject("//DD0/Subsystems");
            DDObject group = subsystems.AddChild("Comp", ObjectKindEnum.DDKIND_SUBSYSTEM, -1).AddChild("SoftwareComponents", ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP, -1)
                .AddChild("Demo", ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP, -1).AddChild("Composition", ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP, -1);
            // Every occurrence of //DD0/Pool/Autosar/SoftwareComponents/Demo/Composition/ in the
            // subtree is replaced by the group's path plus a slash, so the prototypes' and
            // connectors' references to Sensor, Filter and Top point at the copies in the
            // subsystem.
            LoadCopy(group, imported, "//DD0/Pool/" + string.Join("/", pool) + "/", group.Path + "/");

            string components = OutFile();
            int known = MessageServer.Messages.Count;
            var export = new Export();
            Assert.True(export.RunExportInternal(components, new[] { "Comp" }));
            export.Shutdown();
            // Stricter than the code 7000 check above: no error message of any code may appear
            // during this export.
            Assert.DoesNotContain(MessageServer.Messages.Skip(known), m => m.IsError);

            // The prototypes with their types, and the three connector kinds with their ports.
            var top = Assert.IsType<V403.CompositionSwComponentType>(ReadBack(components)["Top"]);
            // Paths in the written file start at the package root, so the prototype's type is
            // /Demo/Composition/Sensor, not a DD path.
            Assert.Equal("/Demo/Composition/Sensor", top.Components["SensorProto"].TypeTref.TargetPath);
            var assembly = Assert.IsType<V403.AssemblySwConnector>(top.Connectors["SensorToFilter"]);
            // The three connector kinds are each checked by name: assembly between two inner
            // ports, delegation to an outer port of Top, and pass-through from Top's own required
            // port.
            Assert.Equal("/Demo/Composition/Sensor/Measured", assembly.ProviderIref.TargetPPortRef.TargetPath);
            Assert.Equal("/Demo/Composition/Filter/SpeedIn", assembly.RequesterIref.TargetRPortRef.TargetPath);
            var delegation = Assert.IsType<V403.DelegationSwConnector>(top.Connectors["FilterToOut"]);
            Assert.Equal("/Demo/Composition/Filter/SpeedOut", delegation.PPortInCompositionInstanceRef.TargetPPortRef.TargetPath);
            Assert.Equal("/Demo/Composition/Top/TopOut", delegation.OuterPortRef.TargetPath);
            var passThrough = Assert.IsType<V403.PassThroughSwConnector>(top.Connectors["PassThrough"]);
            Assert.Equal("/Demo/Composition/Top/PassIn", passThrough.RequiredOuterPortRef.TargetPath);

            // The written files, imported into a fresh DD, give the same prototypes and connectors.
            new DataDictionary(21).GetRootObject().Name = "FreshComposition";
            new DataDictionary(0);
            known = MessageServer.Messages.Count;
            var again = new Import();
            again.ImportOptions.DestinationDD = "FreshComposition";
            Assert.True(again.RunImport(Directory.GetFiles(Path.GetDirectoryName(components), "*.arxml"), out error), error);
            again.Shutdown();
            // Empty, not just free of errors: the re-import of the exported composition may add no
            // message at all.
            Assert.Empty(MessageServer.Messages.Skip(known));
            // The fresh dictionary's references begin with //FreshComposition/; replacing that
            // with //DD0/ makes its JSON comparable to the subtree imported into DD0.
            JsonNode fresh = JsonNode.Parse(pool.Aggregate(SavedPool(21), Child).ToJsonString().Replace("//FreshComposition/", "//DD0/"));
            foreach (string container in new[] { "SwComponentPrototypes", "Connectors" })
            {
                // The comparison is on serialized JSON strings, so the prototypes and connectors
                // must agree in order and in every property, not just in count.
                Assert.Equal(Child(Child(imported, "Top"), container).ToJsonString(), Child(Child(fresh, "Top"), container).ToJsonString());
            }
        }

        [Fact]
        public void AnArrayElementKeepsTheNameTheDDHolds()
        {
            ImportClassic(CalibrationFile);
            string groups = OutFile();
            var export = new Export();
            // Only the typedefs of the calibration file are exported, as a pool group.
            Assert.True(export.RunExportObjectsInternal(groups, new[] { "//DD0/Pool/Typedefs/Cal" }));
            export.Shutdown();

            var array = Assert.IsType<V403.ImplementationDataType>(ReadBack(groups)["Arr_T"]);
            // The array type must have exactly one sub-element, and its short name is the one the
            // DD holds for the element.
            Assert.Equal("Arr_T_El", Assert.Single(array.SubElements).ShortName);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)] // the function values are a component of a structured frame variable without keywords
        public void AParameterAccessToALookupTableIsExportedWithItsAxis(bool valuesInAComponent)
        {
            // The calibration file supplies the CalIf interface, its Tab element and the Tab
            // application data type used below.
            ImportClassic(CalibrationFile);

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

                // The block's properties give a fixed axis from 0 to 20 in steps of 10, which is
                // 0, 10 and 20: three axis points, the value asserted after the export.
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
                // The frame variable's content is loaded from a DD JSON file because its keywords
                // are stored as a list there.
                string frameFile = Path.Combine(Directory.CreateTempSubdirectory("dd").FullName, "frame.ddjson");
                // This fragment closes the properties object: it adds the FNC_VALUES keyword and a
                // BlockVariableRefs child whose reference points at the lookup block's Table
                // variable.
                string values = "\"Keywords\": [ \"FNC_VALUES\" ] }, "
                    + "\"children\": [ { \"name\": \"BlockVariableRefs\", \"kind\": \"OBJKIND_PACKAGE\", \"properties\": { \"BlockVariableRef\": { \"ref\": \"" + table.Path + "\" } } } ] }";
                // Without valuesInAComponent, the fragment goes straight into Rte_Tab. With it,
                // Rte_Tab gets an empty keyword list and a Components package holding a Values
                // variable that takes the fragment, and the trailing brackets close Components'
                // children, Components, Rte_Tab's children and Rte_Tab.
                File.WriteAllText(frameFile, "{ \"name\": \"Rte_Tab\", \"properties\": { "
                    + "\"ApplicationDataTypeRef\": { \"ref\": \"//DD0/Pool/Autosar/ApplicationDataTypes/Cal/Adt/Tab\" }, "
                    + (valuesInAComponent
                        ? "\"Keywords\": [] }, \"children\": [ { \"name\": \"Components\", \"kind\": \"OBJKIND_PACKAGE\", \"children\": [ { \"name\": \"Values\", \"kind\": \"DD_VARIABLE\", \"properties\": { " + values + " ] } ] }"
                        : values));
                uint frameHandle = frame.Handle;
                // AutoLoad is given the handle of the Rte_Tab variable created above, whose name
                // the file repeats.
                new DataDictionary(0).AutoLoad(frameFile, ref frameHandle);
                // With this link the access point leads to the frame variable, then through
                // BlockVariableRefs to the Table and its lookup block, which is where the axis
                // comes from.
                accessPoint.WriteRefPath2DDK("RteFrameVariableRef", frame.Path, 0);

                string components = OutFile();
                var export = new Export();
                Assert.True(export.RunExportInternal(components, new[] { "Lut" }));
                export.Shutdown();

                var elements = ReadBack(components);
                var controller = Assert.IsType<V403.ApplicationSwComponentType>(elements["Controller"]);
                // The runnable must have exactly one parameter access, the one for the Tab access
                // point.
                Assert.Single(Assert.Single(controller.InternalBehaviors).Runnables["Step"].ParameterAccesss);
                var tab = Assert.IsType<V403.ApplicationArrayDataType>(elements["Tab"]);
                var axis = Assert.Single(tab.SwDataDefProps.SwDataDefPropsVariants[0].SwCalprmAxisSet.SwCalprmAxis);
                Assert.Equal(V403.CalprmAxisCategoryEnum.FIX_AXIS, axis.Category);
                // Three points come from the block's X0 0, Xn 20 and distance 10.
                Assert.Equal("3", ((V403.ISwAxisIndividual)axis.ChoiceItem).SwMaxAxisPoints.GetValueAsString());
            }
            finally
            {
                subsystem.Delete();
            }
        }

        /// <summary>
        /// Returns the first child of that name; First throws if there is none, which fails the
        /// test at the missing node.
        /// </summary>
        private static JsonNode Child(JsonNode node, string name) => node["children"].AsArray().First(child => (string)child["name"] == name);

        private static JsonNode SavedPool(int dictionary)
        {
            // Saves the whole dictionary into a new temp folder and returns only its Pool node, so
            // the caller can walk into it by child names.
            string file = Path.Combine(Directory.CreateTempSubdirectory("dd").FullName, "dd.ddjson");
            new DataDictionary(dictionary).Save(file);
            return Child(JsonNode.Parse(File.ReadAllText(file)), "Pool");
        }

        /// <summary>
        /// Loads a copy of a saved DD subtree below the given object, as code generation copies
        /// pool objects into a subsystem, the references into the subtree pointing at the copy.
        /// </summary>
        private static void LoadCopy(DDObject destination, JsonNode node, string poolPath, string copyPath)
        {
            // Each copy gets its own temp folder, so loading one copy never reads a file left from
            // another.
            string file = Path.Combine(Directory.CreateTempSubdirectory("dd").FullName, "copy.ddjson");
            // A plain text replace over the whole JSON, so any string holding poolPath is
            // rewritten, not only references. The trailing slash in both paths stops a prefix such
            // as .../Composition from matching .../CompositionX.
            File.WriteAllText(file, node.ToJsonString().Replace(poolPath, copyPath));
            uint handle = destination.Handle;
            // The copy is loaded below the destination object through its handle.
            new DataDictionary(0).AutoLoad(file, ref handle);
        }

        [Fact]
        public void TheAdaptiveFileIsExportedReadBackAndImportedAgainWithTheSameItems()
        {
            string adaptive = Path.Combine(FindRoot(), "tests", "ARImpExp.Tests", "adaptive.arxml");
            var import = new Import();
            // The file must be recognised as Adaptive before it is imported.
            Assert.True(import.CheckAdaptiveAutosarImport(adaptive));
            Assert.True(import.RunImport(adaptive, out string error), error);
            import.Shutdown();
            var config = new DDObject();
            Assert.Equal(0, config.ConnectToDDObject("//DD0/Pool/Autosar/Config"));
            // The platform is switched to AdaptiveAutosar for this test and switched back to
            // Classic in the finally block.
            config.WriteString2DDK("AutosarPlatform", "AdaptiveAutosar");
            var subsystems = new DDObject();
            subsystems.ConnectToDDObject("//DD0/Subsystems");
            DDObject subsystem = subsystems.AddChild("Nav", ObjectKindEnum.DDKIND_SUBSYSTEM, -1);
            // Dictionary 8 is named before the try so the re-import at the end can target it as
            // FreshDD.
            new DataDictionary(8).GetRootObject().Name = "FreshDD";
            try
            {
                // As code generation leaves it: the component and its executable in the subsystem,
                // the executable's root prototype referring to the component there.
                JsonNode autosar = Child(SavedPool(0), "Autosar");
                // The Executables group takes its object kind from an ExecutableGroup instance
                // instead of a fixed enum value.
                foreach ((string group, ObjectKindEnum kind) in new[] { ("SoftwareComponents", ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP), ("Executables", new ExecutableGroup().ObjectKind) })
                {
                    // The same SoftwareComponents rewrite is applied to both groups, so the
                    // executable's root prototype reference also moves from the pool component to
                    // the copy in the subsystem.
                    LoadCopy(subsystem.AddChild(group, kind, -1), Child(autosar, group), "//DD0/Pool/Autosar/SoftwareComponents/", "//DD0/Subsystems/Nav/SoftwareComponents/");
                }

                string groups = OutFile();
                string components = OutFile();
                var export = new Export();
                // Both exports use the same version string, so the files from both folders can be
                // imported together below.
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
                // The Speed type's reference target starts with /out/, a path outside the exported
                // Ap packages.
                Assert.Equal("/out/uint16_t", ((V403.StdCppImplementationDataType)elements["Speed"]).TypeReferenceRef.TargetPath);
                var route = Assert.IsType<V403.StdCppImplementationDataType>(elements["Route"]);
                // Route is checked for both its array size 4 and its single template argument, the
                // Position type.
                Assert.Equal(("4", "/Ap/Types/Position"), (route.ArraySize.GetValueAsString(), route.TemplateArguments.Single().TemplateTypeRef.TargetPath));
                Assert.True(((V403.PersistencyKeyValueStorageInterface)elements["Settings"]).HasRedundancy);
                // The executable is read from the component export's folder, and its root
                // prototype must point at the exported Navigator component.
                var executable = Assert.IsType<V403.Executable>(ReadBack(components)["NavigatorExe"]);
                Assert.Equal("/Ap/Components/Navigator", executable.RootSwComponentPrototype.ApplicationTypeTref.TargetPath);

                // The written files imported into a fresh dictionary give the same items.
                var again = new Import();
                again.ImportOptions.DestinationDD = "FreshDD";
                // All files from the groups export plus only Ap.Components.arxml from the
                // component export, which holds the component and its executable.
                string[] files = Directory.GetFiles(Path.GetDirectoryName(groups)).Append(Path.Combine(Path.GetDirectoryName(components), "Ap.Components.arxml")).ToArray();
                int known = MessageServer.Messages.Count;
                Assert.True(again.CheckAdaptiveAutosarImport(files));
                Assert.True(again.RunImport(files, out error), error);
                again.Shutdown();
                Assert.DoesNotContain(MessageServer.Messages.Skip(known), m => m.IsError);
                JsonNode before = SavedPool(0);
                // References in dictionary 8 start with //FreshDD/, rewritten to //DD0/ so both
                // pools serialize to comparable strings.
                JsonNode after = JsonNode.Parse(SavedPool(8).ToJsonString().Replace("//FreshDD/", "//DD0/"));
                // InternalBehaviorName is removed from the re-imported Navigator only, so this
                // property does not take part in the comparison below.
                Child(Child(Child(Child(Child(after, "Autosar"), "SoftwareComponents"), "Ap"), "Components"), "Navigator")["properties"].AsObject().Remove("InternalBehaviorName");
                // Four subtrees are compared as serialized JSON: typedefs, interfaces, components
                // and executables of the Ap packages.
                foreach (string[] path in new[] { new[] { "Typedefs", "Ap" }, new[] { "Autosar", "Interfaces", "Ap" }, new[] { "Autosar", "SoftwareComponents", "Ap" }, new[] { "Autosar", "Executables", "Ap" } })
                {
                    Assert.Equal(path.Aggregate(before, Child).ToJsonString(), path.Aggregate(after, Child).ToJsonString());
                }
            }
            finally
            {
                // Subsystem removal, Classic platform and deletion of the Adaptive groups leave
                // DD0 as the Classic tests expect it.
                subsystem.Delete();
                config.WriteString2DDK("AutosarPlatform", "Classic");
                foreach (string group in new[] { "Autosar/Interfaces/Ap", "Autosar/SoftwareComponents/Ap", "Typedefs/Ap", "Namespaces",
                    "Autosar/ApApplicationErrorDomains", "Autosar/ApApplicationErrors", "Autosar/ApApplicationErrorSets", "Autosar/Executables" })
                {
                    var obj = new DDObject();
                    // A group the import did not create fails to connect with a non-zero result
                    // and is skipped.
                    if (obj.ConnectToDDObject("//DD0/Pool/" + group) == 0)
                    {
                        obj.Delete();
                    }
                }
            }
        }

        [Fact]
        public void TheModulesOwnExportImportsAgainWithTheSameValuesAndTheConstantsTheDDNames()
        {
            // Dictionary 20 named FreshNames receives the module's own export of the calibration
            // component.
            List<DDMessage> messages = ExportCtlAndImportIntoFreshDD(20, "FreshNames", out string exportFolder);

            // The application constants the mapping set names are read as such, and the
            // parameters keep the constants the DD names.
            Assert.Empty(messages);
            // ReadBack uses only the folder of this path, so every file of the export is read.
            var elements = ReadBack(Path.Combine(exportFolder, "out.arxml"));
            Assert.Contains("GainInit", elements.Keys);
            Assert.Contains("TabInit", elements.Keys);
            // No element may have a generated CONST_ name; the constants keep the names the DD
            // gives them.
            Assert.DoesNotContain(elements.Keys, name => name.StartsWith("CONST_", StringComparison.Ordinal));
            // Single throws unless exactly one mapping set was written, and that set must hold
            // exactly one mapping.
            Assert.Single(Assert.IsType<V403.ConstantSpecificationMappingSet>(elements.Values.Single(element => element is V403.ConstantSpecificationMappingSet)).Mappings);
            var gain = new Variable();
            // The parameter is looked up in the fresh dictionary, so its values and init constant
            // come from the re-import.
            Assert.Equal(0, gain.ConnectToDDObject("//FreshNames/Pool/Variables/Ctl/SHC/Gain"));
            string initConstantName = string.Empty;
            // GetInitConstantName writes into the ref string, which starts out empty.
            gain.GetInitConstantName(ref initConstantName);
            Assert.Equal("GainInit", initConstantName);

            // 12.5 through a scaling of LSB 0.5 and an array of application values.
            var values = new double[0, 0];
            // GetValue fills the 2D array by reference; Cast flattens it in row order so a single
            // value or a curve compares with a plain list.
            gain.GetValue(ref values, 0);
            Assert.Equal(new[] { 12.5 }, values.Cast<double>());
            var curve = new Variable();
            Assert.Equal(0, curve.ConnectToDDObject("//FreshNames/Pool/Variables/Ctl/SHC/Curve"));
            curve.GetValue(ref values, 0);
            Assert.Equal(new[] { 1.5, 2.5, 50 }, values.Cast<double>());
        }

        [Fact]
        public void TransformationPropsAndAModeSwitchPointAreExportedAndAnExistingFileStopsTheExportBeforeAnyIsWritten()
        {
            var import = new Import();
            import.ImportOptions.AutosarVersionString = "4.2.2";
            // The transformation file is imported as 4.2.2.
            Assert.True(import.RunImport(TransformationFile, out string error), error);
            import.Shutdown();
            var config = new DDObject();
            Assert.Equal(0, config.ConnectToDDObject("//DD0/Pool/Autosar/Config"));
            config.WriteString2DDK("AutosarPlatform", "Classic");

            // The imported components in a subsystem, as code generation copies them there.
            JsonNode components = Child(Child(SavedPool(0), "Autosar"), "SoftwareComponents");
            var subsystems = new DDObject();
            subsystems.ConnectToDDObject("//DD0/Subsystems");
            DDObject subsystem = subsystems.AddChild("E2e", ObjectKindEnum.DDKIND_SUBSYSTEM, -1);
            try
            {
                LoadCopy(subsystem.AddChild("SoftwareComponents", ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP, -1), components, "//DD0/Pool/Autosar/SoftwareComponents/", "//DD0/Subsystems/E2e/SoftwareComponents/");
                string file = OutFile();
                var export = new Export();
                Assert.True(export.RunExportInternal(file, new[] { "E2e" }));
                export.Shutdown();

                var controller = Assert.IsType<V403.ApplicationSwComponentType>(ReadBack(file)["Ctl"]);
                // The port must have exactly one required comspec, and it must be a nonqueued
                // receiver one.
                var comSpec = Assert.IsType<V403.NonqueuedReceiverComSpec>(Assert.Single(((V403.RPortPrototype)controller.Ports["SigIn"]).RequiredComSpecs));
                Assert.Equal("true", comSpec.UsesEndToEndProtection.GetValueAsString());
                // Index matters here: the end-to-end props come first and the user-defined props
                // second.
                var endToEnd = Assert.IsType<V403.EndToEndTransformationComSpecProps>(comSpec.TransformationComSpecPropss[0]);
                Assert.Equal(("true", "3"), (endToEnd.DisableEndToEndCheck, endToEnd.MaxDeltaCounter));
                Assert.IsType<V403.UserDefinedTransformationComSpecProps>(comSpec.TransformationComSpecPropss[1]);
                // The mode switch point's instance reference names the port on Ctl and the mode
                // group inside ModeIf.
                V403.IModeSwitchPoint modeSwitchPoint = Assert.Single(controller.InternalBehaviors).Runnables["Step"].ModeSwitchPoints["SwitchMode"];
                Assert.Equal("/P/Ctl/ModeOut", modeSwitchPoint.ModeGroupIref.ContextPPortRef.TargetPath);
                Assert.Equal("/P/ModeIf/Mode", modeSwitchPoint.ModeGroupIref.TargetModeGroupRef.TargetPath);
                // The runnable must also have exactly one mode access point, and its reference
                // goes through the required port ModeIn.
                var modeAccess = Assert.IsType<V403.RModeGroupInAtomicSwcInstanceRef>(Assert.Single(Assert.Single(controller.InternalBehaviors).Runnables["Step"].ModeAccessPoints).ModeGroupIref);
                Assert.Equal(("/P/Ctl/ModeIn", "/P/ModeIf/Mode"), (modeAccess.ContextRPortRef.TargetPath, modeAccess.TargetModeGroupRef.TargetPath));

                // ForceFileOverwrite is off: one target file that exists stops the export before
                // any other file is written.
                foreach (string existing in Directory.GetFiles(Path.GetDirectoryName(file)))
                {
                    // Each pass gets a new empty folder and copies one file from the first export
                    // into it under its own name, so exactly one target file already exists there.
                    string again = OutFile();
                    File.Copy(existing, Path.Combine(Path.GetDirectoryName(again), Path.GetFileName(existing)));
                    int known = MessageServer.Messages.Count;
                    export = new Export();
                    // Running the same export into that folder must fail because
                    // ForceFileOverwrite is off.
                    Assert.False(export.RunExportInternal(again, new[] { "E2e" }));
                    export.Shutdown();
                    // Only the copied file is in the folder, so nothing was written before the
                    // export stopped, whichever file was the one that existed.
                    Assert.Single(Directory.GetFiles(Path.GetDirectoryName(again)));
                    // The test expects message code 7099 among the messages this export added.
                    Assert.Contains(MessageServer.Messages.Skip(known), m => m.Code == 7099);
                }
            }
            finally
            {
                subsystem.Delete();
            }
        }

        [Fact]
        public void AnObjectWhoseNameIsNoShortNameStopsTheExportWithTheModulesMessage()
        {
            ImportClassic(SampleFile);
            var types = new DDObject();
            Assert.Equal(0, types.ConnectToDDObject("//DD0/Pool/Autosar/ApplicationDataTypes/Demo/Types"));
            ushort error = 0;
            // A name that starts with a digit and holds a space breaks the AUTOSAR short name
            // rule, yet the DD accepts the object.
            var invalid = new ApplicationDataType("2 Fast", types.Handle, ref error, true);
            try
            {
                int known = MessageServer.Messages.Count;
                var export = new Export();
                // Exporting the group that holds the object must return false.
                Assert.False(export.RunExportObjectsInternal(OutFile(), new[] { "//DD0/Pool/Autosar/ApplicationDataTypes" }));
                export.Shutdown();
                // The expected message is an error of code 7106 whose text quotes the object's
                // name.
                Assert.Contains(MessageServer.Messages.Skip(known), m => m.IsError && m.Code == 7106 && m.Text.Contains("'2 Fast'"));
            }
            finally
            {
                // Deleted even when an assertion fails, so later exports of ApplicationDataTypes
                // don't meet this object.
                invalid.Delete();
            }
        }
    }
}
