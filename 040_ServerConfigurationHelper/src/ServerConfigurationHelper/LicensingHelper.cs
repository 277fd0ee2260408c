/*
 * Exposes licensing values kept in servers.xml together with the machine's security identifier.
 * The Servers property loads the configuration through ConfigurationHelper once per process and
 * holds it in a static field. CIU, PcdbVersion and Version each cache their own value on first
 * read. Their setters write into that shared object and save the whole configuration back. The SID
 * is read once from the local machine's directory entry.
 */
#region

using System;
using System.ComponentModel;
using System.DirectoryServices;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using WELMEVEX;

#endregion

namespace ServerConfigurationHelper
{
    public static class LicensingHelper
    {
        #region Win32 API SID Helper

        /// <summary>
        /// Win32 lookup from an account name to its SID and domain; the wrapper below calls it
        /// twice, first to learn the buffer sizes.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool LookupAccountName(string systemName, string accountName, byte[] sid, ref int sidLen,
                                                     StringBuilder domainName, ref int domainNameLen, out SID_NAME_USE peUse);

        /// <summary>
        /// Kinds of account the lookup reports; numbering starts at 1 and the rest follow in order,
        /// matching the Win32 values.
        /// </summary>
        private enum SID_NAME_USE
        {
            SidTypeUser = 1,
            SidTypeGroup,
            SidTypeDomain,
            SidTypeAlias,
            SidTypeWellKnownGroup,
            SidTypeDeletedAccount,
            SidTypeInvalid,
            SidTypeUnknown,
            SidTypeComputer
        }

        #endregion

        /// <summary>
        /// Configuration shared by every property here; once loaded it is not reloaded, so later
        /// edits to the file by other processes are not seen.
        /// </summary>
        private static ServerConfiguration servers;

        private static string ciu = null;
        public static string CIU
        {
            get
            {
                if (ciu == null)
                    ciu = Servers.CIU;

                return ciu;
            }
            // Unlike the two setters below, this one saves even when the value is unchanged.
            set
            {
                Servers.CIU = value;
                ciu = value;
                ConfigurationHelper.SaveServers(Servers);
            }
        }


        private static string pcdbVersion = null;
        public static string PcdbVersion
        {
            get
            {
                if (pcdbVersion == null)
                {
                    pcdbVersion = Servers.PcdbVersion;
                    if (String.IsNullOrEmpty(pcdbVersion))
                        pcdbVersion = "0.0.0.0";
                }

                return pcdbVersion;
            }
            set
            {
                if (pcdbVersion != value)
                {
                    Servers.PcdbVersion = value;
                    pcdbVersion = value;
                    ConfigurationHelper.SaveServers(Servers);
                }
            }
        }

        private static string version = null;
        public static string Version
        {
            get
            {
                if (version == null)
                {
                    // The loaded value has already been cut to three parts by GetServers, e.g.
                    // 1.2.3.
                    version = Servers.Version;
                    if (String.IsNullOrEmpty(version))
                        version = "0.0.0.0";
                }

                return version;
            }
            set
            {
                if (version != value)
                {
                    Servers.Version = value;
                    version = value;
                    ConfigurationHelper.SaveServers(Servers);
                }
            }
        }

        /// <summary>
        /// The installation plan from the servers configuration; null when it holds none.
        /// </summary>
        public static string Plan
        {
            // Read through to the loaded configuration on every call rather than cached.
            get { return Servers.Plan; }
        }

        private static string sid = null;
        public static string SID
        {
            get
            {
                if (sid == null)
                    sid = GetSID();

                return sid;
            }
        }

        private static ServerConfiguration Servers
        {
            get
            {
                if (servers == null)
                    servers = ConfigurationHelper.GetServers();

                return servers;
            }
        }

        /// <summary>
        /// Takes the first child of the WinNT provider's entry for this computer and reads its
        /// binary objectSID. It returns that SID's account domain portion, without the final
        /// relative identifier.
        /// </summary>
        private static string GetSID()
        {
            DirectoryEntry localMachine = new DirectoryEntry(String.Format("WinNT://{0},Computer", Environment.MachineName));
            DirectoryEntry group = localMachine.Children.Cast<DirectoryEntry>().First();
            var sidBytes = (byte[])group.InvokeGet("objectSID");
            SecurityIdentifier identifier = new SecurityIdentifier(sidBytes, 0);
            return identifier.AccountDomainSid.ToString();
        }

        /// <summary>
        /// Two-call pattern: the first call, with null buffers, fails with 0x7a (insufficient
        /// buffer) and fills cbSid and cchDomainName with the needed sizes; the second call fills
        /// buffers of those sizes. Any other outcome, including a failed second call, throws a
        /// Win32Exception built from the last error.
        /// </summary>
        private static SecurityIdentifier LookupAccountName(string systemName, string accountName, out string strDomainName,
                                                            out SID_NAME_USE accountType)
        {
            int cbSid = 0;
            int cchDomainName = 0;
            LookupAccountName(systemName, accountName, null, ref cbSid, null, ref cchDomainName, out accountType);
            if (Marshal.GetLastWin32Error() == 0x7a)
            {
                byte[] sidBytes = new byte[cbSid];
                StringBuilder domainName = new StringBuilder(cchDomainName);
                if (LookupAccountName(systemName, accountName, sidBytes, ref cbSid, domainName, ref cchDomainName,
                                      out accountType))
                {
                    strDomainName = domainName.ToString();
                    return new SecurityIdentifier(sidBytes, 0);
                }
            }
            throw new Win32Exception();
        }
    }
}
