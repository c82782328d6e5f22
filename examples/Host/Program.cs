// The start of the module: a console program that does the native host tool's part and no more.
// It calls the static facades as the host does and prints what the host shows: the results, the
// imported software components, the Data Dictionary tree with its properties and the messages the
// module handed to the host's message list.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using torneTec.TargetLink.ARImpExp;
using torneTec.TargetLink.ARImpExpCore;
using torneTec.TargetLink.DDAPI;

namespace Host
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 2 || (args[0] != "import" && args[0] != "export") || (args[0] == "export" && args.Length < 3))
            {
                Console.Error.WriteLine("usage: Host import <file.arxml>... [--destination NAME] [--strategy Merge|Overwrite] [--validate] [--schema FILE] [--transformation FILE]");
                Console.Error.WriteLine("       Host export <out.arxml> <file.arxml>... [same options]");
                return 2;
            }

            var files = new List<string>();
            var options = new Dictionary<string, string>();
            for (int i = 1; i < args.Length; i++)
            {
                if (!args[i].StartsWith("--", StringComparison.Ordinal))
                {
                    files.Add(args[i]);
                }
                else
                {
                    options[args[i]] = args[i] == "--validate" ? "true" : (i + 1 < args.Length ? args[++i] : string.Empty);
                }
            }

            string outFile = args[0] == "export" ? files[0] : null;
            if (outFile != null) files.RemoveAt(0);

            // The host names the folders of its assemblies; here all four are this program's folder.
            string bin = AppContext.BaseDirectory;

            // A destination DD is one the host has open: the host opens a second dictionary under that name.
            int dictionaryId = 0;
            if (options.TryGetValue("--destination", out string destination))
            {
                dictionaryId = 1;
                new DataDictionary(dictionaryId).GetRootObject().Name = destination;
            }

            bool ok = Import(bin, files, options);
            if (outFile != null)
            {
                ok = Export(bin, outFile, options) && ok;
            }

            // The stand-in writes the whole dictionary (objects, kinds, properties) to its file format.
            Console.WriteLine("Data Dictionary:");
            string saved = Path.GetTempFileName();
            new DataDictionary(dictionaryId).Save(saved);
            using (JsonDocument tree = JsonDocument.Parse(File.ReadAllText(saved)))
            {
                PrintObject(tree.RootElement, "  ");
            }

            File.Delete(saved);
            IReadOnlyList<DDMessage> messages = torneTec.TargetLink.DDAPI.MessageServer.Messages;
            Console.WriteLine("Messages of the host's list:" + (messages.Count == 0 ? " none" : string.Empty));
            foreach (DDMessage message in messages)
            {
                Console.WriteLine("  " + message);
            }

            return ok ? 0 : 1;
        }

        private static bool Import(string bin, List<string> files, Dictionary<string, string> options)
        {
            ImportAndOptionsFacade.InitFacade(bin, bin, bin, bin, out string loaderErrors);
            if (!string.IsNullOrEmpty(loaderErrors))
            {
                Console.WriteLine("InitFacade: " + loaderErrors);
            }

            ImportAndOptionsFacade.SetImpOpValidate(options.ContainsKey("--validate"));
            if (options.TryGetValue("--destination", out string destination)) ImportAndOptionsFacade.SetImpOpDestinationDD(destination);
            if (options.TryGetValue("--strategy", out string strategy)) ImportAndOptionsFacade.SetImpOpImportStrategy(Enum.Parse<ImportStrategyOption>(strategy, true));
            if (options.TryGetValue("--schema", out string schema)) ImportAndOptionsFacade.SetImpOpAutosarSchemaFile(schema);
            if (options.TryGetValue("--transformation", out string transformation)) ImportAndOptionsFacade.SetImpOpTransformationFile(transformation);

            // The host asks first whether the files are adaptive; the module keeps the answer for the import.
            // The check throws for a file that is not valid (e.g. empty or not XML): the host shows its message.
            bool adaptive;
            try
            {
                adaptive = files.Count == 1
                    ? ImportAndOptionsFacade.CheckAdaptiveAutosarImportStr(files[0])
                    : ImportAndOptionsFacade.CheckAdaptiveAutosarImportStrList(files);
            }
            catch (Exception exc)
            {
                Console.WriteLine("Import: failed: " + exc.Message);
                ImportAndOptionsFacade.ImportShutdown();
                return false;
            }

            Console.WriteLine("Adaptive AUTOSAR: " + adaptive);

            string errorMsg;
            bool ok = files.Count == 1
                ? ImportAndOptionsFacade.RunImportStr(files[0], out errorMsg)
                : ImportAndOptionsFacade.RunImportStrList(files, out errorMsg);
            Console.WriteLine("Import: " + (ok ? "succeeded" : "failed") + (string.IsNullOrEmpty(errorMsg) ? string.Empty : ": " + errorMsg));

            ImportAndOptionsFacade.GetImportedSWCList(out List<string> components);
            Console.WriteLine("Imported software components: " + string.Join(", ", components));

            // Shutdown hands the module's messages to the host's list.
            ImportAndOptionsFacade.ImportShutdown();
            return ok;
        }

        private static bool Export(string bin, string outFile, Dictionary<string, string> options)
        {
            ExportAndOptionsFacade.InitFacade(bin, bin, bin, bin);
            ExportAndOptionsFacade.SetExpOpForceFileOverwrite(true);
            ExportAndOptionsFacade.SetExpOpValidate(options.ContainsKey("--validate"));
            if (options.TryGetValue("--schema", out string schema)) ExportAndOptionsFacade.SetExpOpAutosarSchemaFile(schema);
            if (options.TryGetValue("--transformation", out string transformation)) ExportAndOptionsFacade.SetExpOpTransformationFile(transformation);

            Console.WriteLine("Adaptive AUTOSAR content in the DD: " + ExportAndOptionsFacade.CheckAdaptiveAutosarExport());

            // The host exports the top groups of types, application types, scalings and interfaces ...
            var groupKinds = new[] { ObjectKindEnum.DatatypeGroupKind, ObjectKindEnum.ApplicationTypeGroupKind, ObjectKindEnum.ScalingGroupKind, ObjectKindEnum.InterfaceGroupKind };
            DDRoot root = new DataDictionary(0).GetRootObject();
            List<string> groups = new DDTreeTraversator<DDObject>(root)
                .Where(o => groupKinds.Contains(o.ObjectKind) && !groupKinds.Contains(o.Parent.ObjectKind))
                .Select(o => o.NormalizedPath).ToList();
            bool ok = ExportAndOptionsFacade.RunExport(outFile, groups, out string errorMsg);
            Console.WriteLine("RunExport of " + string.Join(", ", groups) + ": " + ok + " " + errorMsg);

            // ... and the subsystems of the DD.
            List<string> subsystems = new ChildObjectIterator<DDObject>(root.GetSubsystems(out ushort error)).Select(o => o.Name).ToList();
            bool okBuild = ExportAndOptionsFacade.RunExportBldObj(outFile, subsystems, string.Empty, out errorMsg);
            Console.WriteLine("RunExportBldObj of [" + string.Join(", ", subsystems) + "]: " + okBuild + " " + errorMsg);

            // The licence stand-in refuses every licence, so both runs answer false; the host does not go around it.
            Console.WriteLine("Export: " + (ok && okBuild ? "succeeded" : "refused or failed (the licence check refuses in this build)"));
            ExportAndOptionsFacade.ExportShutdown();
            return ok && okBuild;
        }

        private static void PrintObject(JsonElement node, string indent)
        {
            Console.WriteLine(indent + node.GetProperty("name").GetString() + " (" + node.GetProperty("kind").GetString() + ")");
            if (node.TryGetProperty("properties", out JsonElement properties))
            {
                foreach (JsonProperty property in properties.EnumerateObject())
                {
                    JsonElement value = property.Value;
                    string text = value.ValueKind == JsonValueKind.Object ? "-> " + value.GetProperty("ref").GetString() : value.GetRawText();
                    Console.WriteLine(indent + "  ." + property.Name + " = " + text);
                }
            }

            if (node.TryGetProperty("children", out JsonElement children))
            {
                foreach (JsonElement child in children.EnumerateArray())
                {
                    PrintObject(child, indent + "  ");
                }
            }
        }
    }
}
