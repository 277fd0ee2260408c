/*
 * Checks that RoleItem names are validated from attributes with length bounds and a resource
 * message, and that ModulusValidation checks and computes modulus-10 digits.
 */
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.Core.Validation;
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
            // The accepted length is 2 to 255: "a" and 256 characters fail, while "ab" and 255
            // characters pass.
            ValidationResults tooLong = Validation.ValidateFromAttributes(new RoleItem(new string('x', 256), UserRoleType.Role));

            Assert.True(Validation.ValidateFromAttributes(new RoleItem("ab", UserRoleType.Role)).IsValid);
            Assert.True(Validation.ValidateFromAttributes(new RoleItem(new string('x', 255), UserRoleType.Role)).IsValid);
            Assert.False(tooLong.IsValid);
            // A name that is too short gives exactly one result, keyed by the property name.
            ValidationResult result = tooShort.Single();
            Assert.Equal("Name", result.Key);
            Assert.StartsWith("The role name is not valid", result.Message);
        }

        [Fact]
        public void Modulus10DoublesEverySecondDigitFromTheRight()
        {
            Assert.True(ModulusValidation.IsModulus10Valid("1234567812345670"));
            Assert.True(ModulusValidation.IsModulus10Valid("046454286"));
            Assert.False(ModulusValidation.IsModulus10Valid("1234567812345678"));
            // The check digit for the 15-digit prefix is 0, which matches the last digit of the
            // valid number above.
            Assert.Equal(0, ModulusValidation.Modulus10CalculCheckNumber("123456781234567"));
        }
    }
}
