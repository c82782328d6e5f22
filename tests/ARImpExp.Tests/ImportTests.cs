/*
 * These tests drive the ARXML import end to end. Each one writes ARXML text to a fresh temp file
 * with WriteFile and runs it through Import.RunImport, always calling Shutdown afterwards. It then
 * checks the resulting data dictionary objects by path, and checks the host messages.
 * MessageServer.Messages keeps growing across runs, so each test records its Count first and
 * inspects only what was added after that point with Skip(before). Fragments are built from shared
 * string constants, string.Format templates and targeted Replace calls, so one base document
 * yields several variants.
 */
using torneTec.TargetLink.ARImpExp;
using torneTec.TargetLink.DDAPI;
using Xunit;

namespace ARImpExp.Tests
{
    /// <summary>
    /// The import job: an ARXML file through <see cref="Import.RunImport(string, out string)"/>
    /// into the DD stand-in.
    /// </summary>
    public class ImportTests
    {
        /// <summary>
        /// The start of the file up to its interface, shared with <see cref="Ar41ImportTests"/>.
        /// </summary>
        internal const string TypeAndInterface = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<AUTOSAR xmlns=""http://autosar.org/schema/r4.0"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xsi:schemaLocation=""http://autosar.org/schema/r4.0 AUTOSAR_4-0-3.xsd"">
  <AR-PACKAGES>
    <AR-PACKAGE>
      <SHORT-NAME>Demo</SHORT-NAME>
      <ELEMENTS>
        <APPLICATION-PRIMITIVE-DATA-TYPE>
          <SHORT-NAME>Speed</SHORT-NAME>
          <CATEGORY>VALUE</CATEGORY>
        </APPLICATION-PRIMITIVE-DATA-TYPE>
        <SENDER-RECEIVER-INTERFACE>
          <SHORT-NAME>SpeedIf</SHORT-NAME>
          <DATA-ELEMENTS>
            <VARIABLE-DATA-PROTOTYPE>
              <SHORT-NAME>Value</SHORT-NAME>
              <TYPE-TREF DEST=""APPLICATION-PRIMITIVE-DATA-TYPE"">/Demo/Speed</TYPE-TREF>
            </VARIABLE-DATA-PROTOTYPE>
          </DATA-ELEMENTS>
        </SENDER-RECEIVER-INTERFACE>
";

        /// <summary>
        /// Completes TypeAndInterface with a numeric constant and a component Controller that has
        /// one provided and one required port, both typed by /Demo/SpeedIf; later tests derive
        /// broken variants from this text by Replace.
        /// </summary>
        private const string Arxml = TypeAndInterface + @"        <CONSTANT-SPECIFICATION>
          <SHORT-NAME>SpeedInit</SHORT-NAME>
          <VALUE-SPEC>
            <NUMERICAL-VALUE-SPECIFICATION>
              <VALUE>0</VALUE>
            </NUMERICAL-VALUE-SPECIFICATION>
          </VALUE-SPEC>
        </CONSTANT-SPECIFICATION>
        <APPLICATION-SW-COMPONENT-TYPE>
          <SHORT-NAME>Controller</SHORT-NAME>
          <PORTS>
            <P-PORT-PROTOTYPE>
              <SHORT-NAME>SpeedOut</SHORT-NAME>
              <PROVIDED-INTERFACE-TREF DEST=""SENDER-RECEIVER-INTERFACE"">/Demo/SpeedIf</PROVIDED-INTERFACE-TREF>
            </P-PORT-PROTOTYPE>
            <R-PORT-PROTOTYPE>
              <SHORT-NAME>SpeedIn</SHORT-NAME>
              <REQUIRED-INTERFACE-TREF DEST=""SENDER-RECEIVER-INTERFACE"">/Demo/SpeedIf</REQUIRED-INTERFACE-TREF>
            </R-PORT-PROTOTYPE>
          </PORTS>
        </APPLICATION-SW-COMPONENT-TYPE>
      </ELEMENTS>
    </AR-PACKAGE>
  </AR-PACKAGES>
</AUTOSAR>
";

        [Fact]
        public void ImportWritesComponentPortsInterfaceAndTypesIntoTheDD()
        {
            // Messages from earlier imports stay in the list, so only entries after this index
            // belong to this run.
            int before = MessageServer.Messages.Count;
            var import = new Import();
            try
            {
                // The out error text is the assertion message, so a failed import shows its reason
                // in the test output.
                Assert.True(import.RunImport(WriteFile("Demo.arxml", Arxml), out string error), error);
                // Assert.Equal compares the sequences, so this requires exactly one imported
                // component, in this order, and no others.
                Assert.Equal(new[] { "Controller" }, import.GetImportedSWCList());

                DDRoot dd = DDServer.GetServer().Dictionary;
                // Each AUTOSAR kind lands under its own pool branch with the package name as a
                // folder, for example the data element Value becomes
                // /Pool/Autosar/Interfaces/Demo/SpeedIf/DataElements/Value.
                foreach (string path in new[]
                {
                    "/Pool/Autosar/SoftwareComponents/Demo/Controller",
                    "/Pool/Autosar/SoftwareComponents/Demo/Controller/Ports/SpeedOut",
                    "/Pool/Autosar/SoftwareComponents/Demo/Controller/Ports/SpeedIn",
                    "/Pool/Autosar/Interfaces/Demo/SpeedIf",
                    "/Pool/Autosar/Interfaces/Demo/SpeedIf/DataElements/Value",
                    "/Pool/Autosar/ApplicationDataTypes/Demo/Speed",
                })
                {
                    // GetChildByPath with false yields null for an absent object, so the path
                    // names the object that is missing.
                    Assert.True(dd.GetChildByPath(path, false) != null, path + " is missing");
                }

                // the ports refer to the imported interface
                string interfacePath = string.Empty;
                // ReadRefPathFromDDK fills the ref string with the referenced object's path; it
                // starts empty so a missing reference fails the EndsWith check.
                dd.GetChildByPath("/Pool/Autosar/SoftwareComponents/Demo/Controller/Ports/SpeedIn", false).ReadRefPathFromDDK("SenderReceiverInterfaceRef", ref interfacePath);
                // EndsWith rather than Equal, so only the tail of the stored path is checked.
                Assert.EndsWith("/Pool/Autosar/Interfaces/Demo/SpeedIf", interfacePath);
            }
            finally
            {
                import.Shutdown();
            }

            // Checked after Shutdown so that messages raised while shutting down are included too.
            Assert.DoesNotContain(MessageServer.Messages.Skip(before), m => m.IsError);
        }

        [Fact]
        public void UnknownReferenceIsReportedToTheHost()
        {
            int before = MessageServer.Messages.Count;
            // The Replace pattern includes the closing REQUIRED tag, so only the required port's
            // interface reference is redirected to /Demo/Missing and the provided port stays
            // valid.
            var import = new Import();
            import.RunImport(WriteFile("Broken.arxml", Arxml.Replace(">/Demo/SpeedIf</REQUIRED", ">/Demo/Missing</REQUIRED")), out _);
            import.Shutdown();

            // 7080: the reference path does not point to an existing AUTOSAR object.
            Assert.Contains(MessageServer.Messages.Skip(before), m => m.IsError && m.Code == 7080 && m.Text.Contains("/Demo/Missing"));
        }

        /// <summary>
        /// A tagged value placed after a nested SDG in its "edve:taggedStringValue" group: the SD
        /// is taken over and removed from the admin data, without an index error (IE018).
        /// </summary>
        [Fact]
        public void TaggedValueAfterNestedGroupIsImported()
        {
            // Template with placeholders {0} for the SD's GID and {1} for its value; the nested
            // SDG comes first, so the wanted SD sits at position 1 of the group rather than 0.
            const string Sdg = @"<ADMIN-DATA><SDGS><SDG GID=""edve:taggedStringValue""><SDG GID=""Nested""><SD GID=""Other"">x</SD></SDG><SD GID=""{0}"">{1}</SD></SDG></SDGS></ADMIN-DATA>";
            // The same admin data shape is placed on three owners (the component, an
            // inter-runnable variable and a runnable), each with a different tagged value, to
            // cover each place it is read.
            string arxml = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<AUTOSAR xmlns=""http://autosar.org/schema/r4.0"">
  <AR-PACKAGES>
    <AR-PACKAGE>
      <SHORT-NAME>TagVal</SHORT-NAME>
      <ELEMENTS>
        <APPLICATION-SW-COMPONENT-TYPE>
          <SHORT-NAME>Swc</SHORT-NAME>
          " + string.Format(Sdg, "AutoCreatedPIMNameTemplate", "$N_pim") + @"
          <INTERNAL-BEHAVIORS>
            <SWC-INTERNAL-BEHAVIOR>
              <SHORT-NAME>Ib</SHORT-NAME>
              <EXPLICIT-INTER-RUNNABLE-VARIABLES>
                <VARIABLE-DATA-PROTOTYPE>
                  <SHORT-NAME>Irv</SHORT-NAME>
                  " + string.Format(Sdg, "SimulationValueDestination", "Dest") + @"
                </VARIABLE-DATA-PROTOTYPE>
              </EXPLICIT-INTER-RUNNABLE-VARIABLES>
              <RUNNABLES>
                <RUNNABLE-ENTITY>
                  <SHORT-NAME>Run</SHORT-NAME>
                  " + string.Format(Sdg, "NoRestartCode", "true") + @"
                  <SYMBOL>Run</SYMBOL>
                </RUNNABLE-ENTITY>
              </RUNNABLES>
            </SWC-INTERNAL-BEHAVIOR>
          </INTERNAL-BEHAVIORS>
        </APPLICATION-SW-COMPONENT-TYPE>
      </ELEMENTS>
    </AR-PACKAGE>
  </AR-PACKAGES>
</AUTOSAR>
";
            // Start of this run's messages.
            int before = MessageServer.Messages.Count;
            var import = new Import();
            try
            {
                Assert.True(import.RunImport(WriteFile("TagVal.arxml", arxml), out string error), error);

                // Each tagged value must appear as a property on the matching dictionary object,
                // found under InterRunnableVariables or Runnables below the component.
                DDRoot dd = DDServer.GetServer().Dictionary;
                const string Swc = "/Pool/Autosar/SoftwareComponents/TagVal/Swc";
                Assert.Equal("$N_pim", ReadProperty(dd, Swc, "AutoCreatedPIMNameTemplate"));
                Assert.Equal("Dest", ReadProperty(dd, Swc + "/InterRunnableVariables/Irv", "SimulationValueDestination"));
                // Lowercased so the check holds whether the boolean is written back as true or
                // True.
                Assert.Equal("true", ReadProperty(dd, Swc + "/Runnables/Run", "NoRestartCode").ToLowerInvariant());
            }
            finally
            {
                import.Shutdown();
            }

            // 7000: internal error (IE018, the index did not fit the SD list)
            Assert.DoesNotContain(MessageServer.Messages.Skip(before), m => m.Code == 7000);
        }

        /// <summary>
        /// Array elements whose typedef chain ends in a reference to a missing type, for a one-
        /// and a two-dimensional array: the missing reference is reported (7080) and the import
        /// goes on instead of failing with a null reference (IE018).
        /// </summary>
        [Fact]
        public void ArrayElementWithBrokenTypeChainIsReported()
        {
            // An array element of size 3 that refers to /Chain/T1; it is reused for both arrays so
            // the same broken chain is reached at one and two levels of nesting.
            const string Element = @"<IMPLEMENTATION-DATA-TYPE-ELEMENT><SHORT-NAME>E</SHORT-NAME><CATEGORY>TYPE_REFERENCE</CATEGORY><ARRAY-SIZE>3</ARRAY-SIZE><ARRAY-SIZE-SEMANTICS>FIXED-SIZE</ARRAY-SIZE-SEMANTICS>
                <SW-DATA-DEF-PROPS><SW-DATA-DEF-PROPS-VARIANTS><SW-DATA-DEF-PROPS-CONDITIONAL>
                  <IMPLEMENTATION-DATA-TYPE-REF DEST=""IMPLEMENTATION-DATA-TYPE"">/Chain/T1</IMPLEMENTATION-DATA-TYPE-REF>
                </SW-DATA-DEF-PROPS-CONDITIONAL></SW-DATA-DEF-PROPS-VARIANTS></SW-DATA-DEF-PROPS></IMPLEMENTATION-DATA-TYPE-ELEMENT>";
            // Template for a type that only refers to another type: {0} is its name, {1} the
            // referenced path.
            const string TypeRef = @"<IMPLEMENTATION-DATA-TYPE><SHORT-NAME>{0}</SHORT-NAME><CATEGORY>TYPE_REFERENCE</CATEGORY>
          <SW-DATA-DEF-PROPS><SW-DATA-DEF-PROPS-VARIANTS><SW-DATA-DEF-PROPS-CONDITIONAL>
            <IMPLEMENTATION-DATA-TYPE-REF DEST=""IMPLEMENTATION-DATA-TYPE"">{1}</IMPLEMENTATION-DATA-TYPE-REF>
          </SW-DATA-DEF-PROPS-CONDITIONAL></SW-DATA-DEF-PROPS-VARIANTS></SW-DATA-DEF-PROPS></IMPLEMENTATION-DATA-TYPE>";
            // The chain is Arr element E to T1, T1 to T2, and T2 to /Chain/Missing; T2 is declared
            // before T1, and Arr2 wraps E in an outer array element A of size 4.
            string arxml = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<AUTOSAR xmlns=""http://autosar.org/schema/r4.0"">
  <AR-PACKAGES>
    <AR-PACKAGE>
      <SHORT-NAME>Chain</SHORT-NAME>
      <ELEMENTS>
        " + string.Format(TypeRef, "T2", "/Chain/Missing") + @"
        " + string.Format(TypeRef, "T1", "/Chain/T2") + @"
        <IMPLEMENTATION-DATA-TYPE><SHORT-NAME>Arr</SHORT-NAME><CATEGORY>ARRAY</CATEGORY>
          <SUB-ELEMENTS>" + Element + @"</SUB-ELEMENTS>
        </IMPLEMENTATION-DATA-TYPE>
        <IMPLEMENTATION-DATA-TYPE><SHORT-NAME>Arr2</SHORT-NAME><CATEGORY>ARRAY</CATEGORY>
          <SUB-ELEMENTS>
            <IMPLEMENTATION-DATA-TYPE-ELEMENT><SHORT-NAME>A</SHORT-NAME><CATEGORY>ARRAY</CATEGORY><ARRAY-SIZE>4</ARRAY-SIZE><ARRAY-SIZE-SEMANTICS>FIXED-SIZE</ARRAY-SIZE-SEMANTICS>
              <SUB-ELEMENTS>" + Element + @"</SUB-ELEMENTS>
            </IMPLEMENTATION-DATA-TYPE-ELEMENT>
          </SUB-ELEMENTS>
        </IMPLEMENTATION-DATA-TYPE>
      </ELEMENTS>
    </AR-PACKAGE>
  </AR-PACKAGES>
</AUTOSAR>
";
            // Start of this run's messages.
            int before = MessageServer.Messages.Count;
            var import = new Import();
            try
            {
                // The import must still report success despite the unresolved reference.
                Assert.True(import.RunImport(WriteFile("Chain.arxml", arxml), out string error), error);
                DDRoot dd = DDServer.GetServer().Dictionary;
                // Implementation data types go under /Pool/Typedefs with the package as folder,
                // and both arrays must exist despite the broken chain.
                Assert.True(dd.GetChildByPath("/Pool/Typedefs/Chain/Arr", false) != null);
                Assert.True(dd.GetChildByPath("/Pool/Typedefs/Chain/Arr2", false) != null);
            }
            finally
            {
                import.Shutdown();
            }

            // Materialised once because the list is queried twice below.
            var messages = MessageServer.Messages.Skip(before).ToList();
            Assert.DoesNotContain(messages, m => m.Code == 7000);
            Assert.Contains(messages, m => m.IsError && m.Code == 7080 && m.Text.Contains("/Chain/Missing"));
        }

        /// <summary>
        /// Fails the test when the object at path is absent; otherwise returns the named property's
        /// value, left as the empty string if GetPropertyValue does not set it.
        /// </summary>
        private static string ReadProperty(DDRoot dd, string path, string property)
        {
            DDObject dsddObject = dd.GetChildByPath(path, false);
            Assert.True(dsddObject != null, path + " is missing");
            string value = string.Empty;
            dsddObject.GetPropertyValue(property, ref value);
            return value;
        }

        /// <summary>
        /// Both ports take their init value from one constant, /Demo/SpeedInit, whose value is an
        /// application value specification with physical value 3.
        /// </summary>
        [Fact]
        public void ApplicationConstantOfAnApplicationAndAnImplementationTypedElementInitialisesBothComSpecs()
        {
            // One application constant is the init value of two receiver ports: one data element
            // has the application type Speed, the other only an implementation type.
            string port = @"            <R-PORT-PROTOTYPE>
              <SHORT-NAME>{0}In</SHORT-NAME>
              <REQUIRED-COM-SPECS>
                <NONQUEUED-RECEIVER-COM-SPEC>
                  <DATA-ELEMENT-REF DEST=""VARIABLE-DATA-PROTOTYPE"">/Demo/{0}If/Value</DATA-ELEMENT-REF>
                  <INIT-VALUE>
                    <CONSTANT-REFERENCE>
                      <CONSTANT-REF DEST=""CONSTANT-SPECIFICATION"">/Demo/SpeedInit</CONSTANT-REF>
                    </CONSTANT-REFERENCE>
                  </INIT-VALUE>
                </NONQUEUED-RECEIVER-COM-SPEC>
              </REQUIRED-COM-SPECS>
              <REQUIRED-INTERFACE-TREF DEST=""SENDER-RECEIVER-INTERFACE"">/Demo/{0}If</REQUIRED-INTERFACE-TREF>
            </R-PORT-PROTOTYPE>
";
            // Extends TypeAndInterface with a uint8 base type, an implementation type Raw based on
            // it, and an interface RawIf typed by Raw; the template then yields ports SpeedIn and
            // RawIn, referring to /Demo/SpeedIf/Value and /Demo/RawIf/Value.
            string arxml = TypeAndInterface + @"        <SW-BASE-TYPE>
          <SHORT-NAME>uint8</SHORT-NAME>
          <CATEGORY>FIXED_LENGTH</CATEGORY>
          <BASE-TYPE-SIZE>8</BASE-TYPE-SIZE>
          <BASE-TYPE-ENCODING>NONE</BASE-TYPE-ENCODING>
        </SW-BASE-TYPE>
        <IMPLEMENTATION-DATA-TYPE>
          <SHORT-NAME>Raw</SHORT-NAME>
          <CATEGORY>VALUE</CATEGORY>
          <SW-DATA-DEF-PROPS>
            <SW-DATA-DEF-PROPS-VARIANTS>
              <SW-DATA-DEF-PROPS-CONDITIONAL>
                <BASE-TYPE-REF DEST=""SW-BASE-TYPE"">/Demo/uint8</BASE-TYPE-REF>
              </SW-DATA-DEF-PROPS-CONDITIONAL>
            </SW-DATA-DEF-PROPS-VARIANTS>
          </SW-DATA-DEF-PROPS>
        </IMPLEMENTATION-DATA-TYPE>
        <SENDER-RECEIVER-INTERFACE>
          <SHORT-NAME>RawIf</SHORT-NAME>
          <DATA-ELEMENTS>
            <VARIABLE-DATA-PROTOTYPE>
              <SHORT-NAME>Value</SHORT-NAME>
              <TYPE-TREF DEST=""IMPLEMENTATION-DATA-TYPE"">/Demo/Raw</TYPE-TREF>
            </VARIABLE-DATA-PROTOTYPE>
          </DATA-ELEMENTS>
        </SENDER-RECEIVER-INTERFACE>
        <CONSTANT-SPECIFICATION>
          <SHORT-NAME>SpeedInit</SHORT-NAME>
          <VALUE-SPEC>
            <APPLICATION-VALUE-SPECIFICATION>
              <CATEGORY>VALUE</CATEGORY>
              <SW-VALUE-CONT>
                <SW-VALUES-PHYS>
                  <V>3</V>
                </SW-VALUES-PHYS>
              </SW-VALUE-CONT>
            </APPLICATION-VALUE-SPECIFICATION>
          </VALUE-SPEC>
        </CONSTANT-SPECIFICATION>
        <APPLICATION-SW-COMPONENT-TYPE>
          <SHORT-NAME>Controller</SHORT-NAME>
          <PORTS>
" + string.Format(port, "Speed") + string.Format(port, "Raw") + @"          </PORTS>
        </APPLICATION-SW-COMPONENT-TYPE>
      </ELEMENTS>
    </AR-PACKAGE>
  </AR-PACKAGES>
</AUTOSAR>
";
            // Start of this run's messages.
            int before = MessageServer.Messages.Count;
            var import = new Import();
            try
            {
                // The import must succeed for the shared constant.
                Assert.True(import.RunImport(WriteFile("Shared.arxml", arxml), out string error), error);

                DDRoot dd = DDServer.GetServer().Dictionary;
                // Both ports must carry the same init value reference, whichever kind of type
                // their data element has.
                foreach (string name in new[] { "SpeedIn", "RawIn" })
                {
                    string initValue = string.Empty;
                    // The receiver com spec is a child named DataReceiverComSpec under the port,
                    // and its InitValueRef points into /Pool/Variables, where the constant is
                    // placed under its package name.
                    dd.GetChildByPath("/Pool/Autosar/SoftwareComponents/Demo/Controller/Ports/" + name + "/DataReceiverComSpec", false).ReadRefPathFromDDK("InitValueRef", ref initValue);
                    Assert.Contains("/Pool/Variables/Demo/SpeedInit", initValue);
                }
            }
            finally
            {
                import.Shutdown();
            }

            // Neither com spec may raise an error.
            Assert.DoesNotContain(MessageServer.Messages.Skip(before), m => m.IsError);
        }

        /// <summary>
        /// Two edits to the base document: the constant's numeric value becomes a reference value
        /// pointing at the data element, and the required port gains a receiver com spec whose init
        /// value uses that constant.
        /// </summary>
        [Fact]
        public void UnsupportedInitValueWarningNamesTheKindAndTheElement()
        {
            // The receiver com spec's init value refers to a constant with a reference value.
            string arxml = Arxml
                .Replace(@"<NUMERICAL-VALUE-SPECIFICATION>
              <VALUE>0</VALUE>
            </NUMERICAL-VALUE-SPECIFICATION>", @"<REFERENCE-VALUE-SPECIFICATION>
              <REFERENCE-VALUE-REF DEST=""VARIABLE-DATA-PROTOTYPE"">/Demo/SpeedIf/Value</REFERENCE-VALUE-REF>
            </REFERENCE-VALUE-SPECIFICATION>")
                .Replace(@"<SHORT-NAME>SpeedIn</SHORT-NAME>
", @"<SHORT-NAME>SpeedIn</SHORT-NAME>
              <REQUIRED-COM-SPECS>
                <NONQUEUED-RECEIVER-COM-SPEC>
                  <DATA-ELEMENT-REF DEST=""VARIABLE-DATA-PROTOTYPE"">/Demo/SpeedIf/Value</DATA-ELEMENT-REF>
                  <INIT-VALUE>
                    <CONSTANT-REFERENCE>
                      <CONSTANT-REF DEST=""CONSTANT-SPECIFICATION"">/Demo/SpeedInit</CONSTANT-REF>
                    </CONSTANT-REFERENCE>
                  </INIT-VALUE>
                </NONQUEUED-RECEIVER-COM-SPEC>
              </REQUIRED-COM-SPECS>
");
            // Start of this run's messages; the return value of RunImport is ignored, since only
            // the warning text is checked.
            int before = MessageServer.Messages.Count;
            var import = new Import();
            import.RunImport(WriteFile("Reference.arxml", arxml), out _);
            import.Shutdown();

            // 7151: the kind of the value fills the kind's place, the com spec's element the element's.
            Assert.Contains(MessageServer.Messages.Skip(before), m => m.Code == 7151
                && m.Text == "The required reference path or destination kind ReferenceValueSpecification of element InitValue is currently unsupported.");
        }

        /// <summary>
        /// Each call creates its own folder named with a GUID in N format (32 hex digits, no
        /// hyphens), so files of the same name from different tests never collide; the file keeps
        /// the given name and is not removed afterwards.
        /// </summary>
        private static string WriteFile(string name, string content)
        {
            string folder = Path.Combine(Path.GetTempPath(), "ImportTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, name);
            File.WriteAllText(file, content);
            return file;
        }
    }
}
