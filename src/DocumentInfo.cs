using System.IO;

namespace App.Holders
{
    /// <summary>
    /// The parts of a document's path that its tab shows.
    /// </summary>
    public sealed class DocumentInfo
    {
        public DocumentInfo(string filePath)
        {
            FilePath = filePath;
        }

        public string FilePath { get; }

        public string Name => Path.GetFileNameWithoutExtension(FilePath);

        public string Extension => Path.GetExtension(FilePath);

        public string Description => Path.GetDirectoryName(FilePath);
    }
}
