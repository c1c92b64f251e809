// Stand-in for the Teigha SDK's DGN databases (Teigha.TG). A database keeps the file it was read from.
using System.IO;
using Teigha.Core;

namespace Teigha.TG
{
    public class OdDgElementId
    {
    }

    public class OdDgDatabase : OdRxObject
    {
        internal OdDgDatabase(string fileName)
        {
            FileName = fileName;
        }

        internal string FileName { get; private set; }
    }

    /// <summary>
    /// The host services that read DGN files.
    /// </summary>
    public class OdDgHostAppServices : OdRxObject
    {
        /// <summary>
        /// Reads the file (a missing one throws) into a database that keeps its path.
        /// </summary>
        public OdDgDatabase readFile(string fileName)
        {
            File.ReadAllBytes(fileName);
            return new OdDgDatabase(fileName);
        }
    }
}
