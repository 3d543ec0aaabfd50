/*
 * An in-memory tree of named directories and files, where each file holds an ISerializable object
 * and slash-separated relative paths are resolved one segment at a time through child directories.
 * The create, exists, get and remove methods split a path on '/', walk or build the intermediate
 * directories, then act on the last segment in the directory they reach. Absolute paths are built
 * upward through Parent links until a directory whose name equals DocumentFS.Root's name, so every
 * parent chain must end there. GetXmlPath and the two static Combine helpers turn these paths into
 * part names and relative links that leave out the root and the sandbox GUID segment.
 */
using DocumentFormat.OpenXml.Lite.Core.Office;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DocumentFormat.OpenXml.Lite.Core.DocumentFS
{
    public class Directory
    {
        /// <summary>
        /// The files
        /// </summary>
        private List<File> files = new List<File>();
        /// <summary>
        /// The directories
        /// </summary>
        private List<Directory> directories = new List<Directory>();

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the parent.
        /// </summary>
        /// <value>
        /// The parent.
        /// </value>
        public Directory Parent { get; set; }
       
        /// <summary>
        /// Initializes a new instance of the <see cref="Directory"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        private Directory(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Directory"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="parent">The parent.</param>
        public Directory(string name, Directory parent)
            : this(name)
        {
            // Only Parent is set here; the new directory is not added to the parent's list, which
            // CreateDirectory does.
            this.Parent = parent;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Directory"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="parent">The parent.</param>
        public Directory(string name, string parent)
            : this(name)
        {
            // An empty parent string leaves Parent null, which is how DocumentFS.Root is built; a
            // non-empty one is resolved through the static DocumentFS lookup.
            if (parent != string.Empty)
                this.Parent = DocumentFS.GetDirectory(parent);
        }

        /// <summary>
        /// Gets the files.
        /// </summary>
        public List<File> GetFiles()
        {
            // Returns the live list, not a copy, so DocumentFS.Move can append to it and change
            // the tree directly.
            return this.files;
        }

        /// <summary>
        /// Gets the files recursive.
        /// </summary>
        public List<File> GetFilesRecursive()
        {
            // Collects files depth-first: this directory's own files come first, then each
            // subdirectory's whole subtree in creation order. For example, a.xml here with b.xml
            // in child x gives [a.xml, b.xml].
            List<File> files = new List<File>();
            files.AddRange(this.files);

            foreach (Directory directory in this.directories)
            {
                files.AddRange(directory.GetFilesRecursive());
            }

            return files;
        }

        /// <summary>
        /// Gets the directories.
        /// </summary>
        public List<Directory> GetDirectories()
        {
            // Also the live list; adding to it attaches directories without setting their Parent.
            return this.directories;
        }

        /// <summary>
        /// Creates the file.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="obj">The obj.</param>
        public File CreateFile(string name, ISerializable obj)
        {
            // For a multi-segment name, missing intermediate directories are created along the
            // way. For example, "word/_rels/document.xml.rels" reaches or builds word and then
            // _rels, and creates document.xml.rels there. A duplicate throws only for the final
            // segment.
            if (name.Contains("/"))
            {
                Directory current = this;
                string[] parts = name.Split('/');

                for (int i = 0; i < parts.Length - 1; i++)
                {
                    if (current.ExistsDirectory(parts[i]))
                    {
                        current = current.GetDirectory(parts[i]);
                    }
                    else
                    {
                        current = current.CreateDirectory(parts[i]);
                    }
                }

                return current.CreateFile(parts[parts.Length - 1], obj);
            }
            else
            {
                // Names are unique within one directory and are compared with ordinal,
                // case-sensitive equality.
                if (this.files.Any(f => f.Name == name))
                    throw new OpenXmlException("File already exists: " + this.GetPath() + name);

                File file = new File(name, this, obj);
                this.files.Add(file);
                return file;
            }
        }

        /// <summary>
        /// Creates the directory.
        /// </summary>
        /// <param name="name">The name.</param>
        public Directory CreateDirectory(string name)
        {
            // This uses the same walk as CreateFile, but an existing final directory throws
            // OpenXmlException instead of being returned, so a caller must check ExistsDirectory
            // first when creating it again.
            if (name.Contains("/"))
            {
                Directory current = this;
                string[] parts = name.Split('/');

                for (int i = 0; i < parts.Length - 1; i++)
                {
                    if (current.ExistsDirectory(parts[i]))
                    {
                        current = current.GetDirectory(parts[i]);
                    }
                    else
                    {
                        current = current.CreateDirectory(parts[i]);
                    }
                }

                return current.CreateDirectory(parts[parts.Length - 1]);
            }
            else
            {
                if (this.directories.Any(d => d.Name == name))
                    throw new OpenXmlException("Directory already exists: " + this.GetPath() + name);

                Directory directory = new Directory(name, this);
                this.directories.Add(directory);
                return directory;
            }
        }

        /// <summary>
        /// Removes the file.
        /// </summary>
        /// <param name="name">The name.</param>
        public bool RemoveFile(string name)
        {
            // A missing intermediate directory throws from GetDirectory.
            if (name.Contains("/"))
            {
                string[] parts = name.Split('/');
                Directory parent = GetDirectory(string.Join("/", parts.Take(parts.Length - 1)));
                return parent.RemoveFile(parts[parts.Length - 1]);
            }
            else
            {
                // A missing file returns false instead of throwing. Removal only drops the list
                // entry; the File keeps its Parent reference.
                File file = this.files.FirstOrDefault(f => f.Name == name);

                if (file == null)
                {
                    return false;
                }
                this.files.Remove(file);
            }

            return true;
        }

        /// <summary>
        /// Removes the directory.
        /// </summary>
        /// <param name="name">The name.</param>
        public bool RemoveDirectory(string name)
        {
            if (name.Contains("/"))
            {
                string[] parts = name.Split('/');
                // As in RemoveFile, a missing intermediate directory throws from GetDirectory,
                // while a missing final name only returns false.
                Directory parent = GetDirectory(string.Join("/", parts.Take(parts.Length - 1)));
                return parent.RemoveDirectory(parts[parts.Length - 1]);
            }
            else
            {
                Directory directory = this.directories.FirstOrDefault(d => d.Name == name);

                if (directory == null)
                {
                    return false;
                }

                // The removed directory keeps its Parent, files and subdirectories, which
                // DocumentFS.Move relies on to reattach them elsewhere.
                this.directories.Remove(directory);
            }

            return true;
        }

        /// <summary>
        /// Checks whether the file exists.
        /// </summary>
        /// <param name="name">The name.</param>
        public bool ExistsFile(string name)
        {
            // Unlike GetFile, this never throws for a missing directory on the way. It returns
            // false at the first intermediate segment that does not exist.
            if (name.Contains("/"))
            {
                Directory current = this;
                string[] parts = name.Split('/');

                for (int i = 0; i < parts.Length - 1; i++)
                {
                    if (current.ExistsDirectory(parts[i]))
                    {
                        current = current.GetDirectory(parts[i]);
                    }
                    else
                    {
                        return false;
                    }
                }

                return current.ExistsFile(parts[parts.Length - 1]);
            }
            else
            {
                return this.files.FirstOrDefault(f => f.Name == name) != null;
            }
        }

        /// <summary>
        /// Checks whether the directory exists.
        /// </summary>
        /// <param name="name">The name.</param>
        public bool ExistsDirectory(string name)
        {
            if (name.Contains("/"))
            {
                Directory current = this;
                string[] parts = name.Split('/');

                for (int i = 0; i < parts.Length - 1; i++)
                {
                    if (current.ExistsDirectory(parts[i]))
                    {
                        current = current.GetDirectory(parts[i]);
                    }
                    else
                    {
                        return false;
                    }
                }

                return current.ExistsDirectory(parts[parts.Length - 1]);
            }
            else
            {
                return this.directories.FirstOrDefault(d => d.Name == name) != null;
            }
        }

        /// <summary>
        /// Gets the file.
        /// </summary>
        /// <param name="name">The name.</param>
        public File GetFile(string name)
        {
            // Intermediate segments go through GetDirectory, so a missing directory throws
            // FileNotFoundException naming that segment, before the file itself is checked.
            if (name.Contains("/"))
            {
                Directory current = this;
                string[] parts = name.Split('/');

                for (int i = 0; i < parts.Length - 1; i++)
                {
                    current = current.GetDirectory(parts[i]);
                }

                // The explicit check gives a message naming the directory reached; the recursive
                // call then takes the single-name branch.
                if (!current.ExistsFile(parts[parts.Length - 1]))
                {
                    throw new FileNotFoundException("File: " + parts[parts.Length - 1] + " not found in the directory: " + current.Name);
                }

                return current.GetFile(parts[parts.Length - 1]);
            }
            else
            {
                File file = this.files.FirstOrDefault(f => f.Name == name);

                if (file == null)
                {
                    throw new FileNotFoundException("File: " + name + " not found in the directory: " + this.Name);
                }

                return file;
            }
        }

        /// <summary>
        /// Gets the directory.
        /// </summary>
        /// <param name="name">The name.</param>
        public Directory GetDirectory(string name)
        {
            if (name.Contains("/"))
            {
                Directory current = this;
                string[] parts = name.Split('/');

                // Unlike the other walks, this loop resolves every segment, including the last. An
                // empty segment from a trailing slash, as in "a/b/", is looked up as a directory
                // named "" and throws.
                foreach (string part in parts)
                {
                    if (!current.ExistsDirectory(part))
                    {
                        throw new FileNotFoundException("Directory: " + part + " not found in the directory: " + current.Name);
                    }

                    current = current.GetDirectory(part);
                }

                return current;
            }
            else
            {
                Directory dir = this.directories.FirstOrDefault(d => d.Name == name);

                if (dir == null)
                {
                    throw new FileNotFoundException("Directory: " + name + " not found in the directory: " + this.Name);
                }

                return dir;
            }
        }

        /// <summary>
        /// Gets the path.
        /// </summary>
        public string GetPath()
        {
            Directory current = this;
            string path = string.Empty;

            // The path is built by prepending each name with a slash until the root. For directory
            // word under sandbox g under root "/", this gives "word/", then "g/word/", and finally
            // "/g/word/". The root itself returns just "/".
            while (current.Name != DocumentFS.Root.Name)
            {
                path = current.Name + "/" + path;
                current = current.Parent;
            }

            path = DocumentFS.Root.Name + path;

            return path;
        }

        /// <summary>
        /// Gets the name of the XML path.
        /// </summary>
        public string GetXmlPath()
        {
            string path = this.GetPath();
            // Cuts off the root name, the 36-character text of a GUID and one slash, so "/" + GUID
            // + "/word/" becomes "word/" and the sandbox directory itself becomes "". A shorter
            // path, such as the root's "/", makes Substring throw ArgumentOutOfRangeException.
            return path.Substring(Guid.Empty.ToString().Length + DocumentFS.Root.Name.Length + 1);
        }

        /// <summary>
        /// Combines the specified source.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="relativePath">The relative path.</param>
        public static string Combine(Directory source, string relativePath)
        {
            // Each segment except the last moves the current directory: ".." goes to Parent and
            // any other name goes to GetDirectory, so "." or an unknown name throws. For example,
            // from g/word, "../media/image1.png" goes up to g, then into media, and returns
            // "media/" + "image1.png".
            Directory directory = source;
            string[] parts = relativePath.Split('/');

            for (int i = 0; i < parts.Length - 1; i++)
            {
                if (parts[i] == "..")
                {
                    directory = directory.Parent;
                }
                else
                {
                    directory = directory.GetDirectory(parts[i]);
                }
            }

            return directory.GetXmlPath() + parts[parts.Length - 1];
        }

        /// <summary>
        /// Combines the specified target.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="relativeTo">The relative to.</param>
        public static string Combine(File target, Directory relativeTo)
        {
            // This builds the link from relativeTo to target. First it finds the longest common
            // character prefix of the two absolute paths, compared over relativeTo's path length.
            // For example, target "/g/media/a.png" and relativeTo "/g/word/_rels/" share "/g/" and
            // then differ at 'm' versus 'w'.
            string common = string.Empty;
            string targetPath = target.GetPath();
            string relativePath = relativeTo.GetPath();

            for (int i = 0; i < relativePath.Length; i++)
            {
                if (targetPath[i] != relativePath[i])
                    break;

                common += targetPath[i];
            }

            // The common prefix may end inside a name; it is cut back to its last complete segment.
            common = common.Substring(0, common.LastIndexOf('/') + 1);
            // The common prefix is resolved from Root by its non-empty segments; the leading empty
            // segment and the one after the trailing slash are skipped.
            Directory commonDirectory = DocumentFS.Root;
            string[] dirs = common.Split('/');

            foreach (string dir in dirs)
            {
                if (dir == string.Empty)
                    continue;

                commonDirectory = commonDirectory.GetDirectory(dir);
            }

            string path = string.Empty;
            Directory current = relativeTo;

            // Adds one "../" for each level climbed from relativeTo up to the common directory,
            // compared by reference. In the example above, _rels goes to word and then to g,
            // giving "../../", and the result is "../../media/a.png".
            while (current != commonDirectory)
            {
                path += "../";
                current = current.Parent;
            }

            path += target.GetPath().Replace(common, "");
            return path;
        }
    }
}
