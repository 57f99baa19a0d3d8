/*
 * A record of an attached document's ids, file name, types, extension and description; as a record
 * it compares equal by value across these properties.
 */
namespace ZENVELIX.LeaveSvc.Common;

public record DocumentInfo
{
    public string DocumentId { get; set; }
    public string FileName { get; set; }
    public string DocumentType { get; set; }
    public int FileType { get; set; }
    public string FileExtension { get; set; }
    public string Description { get; set; }
    public string ThumbnailId { get; set; }
}
