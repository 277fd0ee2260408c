/*
 * Checks the SDK's login against a server: the checks run in order and each fails with its own
 * error text. Against a real share, a listing that names a file the SDK lacks refuses login.
 */
using System;
using System.IO;
using Microsoft.IdentityModel.Tokens;
using WELMEVEX.SDK.API;
using Xunit;

namespace Backend.Tests
{
    public class SdkTests
    {
        [Fact]
        public void LoginStopsAtItsChecksInOrderWithTheSdksOwnErrors()
        {
            ZalbeRel sdk = new ZalbeRel("127.0.0.1", 8000);

            // An empty username fails first, before any server is contacted.
            Assert.Equal("EmptyUsername", Assert.Throws<FailedAuthenticationException>(() => sdk.Login("", "secret")).Message);
            // With a username given, the server path check fails next, as a plain Exception.
            Assert.Equal("ServerPathError", Assert.Throws<Exception>(() => sdk.Login("admin", "secret")).Message);
        }

        [Fact]
        public void LoginRefusesAnSdkWhoseFilesDontMatchTheServersListing()
        {
            // Under MONO_IOMAP the share \\tmp\ClientPackage\SDK of server "tmp" is /tmp/ClientPackage/SDK.
            string share = "/tmp/ClientPackage/SDK";
            Directory.CreateDirectory(share);
            try
            {
                // The listing names a DLL this SDK doesn't have, so login fails as not synced.
                File.WriteAllText(Path.Combine(share, "listing.xml"),
                    "<files><file filename=\"WELMEVEX.NotInThisSdk.dll\" version=\"\" /></files>");

                Exception error = Assert.Throws<FailedAuthenticationException>(() => new ZalbeRel("tmp", 8000).Login("admin", "secret"));

                Assert.Equal("SDKNotSyncedError", error.Message);
            }
            finally
            {
                // Deleting the whole /tmp/ClientPackage tree removes what the test created, even
                // after a failed assertion.
                Directory.Delete("/tmp/ClientPackage", true);
            }
        }
    }
}
