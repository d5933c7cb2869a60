using System;
using System.IO;

namespace Infragistics.Documents.RichText.Html
{
    /// <summary>
    /// Class that handles serialization of linked resource objects onto file system
    /// </summary>
    internal class FileSystemLinkedResourceSerializer : LinkedResourceSerializer
    {
        string _workingDirectory;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="workingDirectory">Current working directory</param>
        public FileSystemLinkedResourceSerializer(string workingDirectory)
        {
            _workingDirectory = workingDirectory;

            if (_workingDirectory != null)
                _workingDirectory = workingDirectory.Trim();
        }

        /// <summary>
        /// Adds resource (image) to the collection of resources
        /// </summary>
        /// <param name="mimeType">Resource mime type</param>
        /// <param name="returnAbsolutePath">Indicates is returned value should be absolut path </param>
        /// <param name="getNextRelativePath">Function that returns next realtive path for generating unique name for resource if needed</param>
        /// <param name="linkCreatedCallback">Callback that should be called 
        /// after link resource is resolved (should return an absolute uri if returnAbsolutePath is true)</param>
        /// <returns>Stream associated with this resource</returns>
        protected override Stream AddResourceCore(string mimeType, bool returnAbsolutePath, Func<string> getNextRelativePath, Action<string, bool> linkCreatedCallback)
        {
            if (linkCreatedCallback == null)
            {
                throw new ArgumentNullException("linkCreatedCallback");
            }
            if (string.IsNullOrEmpty(mimeType))
            {
                throw new ArgumentException("mimeType not specified");
            }

            string prev = null;

            // Paths are requested until one names a file that does not exist yet. The loop relies
            // on the generator producing a different value each time; a repeated or empty value
            // ends it.
            for (; ; )
            {
                string relativePath = getNextRelativePath();
                // If next path generation failed or was already used - stop
                if (relativePath == prev || string.IsNullOrEmpty(relativePath))
                {
                    return null;
                }

                // Only the immediately previous path is compared, so a generator that cycles
                // between two taken names would never stop.
                prev = relativePath;

                // If there is no working directory defined, we cannot create files with relative paths
                if (_workingDirectory == null && !Path.IsPathRooted(relativePath))
                {
                    return null;
                }

                try
                {
                    var fileName = Path.Combine(_workingDirectory ?? string.Empty, relativePath);

                    // In case a file exists at the given path, we need to create a new path for the next resource
                    if (File.Exists(fileName))
                        continue;
                    else
                    {
                        // Any missing folders in the relative path are created before the file is
                        // opened.
                        Directory.CreateDirectory(Path.GetDirectoryName(fileName));

                        var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.Read);
                        // The callback runs only after the file has opened successfully, so no
                        // link is reported for a file that could not be created.
                        linkCreatedCallback(returnAbsolutePath ? fileName : relativePath, true);
                        return stream;
                    }
                }
                catch (Exception)
                {
                }

                // Any IO or path error stops the search, and the caller falls back to embedding.
                break;
            }

            return null;
        }
    }
}
