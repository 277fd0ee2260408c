/*
 * Attachment kind codes, file or photo; both use the 100 prefix and differ only after it.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class FileAttachmentType : SysEnumBase<FileAttachmentType>
    {
        public const string File = "100_FILEATTACHMENTTYPE_FILE";
        public const string Photo = "100_FILEATTACHMENTTYPE_PHOTO";
    }
}
