// Stand-in for the host tool's Data Dictionary: one dictionary tree and its file in the stand-in's
// own plain format (JSON, see WriteNode).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// A dictionary tree: the root object with the areas Pool, Subsystems and Config, the file
    /// name and the default paths the dictionary defines for object kinds.
    /// </summary>
    internal sealed class DDTree
    {
        internal DDTree(int id)
        {
            this.Id = id;
            this.Root = new DDNode(this, "DD" + id, DDRoot.Kind);
            this.AddAreas();
        }

        internal int Id { get; }

        internal DDNode Root { get; }

        internal string FileName { get; set; } = string.Empty;

        internal Dictionary<ObjectKindEnum, string> DefaultPaths { get; } = new Dictionary<ObjectKindEnum, string>();

        private void AddAreas()
        {
            this.Root.AddNew("Pool", Pool.Kind, -1);
            this.Root.AddNew("Subsystems", ObjectKindEnum.OBJKIND_PACKAGE, -1);
            this.Root.AddNew("Config", Config.Kind, -1);

            // The host's dictionaries define the default paths of these group kinds themselves,
            // below their own root whatever it is named.
            string pool = "/Pool/Autosar/";
            this.DefaultPaths[ObjectKindEnum.DD_PORTINTERFACETODATATYPEMAPPINGGROUP] = pool + "PortInterfaceToDataTypeMappings";
            this.DefaultPaths[ObjectKindEnum.DD_APAPPLICATIONERRORGROUP] = pool + "ApApplicationErrors";
            this.DefaultPaths[ObjectKindEnum.DD_APAPPLICATIONERRORSETGROUP] = pool + "ApApplicationErrorSets";
            this.DefaultPaths[ObjectKindEnum.DD_APAPPLICATIONERRORDOMAINGROUP] = pool + "ApApplicationErrorDomains";
            this.DefaultPaths[ObjectKindEnum.OkNamespace] = "/Pool/Namespaces";

            // They also hold the base typedefs (base type i + 1, the implicit struct the last), the
            // variable classes and the modules group that the module connects to by fixed path; the
            // parameter and constant classes initialise at definition.
            DDNode typedefs = this.Root.FindChild("Pool").AddNew("Typedefs", TypedefGroup.Kind, -1);
            string[] baseTypes = { "Bool", "Int8", "UInt8", "Int16", "UInt16", "Int32", "UInt32", "Int64", "UInt64", "Float32", "Float64", "Void", "IMPLICIT_STRUCT" };
            for (int i = 0; i < baseTypes.Length; i++)
            {
                DDNode typedef = typedefs.AddNew(baseTypes[i], Typedef.Kind, -1);
                typedef.Properties["BaseType"] = (BaseTypeEnum)(i + 1);
                typedef.Properties["IsBaseType"] = true;
            }

            DDNode classes = this.Root.FindChild("Pool").AddNew("VariableClasses", ObjectKindEnum.OBJKIND_PACKAGE, -1);
            this.Root.FindChild("Pool").AddNew("Modules", ModuleGroup.Kind, -1);
            classes.AddNew("MERGEABLE_CAL", VariableClass.Kind, -1);
            classes.AddNew("MERGEABLE_DISP", VariableClass.Kind, -1);
            DDNode autosarClasses = classes.AddNew("AUTOSAR", ObjectKindEnum.OBJKIND_PACKAGE, -1);
            foreach (string name in new[] { "EXPLICIT_IRV", "IMPLICIT_IRV", "DISP_EXPLICIT_IRV", "DISP_IMPLICIT_IRV", "PER_INSTANCE_MEMORY", "SHARED_CALPRM", "PER_INSTANCE_CALPRM", "STRUCT_COMPONENT", "CAL_STRUCT_COMPONENT", "CONST_STRUCT", "CONST_STRUCT_COMPONENT", "CONST_VALUE" })
            {
                autosarClasses.AddNew(name, VariableClass.Kind, -1).Properties["InitAtDefinition"] = name.Contains("CAL") || name.StartsWith("CONST_", StringComparison.Ordinal);
            }
        }

        /// <summary>
        /// Replaces the content (name, properties, children) of target with the object stored in
        /// the file. Loading into the root also takes over the file's default paths.
        /// </summary>
        internal void Load(DDNode target, string file)
        {
            using (JsonDocument document = JsonDocument.Parse(File.ReadAllText(file)))
            {
                JsonElement top = document.RootElement;
                target.RemoveChildren();
                target.Properties.Clear();
                target.Mandatory.Clear();
                target.Custom.Clear();
                ReadNode(target, top);
                if (target == this.Root)
                {
                    this.DefaultPaths.Clear();
                    JsonElement paths;
                    if (top.TryGetProperty("defaultPaths", out paths))
                    {
                        foreach (JsonProperty path in paths.EnumerateObject())
                        {
                            this.DefaultPaths[DDKindNames.Parse(path.Name)] = path.Value.GetString();
                        }
                    }
                }
            }

            this.FileName = file;
        }

        /// <summary>
        /// Writes the whole dictionary to a file in the stand-in's format.
        /// </summary>
        internal void Save(string file)
        {
            using (var stream = new FileStream(file, FileMode.Create, FileAccess.Write))
            using (var writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = true }))
            {
                WriteNode(writer, this.Root, this.DefaultPaths);
            }

            this.FileName = file;
        }

        private static void ReadNode(DDNode node, JsonElement element)
        {
            JsonElement value;
            if (element.TryGetProperty("name", out value))
            {
                node.Name = value.GetString();
            }

            if (element.TryGetProperty("properties", out value))
            {
                foreach (JsonProperty property in value.EnumerateObject())
                {
                    node.Properties[property.Name] = ReadValue(property.Value);
                }
            }

            if (element.TryGetProperty("mandatory", out value))
            {
                node.Mandatory.UnionWith(value.EnumerateArray().Select(e => e.GetString()));
            }

            if (element.TryGetProperty("custom", out value))
            {
                node.Custom.UnionWith(value.EnumerateArray().Select(e => e.GetString()));
            }

            if (element.TryGetProperty("children", out value))
            {
                foreach (JsonElement childElement in value.EnumerateArray())
                {
                    DDNode child = node.AddChild(
                        childElement.GetProperty("name").GetString(),
                        DDKindNames.Parse(childElement.GetProperty("kind").GetString()),
                        -1);
                    ReadNode(child, childElement);
                }
            }
        }

        private static object ReadValue(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.String:
                    return element.GetString();
                case JsonValueKind.Number:
                    return element.GetDouble();
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                case JsonValueKind.Object:
                    return new DDRef(element.GetProperty("ref").GetString());
                case JsonValueKind.Array:
                    List<JsonElement> items = element.EnumerateArray().ToList();
                    if (items.Count > 0 && items.All(i => i.ValueKind == JsonValueKind.Array))
                    {
                        var matrix = new double[items.Count, items.Max(i => i.GetArrayLength())];
                        for (int r = 0; r < items.Count; r++)
                        {
                            int c = 0;
                            foreach (JsonElement cell in items[r].EnumerateArray())
                            {
                                matrix[r, c++] = cell.GetDouble();
                            }
                        }

                        return matrix;
                    }

                    if (items.Count > 0 && items.All(i => i.ValueKind == JsonValueKind.String))
                    {
                        return items.Select(i => i.GetString()).ToList();
                    }

                    return items.Select(i => i.GetDouble()).ToArray();
                default:
                    return null;
            }
        }

        /// <summary>
        /// One object: {"name", "kind", "properties": {name: value}, "mandatory": [...],
        /// "custom": [...], "children": [...]}. Values are strings, numbers, booleans, arrays of
        /// numbers or strings, arrays of number arrays (matrices) and {"ref": path} for references;
        /// enum values are written as their name. The root also carries "defaultPaths": {kind: path}.
        /// </summary>
        private static void WriteNode(Utf8JsonWriter writer, DDNode node, Dictionary<ObjectKindEnum, string> defaultPaths)
        {
            writer.WriteStartObject();
            writer.WriteString("name", node.Name);
            writer.WriteString("kind", DDKindNames.Name(node.Kind));
            if (defaultPaths != null && defaultPaths.Count > 0)
            {
                writer.WriteStartObject("defaultPaths");
                foreach (KeyValuePair<ObjectKindEnum, string> path in defaultPaths)
                {
                    writer.WriteString(DDKindNames.Name(path.Key), path.Value);
                }

                writer.WriteEndObject();
            }

            if (node.Properties.Count > 0)
            {
                writer.WriteStartObject("properties");
                foreach (KeyValuePair<string, object> property in node.Properties)
                {
                    writer.WritePropertyName(property.Key);
                    WriteValue(writer, property.Value);
                }

                writer.WriteEndObject();
            }

            WriteNames(writer, "mandatory", node.Mandatory);
            WriteNames(writer, "custom", node.Custom);
            if (node.Children.Count > 0)
            {
                writer.WriteStartArray("children");
                foreach (DDNode child in node.Children)
                {
                    WriteNode(writer, child, null);
                }

                writer.WriteEndArray();
            }

            writer.WriteEndObject();
        }

        private static void WriteNames(Utf8JsonWriter writer, string name, HashSet<string> names)
        {
            if (names.Count > 0)
            {
                writer.WriteStartArray(name);
                foreach (string item in names)
                {
                    writer.WriteStringValue(item);
                }

                writer.WriteEndArray();
            }
        }

        private static void WriteValue(Utf8JsonWriter writer, object value)
        {
            switch (value)
            {
                case null:
                    writer.WriteNullValue();
                    break;
                case string text:
                    writer.WriteStringValue(text);
                    break;
                case bool flag:
                    writer.WriteBooleanValue(flag);
                    break;
                case DDRef reference:
                    writer.WriteStartObject();
                    writer.WriteString("ref", reference.Path);
                    writer.WriteEndObject();
                    break;
                case Enum item:
                    writer.WriteStringValue(item.ToString());
                    break;
                case double[,] matrix:
                    writer.WriteStartArray();
                    for (int r = 0; r < matrix.GetLength(0); r++)
                    {
                        writer.WriteStartArray();
                        for (int c = 0; c < matrix.GetLength(1); c++)
                        {
                            writer.WriteNumberValue(matrix[r, c]);
                        }

                        writer.WriteEndArray();
                    }

                    writer.WriteEndArray();
                    break;
                case IEnumerable sequence:
                    writer.WriteStartArray();
                    foreach (object item in sequence)
                    {
                        WriteValue(writer, item);
                    }

                    writer.WriteEndArray();
                    break;
                default:
                    writer.WriteNumberValue(Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture));
                    break;
            }
        }
    }

    /// <summary>
    /// Names of object kinds as the stand-in writes them: the name of the typed class of that
    /// kind, else the first name the enum declares for the value, else the number.
    /// </summary>
    internal static class DDKindNames
    {
        private static Dictionary<ObjectKindEnum, string> names;
        private static Dictionary<string, ObjectKindEnum> kinds;

        internal static string Name(ObjectKindEnum kind)
        {
            Build();
            string name;
            return names.TryGetValue(kind, out name) ? name : ((int)kind).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        internal static ObjectKindEnum Parse(string name)
        {
            Build();
            ObjectKindEnum kind;
            if (kinds.TryGetValue(name, out kind))
            {
                return kind;
            }

            return (ObjectKindEnum)int.Parse(name, System.Globalization.CultureInfo.InvariantCulture);
        }

        private static void Build()
        {
            if (names != null)
            {
                return;
            }

            names = new Dictionary<ObjectKindEnum, string>();
            kinds = new Dictionary<string, ObjectKindEnum>();
            foreach (FieldInfo field in typeof(ObjectKindEnum).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var kind = (ObjectKindEnum)field.GetValue(null);
                kinds[field.Name] = kind;
                if (!names.ContainsKey(kind))
                {
                    names[kind] = field.Name;
                }
            }

            foreach (Type type in typeof(DDObject).Assembly.GetTypes().Where(t => typeof(DDObject).IsAssignableFrom(t)))
            {
                FieldInfo field = type.GetField("Kind", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                if (field != null)
                {
                    var kind = (ObjectKindEnum)field.GetValue(null);
                    names[kind] = type.Name;
                    kinds[type.Name] = kind;
                }
            }
        }
    }
}
