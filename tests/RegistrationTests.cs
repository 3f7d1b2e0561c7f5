/*
 * Checks licence registration: empty or invalid serials are refused and leave no licence file and
 * no registered state, while the machine identifier reads the same each time and consists only of
 * digits.
 */
using System;
using System.IO;
using System.Linq;
using OBRODOR.Protection;
using OBRODOR.Protection.Core;
using Xunit;

namespace Tests
{
    public class RegistrationTests
    {
        // Its fifth letter picks column 6, where the seventh letter G does not occur: wrong on every machine.
        private const string ZlyNumer = "ABCD-EFGH-IJKL-MN";

        [Fact]
        public void EmptyAndWrongSerialsAreRefusedAndNothingIsStored()
        {
            string folder = Licencja.Folder;
            // Points the licence folder at a new, empty temporary directory, so a serial accepted
            // by mistake cannot touch the real licence. The finally block restores the old folder.
            Licencja.Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            try
            {
                Assert.False(Licencja.Zarejestruj(""));
                Assert.False(Licencja.Zarejestruj(ZlyNumer));
                Assert.False(File.Exists(Licencja.Plik));
                Assert.False(Licencja.Zarejestrowany);
            }
            finally
            {
                Licencja.Folder = folder;
            }
        }

        [Fact]
        public void IdentifierIsStableAndHasTheDigitsValidatorReads()
        {
            string id = Licencja.Identyfikator;

            Assert.Equal(id, Licencja.Identyfikator);
            Assert.True(id.Length >= 10 && id.All(Char.IsDigit));
            // Builds the validator directly from the product id and this identifier, and checks
            // that it also refuses the invalid serial.
            Assert.False(new Validator(Licencja.ProductId, id).Validate(ZlyNumer));
        }
    }
}
