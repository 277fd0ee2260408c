/*
 * Plain holder of server environment facts: operating system, .NET version, machine and domain
 * names, processor, memory figures, SQL, SMTP, database and server versions.
 */
namespace WELMEVEX
{
    public class ServerWRInfo
    {
        public string OS;
        public string DotNetVersion;
        public string ComputerName;
        public string DomainName;
        public bool x64;
        public string CPUDefinition;
        public string NumberOfCores;
        public long TotalRam;
        public long UsedRam;
        public long UsedRamByApp;
        public string SQLVersion;
        public string SMTPServer;
        public string SMTPPort;
        public string DBVersion;
        public string ServerVersion;
    }
}
