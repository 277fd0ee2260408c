/*
 * Checks that AccountingServiceConfig.ReadFromXMLFile splits the server connection into a name and
 * a port. It also checks that a plain password is rewritten encrypted in the file on the first
 * read, while GetPassword keeps returning it plain, also after a second read.
 */
using System.IO;
using Utilities;
using ZalberelWebService;
using Xunit;

namespace Backend.Tests
{
    public class AccountingServiceConfigTests
    {
        [Fact]
        public void APlainPasswordIsEncryptedInPlaceOnFirstReadAndReadBackPlain()
        {
            using (TestFolder folder = new TestFolder())
            {
                // The connection is one "name:port" string; the read gives "acct" and 8100 from
                // "acct:8100".
                File.WriteAllText(Path.Combine(folder.Path, "AccountingService.config"), "<AccountingServiceConfig><ZalbeRelServerConnection>acct:8100</ZalbeRelServerConnection>"
                    + "<ZalbeRelUsername>admin</ZalbeRelUsername><ZalbeRelPassword>s3cret</ZalbeRelPassword><ZalbeRelEnterprise>Demo</ZalbeRelEnterprise></AccountingServiceConfig>");

                AccountingServiceConfig config = AccountingServiceConfig.ReadFromXMLFile(folder.Path);

                Assert.Equal("acct", config.ZalbeRelServerName);
                Assert.Equal(8100, config.ZalbeRelServerPort);
                Assert.True(config.IsValid());
                Assert.Equal("s3cret", config.GetPassword());
                string stored = FileUtils.ReadFile(Path.Combine(folder.Path, "AccountingService.config"));
                Assert.DoesNotContain("s3cret", stored);
                Assert.Equal("s3cret", AccountingServiceConfig.ReadFromXMLFile(folder.Path).GetPassword());
                // A config built without reading a file has port 8000.
                Assert.Equal(8000, new AccountingServiceConfig().ZalbeRelServerPort);
            }
        }
    }
}
