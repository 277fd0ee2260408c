/*
 * Gives a change-tracked object a settable, trackable collection of file attachments.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext
{
    public interface IFileAttachment : IObjectWithChangeTracker   
    {
        TrackableCollection<FileAttachement> FileAttachments {get; set;}
    }
}
