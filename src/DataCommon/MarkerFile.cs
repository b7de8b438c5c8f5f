/*
 * Represents a flag file with a fixed name under the modifiable data root; its presence marks a
 * state, and it can optionally carry text.
 */
using System.IO;
using Torrimex.Navsuite.Common;

namespace Torrimex.Navsuite.DataCommon
{
    public class MarkerFile
    {
        private string _MarkerFilePath;
        public MarkerFile(string fileName)
        {
            _MarkerFilePath = Path.Combine(AppSettingsHelper.NavsuiteModifiableDataDirectory, fileName);
        }

        /// <summary>
        /// Leaves an existing file untouched, so it never overwrites earlier contents; otherwise it
        /// writes a zero-length file.
        /// </summary>
        public void Create()
        {
            if (!Exists)
            {
                File.WriteAllBytes(_MarkerFilePath, new byte[] { });
            }
        }

        /// <summary>
        /// Also does nothing when the file already exists, even if that file holds different text.
        /// </summary>
        public void Create(string contents)
        {
            if (!Exists)
            {
                File.WriteAllText(_MarkerFilePath, contents);
            }
        }

        public bool Exists
        {
            get
            {
                return File.Exists(_MarkerFilePath);
            }
        }

        /// <summary>
        /// Throws FileNotFoundException when the marker is absent, so check Exists first.
        /// </summary>
        public string Contents()
        {
            return File.ReadAllText(_MarkerFilePath);
        }

        public void Delete()
        {
            File.Delete(_MarkerFilePath);
        }
    }
}
