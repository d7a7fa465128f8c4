namespace Bytescout.Document
{
    /// <summary>
    /// The file format a loaded document was read from.
    /// </summary>
    public enum DocumentFormat
    {
        Doc
    }
}
