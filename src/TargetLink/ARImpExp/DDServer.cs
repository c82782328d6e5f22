/*
 * Holds the options and the data dictionary that the AUTOSAR import and export work on, as one
 * shared instance between Boot and Shutdown. ConnectToDataDictionary chooses the dictionary in a
 * fixed order of preference. The properties and GetDefaultPath read from that connection. The path
 * helpers turn paths relative to a per-kind default into absolute dictionary paths.
 */
using torneTec.TargetLink.ARImpExp.Exceptions;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.ARImpExp.Transformation.AR40X;
using torneTec.TargetLink.DDAPI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace torneTec.TargetLink.ARImpExp
{
    internal sealed class DDServer
    {
        /// <summary>
        /// Null before Boot and after Shutdown, so GetServer returns null then.
        /// </summary>
        private static DDServer singleInstance;
        private DataDictionary dataDictionary;
        private DDRoot actualDictionary;
        private Options actualOptions;

        /// <summary>
        /// Only the first call creates the instance; later calls, even with other options, are
        /// ignored until Shutdown clears it.
        /// </summary>
        internal static void Boot(Options optionServer)
        {
            if (singleInstance == null)
            {
                singleInstance = new DDServer(optionServer);
            }
        }

        internal static void Shutdown()
        {
            singleInstance = null;
        }

        internal static DDServer GetServer()
        {
            return singleInstance;
        }

        private DDServer(Options optionServer)
        {
            actualOptions = optionServer;
        }

        internal DDRoot Dictionary
        {
            get
            {
                return this.actualDictionary;
            }
        }

        internal Pool Pool
        {
            get
            {
                // The id value left after the call is not used. Unlike Subsystems, this does not
                // connect first, so a dictionary must already be connected.
                ushort id = 0;
                return this.actualDictionary.GetPool(ref id);
            }
        }

        internal DDObject Subsystems
        {
            get
            {
                ushort id = 0;
                // Connects on first use, so reading Subsystems can establish the connection.
                if (actualDictionary == null)
                {
                    this.ConnectToDataDictionary();
                }
                return this.actualDictionary.GetSubsystems(out id);
            }
        }

        internal static string CombineDDPaths(string absolutePath, string relativePath)
        {
            StringBuilder resultStringBuilder = new StringBuilder();
            // All trailing slashes of the first part and all leading slashes of the second are
            // dropped, and exactly one is put between. For example, "/Pool/Variables/" and "/A/b"
            // give "/Pool/Variables/A/b", and an empty first part gives "/A/b".
            resultStringBuilder.Append(absolutePath.TrimEnd(new char[] { '/' }));
            resultStringBuilder.Append("/");
            resultStringBuilder.Append(relativePath.TrimStart(new char[] { '/' }));
            return resultStringBuilder.ToString();
        }

        internal string ConvertRelative2AbsoluteDDPath(string relativePath, ObjectKindEnum objectKind)
        {
            // The base comes from GetDefaultPath, so the dictionary must be connected first.
            return CombineDDPaths(this.GetDefaultPath(objectKind), relativePath);
        }

        /// <summary>
        /// Order matters: a master template is loaded first for import, then any existing
        /// dictionary is kept, then a named open one is searched, else an empty one is created.
        /// </summary>
        internal bool ConnectToDataDictionary(bool isImport = false)
        {
            // When these conditions hold, the template is loaded even if a dictionary is already
            // connected, replacing it. The option is used as a folder, and the file in it is
            // chosen by IsImportAdaptive of the global Options, not of actualOptions.
            if (this.actualOptions.LoadMasterDD && isImport && !string.IsNullOrEmpty(this.actualOptions.MasterDdTemplateFile) && !string.IsNullOrEmpty(this.actualOptions.MasterDdTemplateFile))
            {
                string ddPath = Path.Combine(this.actualOptions.MasterDdTemplateFile, Options.GetOptions().IsImportAdaptive ? "dsdd_adaptive_autosar.ddjson" : "dsdd_classic_autosar.ddjson");
                this.dataDictionary = new DataDictionary(0);
                uint id2 = this.dataDictionary.GetRootObjectHandle();

                this.dataDictionary.AutoLoad(ddPath, ref id2);
                this.actualDictionary = this.dataDictionary.GetRootObject();
                this.dataDictionary.SetFileName("untitled");
            }

            // An existing connection ends the search, so repeated calls neither reload nor search
            // again.
            if (this.actualDictionary != null)
                return true;

            string destinationDictionary = string.Empty;

            if (this.actualOptions != null && this.actualOptions.DestinationDD != null)
            {
                // Slashes at both ends are removed, so "/MyDD/" and "MyDD" name the same
                // dictionary.
                destinationDictionary = this.actualOptions.DestinationDD.Trim(new char[] { '/' });
            }

            if (string.IsNullOrEmpty(destinationDictionary))
            {
                this.dataDictionary = new DataDictionary(0);
                this.actualDictionary = this.dataDictionary.GetRootObject();
                return true;
            }

            // Each open dictionary tree is wrapped and its root name is compared exactly and
            // case-sensitively; the first match becomes the connection.
            foreach (int someCachedDictionaryID in DataDictionary.GetDDTreeList())
            {
                DataDictionary dataDictionaryAlias = new DataDictionary(someCachedDictionaryID);
                DDRoot cachedDictionary = dataDictionaryAlias.GetRootObject();
                if (cachedDictionary.Name == destinationDictionary)
                {
                    this.dataDictionary = dataDictionaryAlias;
                    this.actualDictionary = cachedDictionary;
                    return true;
                }
            }

            // No open dictionary has the requested name, so the message is submitted, the
            // connection stays as it was and the caller gets false.
            new DataDictionaryNotFoundErrorMessage(destinationDictionary).Submit();
            return false;
        }

        internal string GetDefaultPath(ObjectKindEnum objectKind)
        {
            // The dictionary's own default path wins; the table below is used only when that path
            // is null or empty.
            string result = this.dataDictionary.GetDDDefaultPath(objectKind);

            if (string.IsNullOrEmpty(result))
            {
                switch (objectKind)
                {
                    case ObjectKindEnum.OK_DDVARIABLE: result = "/Pool/Variables"; break;

                    case ObjectKindEnum.OK_DDTYPE: result = "/Pool/Typedefs"; break;

                    case ObjectKindEnum.OK_DDSCALING: result = "/Pool/Scalings"; break;

                    case ObjectKindEnum.OK_DDASSOFTWARECOMPONENT: result = "/Pool/Autosar/SoftwareComponents"; break;

                    case ObjectKindEnum.OK_DDASSERVICEINTERFACE: result = "/Pool/Autosar/Interfaces"; break;

                    case ObjectKindEnum.OK_DDASMODEDECLARATIONGROUP: result = "/Pool/Autosar/ModeDeclarationGroups"; break;

                    case ObjectKindEnum.OK_Record_Layout: result = "/Pool/SwRecordLayouts"; break;

                    case ObjectKindEnum.OK_Data_TypeMappingSetsDescriptor: result = "/Pool/Autosar/DataTypeMappingSets"; break;

                    case ObjectKindEnum.OK_Data_ImplementationDataType: result = "/Pool/Autosar/ApplicationDataTypes"; break;

                    case ObjectKindEnum.OK_DDArModuleConfigurationValues: result = "/Pool/Modules"; break;

                    case ObjectKindEnum.OK_DDASMemorySectionDefinition: result = "/Pool/Autosar/SwAddrMethods"; break;

                    case ObjectKindEnum.DD_NAMESPACEGROUP: result = "/Pool/Namespaces"; break;
                    
                    case ObjectKindEnum.DD_SWAXISTYPEGROUP: result = "/Pool/Autosar/SwAxisTypes"; break;

                    case ObjectKindEnum.DD_SERVICEINTERFACEPEDIGREEGROUP: result = "/Pool/Autosar/ServiceInterfacePedigrees"; break;

                    case ObjectKindEnum.DD_SWSYSTEMCONSTGROUP: result = "/Pool/Autosar/SwSystemconsts"; break;

                    case ObjectKindEnum.DD_SWSYSTEMCONSTANTVALUESETGROUP: result = "/Pool/Autosar/SwSystemconstantValueSets"; break;

                    case ObjectKindEnum.DD_PREDEFINEDVARIANTGROUP: result = "/Pool/Autosar/PredefinedVariants"; break;

                    case ObjectKindEnum.DD_EVALUATEDVARIANTSETGROUP: result = "/Pool/Autosar/EvaluatedVariantSets"; break;

                    case ObjectKindEnum.DD_EXECUTABLEGROUP: result = "/Pool/Autosar/Executables"; break;

                    default:
                        // For any other kind, result adds nothing after the message, so only the
                        // dictionary's normalized path is returned.
                        new InternalErrorOccuredErrorMessage("IE015", "Unkown kind for default path: " + objectKind.ToString()).Submit();
                        break;
                }

                string relativePath = string.Empty;
                // The fallback paths start below the dictionary root, so its normalized path is
                // put in front. For a normalized path P, a variable gets P followed by
                // "/Pool/Variables".
                this.Dictionary.GetNormalizedPath(out relativePath);
                result = relativePath + result;
            }

            return result;
        }
    }
}
