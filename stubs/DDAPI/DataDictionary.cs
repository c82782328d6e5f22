// Stand-in for the host tool's Data Dictionary: DataDictionary, the handle on one open dictionary
// tree, with loading and saving in the stand-in's own file format (see DDTree).
using System;
using System.Collections;
using System.IO;
using System.Linq;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// An open dictionary. Dictionary 0 is the primary one; a dictionary is created empty (root
    /// "DD&lt;id&gt;" with Pool, Subsystems and Config) when it is first asked for.
    /// </summary>
    public class DataDictionary
    {
        private readonly DDTree tree;

        /// <summary>
        /// The dictionary with the given id; it becomes the current one (paths without "//Name"
        /// are looked up in it).
        /// </summary>
        public DataDictionary(int id)
        {
            this.tree = DDStore.GetTree(id);
            DDStore.Current = this.tree;
        }

        /// <summary>
        /// The ids of the open dictionaries (int).
        /// </summary>
        public static IEnumerable GetDDTreeList()
        {
            return DDStore.TreeIds.ToList();
        }

        /// <summary>
        /// The root object.
        /// </summary>
        public DDRoot GetRootObject()
        {
            return new DDRoot(this.tree.Root.Handle);
        }

        /// <summary>
        /// The handle of the root object.
        /// </summary>
        public uint GetRootObjectHandle()
        {
            return this.tree.Root.Handle;
        }

        /// <summary>
        /// Loads the DD file into the object handle (the root: the whole dictionary) and gives
        /// back its handle. A file that cannot be read is reported in the message list and leaves
        /// the dictionary as it was.
        /// </summary>
        public void AutoLoad(string fileName, ref uint handle)
        {
            DDNode target = DDStore.Find(handle);
            if (target == null || target.Tree != this.tree)
            {
                target = this.tree.Root;
            }

            try
            {
                this.tree.Load(target, fileName);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is System.Text.Json.JsonException || ex is InvalidOperationException || ex is FormatException || ex is ArgumentException || ex is System.Collections.Generic.KeyNotFoundException)
            {
                MessageServer.AddErrorMessage(new DDObject(target.Handle), ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND, "The DD file '" + fileName + "' could not be loaded: " + ex.Message, "DD");
            }

            handle = target.Handle;
        }

        /// <summary>
        /// Names the dictionary's file.
        /// </summary>
        public void SetFileName(string fileName)
        {
            this.tree.FileName = fileName;
        }

        /// <summary>
        /// Writes the dictionary to a file in the stand-in's format (e.g. to make a master DD
        /// template) and names the dictionary after it.
        /// </summary>
        public void Save(string fileName)
        {
            this.tree.Save(fileName);
        }

        /// <summary>
        /// The default path the dictionary defines for objects of a kind ("" if none; the
        /// dictionary's file can define them); one without a root name lies below this root.
        /// </summary>
        public string GetDDDefaultPath(ObjectKindEnum kind)
        {
            string path;
            if (!this.tree.DefaultPaths.TryGetValue(kind, out path))
            {
                return string.Empty;
            }
            return path.StartsWith("//", StringComparison.Ordinal) ? path : "//" + this.tree.Root.Name + path;
        }
    }
}
