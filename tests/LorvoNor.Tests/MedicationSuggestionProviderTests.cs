/*
 * Checks MedicationSuggestionProvider's filtering: null, empty and two-letter filters return null,
 * while longer filters return a list, which is empty when nothing matches.
 */
using System.Linq;
using WpfControls.CS;
using Xunit;

namespace LorvoNor.Tests
{
    public class MedicationSuggestionProviderTests
    {
        private MedicationSuggestionProvider oProvider = new MedicationSuggestionProvider();

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("vi")]
        public void ShortOrEmptyFilterGivesNull(string filter)
        {
            Assert.Null(oProvider.GetSuggestions(filter));
        }

        [Fact]
        public void FilterMatchesAnyCaseInListOrder()
        {
            // Uppercase "ZIDO" still finds lowercase names, and the expected order follows the
            // provider's own list.
            Assert.Equal(new[] { "lamivudine/zidovudine (Combivir)", " zidovudine (Retrovir)", "abacavir/lamivudine/zidovudine (Trizivir)" },
                oProvider.GetSuggestions("ZIDO").Cast<string>());
        }

        [Fact]
        public void FilterMatchingNothingGivesEmptyList()
        {
            // No match gives an empty list rather than null.
            Assert.Empty(oProvider.GetSuggestions("xyzzy"));
        }
    }
}
