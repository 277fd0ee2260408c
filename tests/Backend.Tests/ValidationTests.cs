using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.Security;
using Xunit;

namespace Backend.Tests
{
    public class ValidationTests
    {
        [Fact]
        public void StringLengthBoundsOfARoleNameGiveTheResourceMessage()
        {
            ValidationResults tooShort = Validation.ValidateFromAttributes(new RoleItem("a", UserRoleType.Role));
            ValidationResults tooLong = Validation.ValidateFromAttributes(new RoleItem(new string('x', 256), UserRoleType.Role));

            Assert.True(Validation.ValidateFromAttributes(new RoleItem("ab", UserRoleType.Role)).IsValid);
            Assert.True(Validation.ValidateFromAttributes(new RoleItem(new string('x', 255), UserRoleType.Role)).IsValid);
            Assert.False(tooLong.IsValid);
            ValidationResult result = tooShort.Single();
            Assert.Equal("Name", result.Key);
            Assert.StartsWith("The role name is not valid", result.Message);
        }
    }
}
