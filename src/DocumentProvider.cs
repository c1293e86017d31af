namespace App.Holders
{
    /// <summary>
    /// What a document of the document manager holds in its Tag: the file it shows.
    /// </summary>
    public sealed class DocumentProvider
    {
        public DocumentProvider(string filePath)
        {
            FilePath = filePath;
        }

        public string FilePath { get; set; }

        /// <summary>
        /// Documents opened from a file are managed by the program; their captions carry no marker.
        /// </summary>
        public bool IsManaged { get; } = true;
    }
}
