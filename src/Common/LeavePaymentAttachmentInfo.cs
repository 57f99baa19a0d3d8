/*
 * Record describing one attachment by id, file name, document and file type, extension,
 * description and thumbnail id. Equal property values make two instances compare equal.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common;

[BsonIgnoreExtraElements]
public record LeavePaymentAttachmentInfo
{
    public string Id { get; set; }
    public string FileName { get; set; }
    public string DocumentType { get; set; }
    public int FileType { get; set; }
    public string FileExtension { get; set; }
    public string Description { get; set; }
    public string ThumbnailId { get; set; }
}
