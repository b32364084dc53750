/*
 * Tests number conversion against the server at Stand.Host and Stand.Port. Started logs on as
 * alice and fails the test unless the start succeeds; conversions resolve a number within a named
 * context set up on the server.
 */
using Siemens.Galvevan.Services;
using Siemens.Galvevan.Services.AddressTranslatorService;
using Xunit;

namespace Tests.Services
{
    public class AddressTranslatorTests
    {
        private static AddressTranslatorManagement Started()
        {
            AddressTranslatorManagement translator = new AddressTranslatorManagement();
            Assert.True(translator.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false).Successful);
            return translator;
        }

        [Fact]
        public void LocalNumbersAreConvertedInTheContext()
        {
            AddressTranslatorManagement translator = Started();
            // With WithLineOut, "0 636 1234" must come back as +49896361234: the leading 0 is
            // dropped, a country and area prefix is added, and the spaces are removed.
            ConvertResultArgs result = translator.ConvertLocalToGnf("munich", AddressTranslatorManagement.InputModes.WithLineOut, "0 636 1234");
            Assert.True(result.Successful);
            Assert.Equal("+4989636 1234".Replace(" ", ""), result.Number);
            // With NoLineOut, "030 1234" is taken as a national number, and ConvertLocalToGnf2
            // gives a result whose text is a tel URI.
            Assert.Equal("tel:+49301234", translator.ConvertLocalToGnf2("munich", AddressTranslatorManagement.InputModes.NoLineOut, "030 1234").ToString());
        }

        [Fact]
        public void InternationalNumberComesBackWithoutACall()
        {
            // not started: a call would fail
            ConvertResultArgs result = new AddressTranslatorManagement().ConvertLocalToGnf("munich", AddressTranslatorManagement.InputModes.NoLineOut, "+44201912");
            Assert.True(result.Successful);
            // A number that already starts with + is returned unchanged, even by a manager that
            // was never started.
            Assert.Equal("+44201912", result.Number);
        }

        [Fact]
        public void UnknownContextFails()
        {
            // An unknown context makes the conversion report failure instead of returning a
            // number.
            Assert.False(Started().ConvertLocalToGnf("nowhere", AddressTranslatorManagement.InputModes.NoLineOut, "1234").Successful);
        }
    }
}
