/*
 * Checks read, write and partial rights by key, and encrypts values to bytes and back, with
 * decryption reporting success through ok.
 */
namespace WELMEVEX.Core.Poco
{
    public interface IPocoRights
    {
    	bool CanRead(string key);
        bool CanWrite(string key);
        bool HasPartialRights(string key);
        byte[] EncryptToBytes(object source);
        string DecryptFromBytes(byte[] encoded, out bool ok);
    }
}
