using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace DocumentFormat.OpenXml.Lite.Core.DocumentFS
{
    /// <summary>
    /// Static holder for a single shared tree; each document works inside its own sandbox directory
    /// named by a Guid under Root.
    /// </summary>
    public class DocumentFS
    {
        /// <summary>
        /// The root
        /// </summary>
        public static Directory Root = new Directory("/", string.Empty);
        /// <summary>
        /// The instance
        /// </summary>
        private static DocumentFS instance = new DocumentFS();
        private DocumentFS()
        {

        }

        /// <summary>
        /// Moves the specified source.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="destination">The destination.</param>
        public static bool Move(string source, string destination)
        {
            // Both paths go through ParseFile; a path matching its pattern is a file, any other is
            // a directory.
            string sourceName, sourceDirectory,
                   destinationName, destinationDirectory;
            bool sourceIsFile = ParseFile(source, out sourceName, out sourceDirectory),
                 destinationIsFile = ParseFile(destination, out destinationName, out destinationDirectory);

            if (sourceIsFile && destinationIsFile)
            {
                Directory sourceParent = GetDirectory(sourceDirectory);
                Directory destinationParent = GetDirectory(destinationDirectory);
                // The file is looked up before removal so its object can be recreated at the
                // destination.
                File file = sourceParent.GetFile(sourceName);

                // Only the object moves; a new File is created, so the old File instance is no
                // longer in the tree.
                if (sourceParent.RemoveFile(sourceName))
                    return destinationParent.CreateFile(destinationName, file.Object) != null;
                return false;
            }
            else if (!sourceIsFile && !destinationIsFile)
            {
                string[] sourceParts = source.TrimEnd('/').Split('/');
                string[] destinationParts = destination.TrimEnd('/').Split('/');
                Directory sourceParent = GetDirectory(string.Join("/", sourceParts.Take(sourceParts.Length - 1)));
                Directory destinationParent = GetDirectory(string.Join("/", destinationParts.Take(destinationParts.Length - 1)));

                Directory moved = sourceParent.GetDirectories().FirstOrDefault(d => d.Name == sourceParts.Last());

                // The directory created at the destination takes over the removed directory's
                // files and subdirectories.
                if (sourceParent.RemoveDirectory(sourceParts.Last()))
                {
                    Directory created = destinationParent.CreateDirectory(destinationParts.Last());
                    moved.GetFiles().ForEach(f => f.Parent = created);
                    moved.GetDirectories().ForEach(d => d.Parent = created);
                    created.GetFiles().AddRange(moved.GetFiles());
                    created.GetDirectories().AddRange(moved.GetDirectories());
                    return true;
                }
                return false;
            }

            return false;
        }

        /// <summary>
        /// Checks whether the specified path exists.
        /// </summary>
        /// <param name="path">The path.</param>
        public static bool Exists(string path)
        {
            string name, directory;

            if (ParseFile(path, out name, out directory))
            {
                Directory parent = GetDirectory(directory);
                return parent.ExistsFile(name);
            }
            else
            {
                string[] parts = path.TrimEnd('/').Split('/');
                Directory parent = GetDirectory(string.Join("/", parts.Take(parts.Length - 1)));
                return parent.ExistsDirectory(parts.Last());
            }
        }

        /// <summary>
        /// Gets the file.
        /// </summary>
        /// <param name="path">The path.</param>
        public static File GetFile(string path)
        {
            string name, directory;

            if (ParseFile(path, out name, out directory))
            {
                Directory parent = GetDirectory(directory);
                return parent.GetFile(name);
            }

            // Returns null, not an exception, for a path not shaped like a file.
            return null;
        }

        /// <summary>
        /// Gets the directory.
        /// </summary>
        /// <param name="path">The path.</param>
        public static Directory GetDirectory(string path)
        {
            string name, directory;

            if (!ParseFile(path, out name, out directory))
            {
                string[] parts = path.TrimEnd('/').Split('/');
                // Recurses on the parent part of the path, up to the root.
                if (parts.Length == 1)
                    return Root;
                Directory parent = GetDirectory(string.Join("/", parts.Take(parts.Length - 1)));
                return parent.GetDirectory(parts.Last());
            }

            return null;
        }

        /// <summary>
        /// Creates the sandbox.
        /// </summary>
        public static Guid CreateSandbox()
        {
            Guid id = Guid.NewGuid();
            // A new Guid is used so several documents can share the static Root without name
            // clashes.
            Root.CreateDirectory(id.ToString());
            return id;
        }

        /// <summary>
        /// Gets the sandbox.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public static Directory GetSandbox(Guid id)
        {
            return Root.GetDirectory(id.ToString());
        }

        /// <summary>
        /// Parses the file.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="name">The name.</param>
        /// <param name="directory">The directory.</param>
        private static bool ParseFile(string path, out string name, out string directory)
        {
            name = string.Empty;
            directory = string.Empty;

            // A file path is a directory path from the root, then a name with an extension;
            // group 1 is the directory and group 2 the name with its extension.
            string pattern = "^(/[a-zA-Z0-9/\\-_]*)/([a-zA-Z0-9\\-_\\[\\]\\.]*\\.\\w+)$";
            Regex regex = new Regex(pattern);
            Match match = regex.Match(path);

            if (match.Success)
            {
                name = match.Groups[2].Value;
                directory = match.Groups[1].Value;
                return true;
            }

            return false;
        }
    }
}
