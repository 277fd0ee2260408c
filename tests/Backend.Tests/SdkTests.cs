using System;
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

            Assert.Equal("EmptyUsername", Assert.Throws<FailedAuthenticationException>(() => sdk.Login("", "secret")).Message);
            Assert.Equal("ServerPathError", Assert.Throws<Exception>(() => sdk.Login("admin", "secret")).Message);
        }
    }
}
