/*
 * These tests read a small ARXML file through the model's factories and check that elements can be
 * found by kind and that references resolve to model objects. Read sets up a document in a fixed
 * order: create it, preload the file, attach a V4xx root element, then read the content. Removing
 * through a typed subcollection also removes from the owning collection. A second test points
 * validation at a schema file that the document breaks and checks the reported errors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using V403 = torneTec.DomainClasses.Autosar.V403;
using Xunit;

namespace ARImpExp.Tests
{
    /// <summary>
    /// The model as the module uses it: documents from FoundationMain.Factory, the root from
    /// V4xxMain.Factory, elements found by kind with GetSubcollection, validation through the
    /// document's Validator.
    /// </summary>
    public class ModelJoinTests
    {
        /// <summary>
        /// The package holds two elements, the interface first and the component second, and the
        /// component's required port refers to the interface by path.
        /// </summary>
        private const string Arxml = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<AUTOSAR xmlns=""http://autosar.org/schema/r4.0"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xsi:schemaLocation=""http://autosar.org/schema/r4.0 AUTOSAR_4-0-3.xsd"">
  <AR-PACKAGES>
    <AR-PACKAGE>
      <SHORT-NAME>Demo</SHORT-NAME>
      <ELEMENTS>
        <SENDER-RECEIVER-INTERFACE>
          <SHORT-NAME>SpeedIf</SHORT-NAME>
        </SENDER-RECEIVER-INTERFACE>
        <APPLICATION-SW-COMPONENT-TYPE>
          <SHORT-NAME>Controller</SHORT-NAME>
          <PORTS>
            <R-PORT-PROTOTYPE>
              <SHORT-NAME>SpeedIn</SHORT-NAME>
              <REQUIRED-INTERFACE-TREF DEST=""SENDER-RECEIVER-INTERFACE"">/Demo/SpeedIf</REQUIRED-INTERFACE-TREF>
            </R-PORT-PROTOTYPE>
          </PORTS>
        </APPLICATION-SW-COMPONENT-TYPE>
      </ELEMENTS>
    </AR-PACKAGE>
  </AR-PACKAGES>
</AUTOSAR>";

        // A schema whose AUTOSAR element may have no content, so the document above breaks it.
        private const string EmptyRootSchema = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""http://autosar.org/schema/r4.0"" elementFormDefault=""qualified"">
  <xs:element name=""AUTOSAR""><xs:complexType/></xs:element>
</xs:schema>";

        /// <summary>
        /// The root element is created and assigned after PreLoadXmlFile and before ReadXmlFile, so
        /// the content is read into a V403 model root.
        /// </summary>
        private static IAutosarXmlDocument Read(string file)
        {
            IAutosarXmlDocument document = FoundationMain.Factory.CreateXmlDocument(file);
            document.PreLoadXmlFile();
            document.RootElement = (IAutosarRootElement)V403.V4xxMain.Factory.CreateRootElement();
            document.ReadXmlFile();
            return document;
        }

        [Fact]
        public void ReadsThroughTheFactoriesAndFindsElementsByKind()
        {
            // GUID in the name keeps parallel or repeated runs apart.
            string file = Path.Combine(Path.GetTempPath(), "ModelJoin_" + Guid.NewGuid().ToString("N") + ".arxml");
            File.WriteAllText(file, Arxml);
            try
            {
                IAutosarXmlDocument document = Read(file);
                // The namespace URL is taken from the file's xmlns.
                Assert.Equal("http://autosar.org/schema/r4.0", document.SchemaDescriptor.NamespaceUrl);

                // The root is cast to the V403 type to reach the packages.
                V403.IArPackage package = ((V403.IAutosar)document.RootElement).ArPackages[0];
                // GetSubcollection filters the package's elements to one kind, so each view here
                // holds a single item.
                var interfaces = package.Elements.GetSubcollection<V403.ISenderReceiverInterface>();
                var components = package.Elements.GetSubcollection<V403.IApplicationSwComponentType>();
                Assert.Equal("SpeedIf", Assert.Single(interfaces).ShortName);
                // Positions count only the items of the kind: the component is the second element.
                Assert.Equal("Controller", components[0].ShortName);

                V403.IRPortPrototype port = components[0].Ports.GetSubcollection<V403.IRPortPrototype>()[0];
                // Dest reflects the DEST attribute of the reference.
                Assert.Equal(V403.PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE, port.RequiredInterfaceTref.Dest);
                // The reference resolves to the very interface object found in the package, not a
                // copy with the same name.
                Assert.Same(interfaces[0], port.RequiredInterfaceTref.Target);

                // Removing through the view removes from the package.
                components.RemoveAt(0);
                // Only the interface remains; the cast is needed to read ShortName from the
                // package's element collection.
                Assert.Equal("SpeedIf", ((IAutosarReferrableObject)Assert.Single(package.Elements)).ShortName);
            }
            finally
            {
                // Removed even when an assertion fails.
                File.Delete(file);
            }
        }

        [Fact]
        public void ValidationAgainstTheSchemaFileReportsTheErrors()
        {
            // The schema file sits next to the document with the same name and an .xsd extension.
            string file = Path.Combine(Path.GetTempPath(), "ModelJoin_" + Guid.NewGuid().ToString("N") + ".arxml");
            string schema = Path.ChangeExtension(file, ".xsd");
            File.WriteAllText(file, Arxml);
            File.WriteAllText(schema, EmptyRootSchema);
            try
            {
                IAutosarXmlDocument document = Read(file);
                // Validation uses this schema file instead of the one named in the document.
                document.SchemaDescriptor.SchemaFile = schema;

                // With a null argument validation still runs and returns false for the invalid
                // document.
                Assert.False(document.ValidateXmlFile(null));
                Assert.True(document.Validator.NumOfErrors > 0);
                // The first recorded event carries the issue XmlValidationFailed, and the error
                // count is positive.
                Assert.Equal("XmlValidationFailed", document.Validator.ValidationEvents.First().Issue);
            }
            finally
            {
                File.Delete(file);
                File.Delete(schema);
            }
        }
    }
}
