/*
 * Runs the import job on a file of the AUTOSAR 4.2.2 schema and checks that elements the 4.0.3
 * schema lacks land in the DD as objects of the expected kinds. The file text is the shared
 * type-and-interface text of ImportTests with its schema file name switched, followed by a
 * not-available constant, a mode group with a transition, a component with a PR port and an init
 * event, and a composition with a pass-through connector. The test connects DD views to the paths
 * the elements should reach, reads a property from some of them, and finally requires that no
 * error message was added during the test.
 */
using torneTec.TargetLink.ARImpExp;
using torneTec.TargetLink.DDAPI;
using Xunit;

namespace ARImpExp.Tests
{
    /// <summary>
    /// The import job on a file of a later AUTOSAR 4.x schema (4.2.2): elements the 4.0.3 schema
    /// lacks are read and land in the DD.
    /// </summary>
    public class Ar41ImportTests
    {
        /// <summary>
        /// The appended text closes ELEMENTS, AR-PACKAGE, AR-PACKAGES and AUTOSAR, so it only forms
        /// a whole document if the shared text stops inside the ELEMENTS of the Demo package.
        /// </summary>
        private static readonly string Arxml = ImportTests.TypeAndInterface.Replace("AUTOSAR_4-0-3.xsd", "AUTOSAR_4-2-2.xsd") + @"        <CONSTANT-SPECIFICATION>
          <SHORT-NAME>SpeedNa</SHORT-NAME>
          <VALUE-SPEC>
            <NOT-AVAILABLE-VALUE-SPECIFICATION>
              <DEFAULT-PATTERN>255</DEFAULT-PATTERN>
            </NOT-AVAILABLE-VALUE-SPECIFICATION>
          </VALUE-SPEC>
        </CONSTANT-SPECIFICATION>
        <MODE-DECLARATION-GROUP>
          <SHORT-NAME>DriveMode</SHORT-NAME>
          <INITIAL-MODE-REF DEST=""MODE-DECLARATION"">/Demo/DriveMode/Off</INITIAL-MODE-REF>
          <MODE-DECLARATIONS>
            <MODE-DECLARATION>
              <SHORT-NAME>Off</SHORT-NAME>
            </MODE-DECLARATION>
            <MODE-DECLARATION>
              <SHORT-NAME>On</SHORT-NAME>
            </MODE-DECLARATION>
          </MODE-DECLARATIONS>
          <MODE-TRANSITIONS>
            <MODE-TRANSITION>
              <SHORT-NAME>SwitchOn</SHORT-NAME>
              <ENTERED-MODE-REF DEST=""MODE-DECLARATION"">/Demo/DriveMode/On</ENTERED-MODE-REF>
              <EXITED-MODE-REF DEST=""MODE-DECLARATION"">/Demo/DriveMode/Off</EXITED-MODE-REF>
            </MODE-TRANSITION>
          </MODE-TRANSITIONS>
        </MODE-DECLARATION-GROUP>
        <APPLICATION-SW-COMPONENT-TYPE>
          <SHORT-NAME>Controller</SHORT-NAME>
          <PORTS>
            <PR-PORT-PROTOTYPE>
              <SHORT-NAME>SpeedInOut</SHORT-NAME>
              <REQUIRED-COM-SPECS>
                <NONQUEUED-RECEIVER-COM-SPEC>
                  <DATA-ELEMENT-REF DEST=""VARIABLE-DATA-PROTOTYPE"">/Demo/SpeedIf/Value</DATA-ELEMENT-REF>
                  <INIT-VALUE>
                    <CONSTANT-REFERENCE>
                      <CONSTANT-REF DEST=""CONSTANT-SPECIFICATION"">/Demo/SpeedNa</CONSTANT-REF>
                    </CONSTANT-REFERENCE>
                  </INIT-VALUE>
                </NONQUEUED-RECEIVER-COM-SPEC>
              </REQUIRED-COM-SPECS>
              <PROVIDED-REQUIRED-INTERFACE-TREF DEST=""SENDER-RECEIVER-INTERFACE"">/Demo/SpeedIf</PROVIDED-REQUIRED-INTERFACE-TREF>
            </PR-PORT-PROTOTYPE>
          </PORTS>
          <INTERNAL-BEHAVIORS>
            <SWC-INTERNAL-BEHAVIOR>
              <SHORT-NAME>Behavior</SHORT-NAME>
              <EVENTS>
                <INIT-EVENT>
                  <SHORT-NAME>Startup</SHORT-NAME>
                  <START-ON-EVENT-REF DEST=""RUNNABLE-ENTITY"">/Demo/Controller/Behavior/Init</START-ON-EVENT-REF>
                </INIT-EVENT>
              </EVENTS>
              <RUNNABLES>
                <RUNNABLE-ENTITY>
                  <SHORT-NAME>Init</SHORT-NAME>
                  <SYMBOL>Controller_Init</SYMBOL>
                </RUNNABLE-ENTITY>
              </RUNNABLES>
            </SWC-INTERNAL-BEHAVIOR>
          </INTERNAL-BEHAVIORS>
        </APPLICATION-SW-COMPONENT-TYPE>
        <COMPOSITION-SW-COMPONENT-TYPE>
          <SHORT-NAME>Top</SHORT-NAME>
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
          <CONNECTORS>
            <PASS-THROUGH-SW-CONNECTOR>
              <SHORT-NAME>Route</SHORT-NAME>
              <PROVIDED-OUTER-PORT-REF DEST=""P-PORT-PROTOTYPE"">/Demo/Top/SpeedOut</PROVIDED-OUTER-PORT-REF>
              <REQUIRED-OUTER-PORT-REF DEST=""R-PORT-PROTOTYPE"">/Demo/Top/SpeedIn</REQUIRED-OUTER-PORT-REF>
            </PASS-THROUGH-SW-CONNECTOR>
          </CONNECTORS>
        </COMPOSITION-SW-COMPONENT-TYPE>
      </ELEMENTS>
    </AR-PACKAGE>
  </AR-PACKAGES>
</AUTOSAR>
";

        [Fact]
        public void Ar422ElementsLandInTheDD()
        {
            // MessageServer.Messages is shared by all tests, so the count before this test lets
            // the last check look only at the messages this import adds.
            int before = MessageServer.Messages.Count;
            var import = new Import();
            import.ImportOptions.AutosarVersionString = "4.2.2";
            // Shutdown runs in finally so that a failed assertion still ends the import session
            // before the next test starts its own.
            try
            {
                // CreateTempSubdirectory makes a new, uniquely named directory on each run, so an
                // earlier run's file is never picked up.
                string file = Path.Combine(Directory.CreateTempSubdirectory("Ar41ImportTests").FullName, "Demo422.arxml");
                File.WriteAllText(file, Arxml);
                // The error text from RunImport becomes the assertion message, so a failed import
                // shows its reason.
                Assert.True(import.RunImport(file, out string error), error);

                // Each imported element, as the DD object of the kind it becomes.
                const string components = "//DD0/Pool/Autosar/SoftwareComponents/Demo/";
                // Each pair holds a DD path and an empty view of the kind expected there.
                // ConnectToDDObject returns 0 only when an object of that kind is found, so a
                // wrong kind fails just as a missing path does.
                foreach ((string path, DDObject kind) in new (string, DDObject)[]
                {
                    (components + "Controller/Ports/SpeedInOut", new SenderReceiverPort()),
                    (components + "Controller/RteEvents/Startup", new RteEvent()),
                    (components + "Top/Connectors/Route", new PassThroughSwConnector()),
                    ("//DD0/Pool/Autosar/ModeDeclarationGroups/Demo/DriveMode/ModeTransitions/SwitchOn", new ModeTransition()),
                })
                {
                    Assert.True(kind.ConnectToDDObject(path) == 0, path + " is missing or of another kind");
                }

                // The init event must keep its kind: the INIT-EVENT element is expected to give
                // the RteEventKind value INIT_EVENT.
                var startup = new RteEvent();
                startup.ConnectToDDObject(components + "Controller/RteEvents/Startup");
                string eventKind = string.Empty;
                startup.ReadStringFromDDK("RteEventKind", ref eventKind);
                Assert.Equal("INIT_EVENT", eventKind);
                var transition = new ModeTransition();
                transition.ConnectToDDObject("//DD0/Pool/Autosar/ModeDeclarationGroups/Demo/DriveMode/ModeTransitions/SwitchOn");
                string enteredMode = string.Empty;
                // The file refers to the entered mode as /Demo/DriveMode/On, but in the DD the
                // mode sits under a Modes child of the group, so the stored path ends in
                // /DriveMode/Modes/On.
                transition.ReadRefPathFromDDK("EnteredModeRef", ref enteredMode);
                Assert.EndsWith("/DriveMode/Modes/On", enteredMode);
                var notAvailable = new Variable();
                // The constant specification SpeedNa lands as a Variable under
                // Pool/Variables/Demo, not in the Autosar subtree.
                Assert.Equal(0, notAvailable.ConnectToDDObject("//DD0/Pool/Variables/Demo/SpeedNa"));
                string defaultPattern = string.Empty;
                notAvailable.ReadStringFromDDK("DefaultPattern", ref defaultPattern);
                // DEFAULT-PATTERN 255 of the not-available value is stored and read back as the
                // string "255".
                Assert.Equal("255", defaultPattern);
            }
            finally
            {
                import.Shutdown();
            }

            // Skip(before) leaves only the messages this test added. A warning passes; an error
            // fails the test.
            Assert.DoesNotContain(MessageServer.Messages.Skip(before), m => m.IsError);
        }
    }
}
