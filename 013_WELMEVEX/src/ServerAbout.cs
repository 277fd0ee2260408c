/*
 * Plain holder for the server version, server date and BDVersion text, all settable strings.
 */
namespace WELMEVEX
{
    public class ServerAbout
    {
        public string ServerVersion { get; set; }
        public string ServerDate { get; set; }
        public string BDVersion { get; set; }
    }
}
