/*
 * Exposes a settable flag telling whether the object is committed to GL.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
    public interface ICommitToGL
    {
        bool IsCommitedToGL { get; set; }
    }
}
