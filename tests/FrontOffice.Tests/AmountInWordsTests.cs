/*
 * Checks objmain's amounts in words in Indian grouping: lakh and crore, rupees with an optional
 * paisa part ending in Only, and zero and negative numbers.
 */
using Main;
using Xunit;

namespace FrontOffice.Tests
{
    public class AmountInWordsTests
    {
        [Fact]
        public void BillAmountIsWrittenInRupeesAndPaisa()
        {
            var om = new objmain();
            Assert.Equal("One Lakh Twenty Three Thousand Four Hundred Fifty Six Rupees Only", om.GenerateWordsinRs(123456));
            // Amounts with paisa end with a space after Only, which whole amounts do not, and the
            // expected strings keep that space.
            Assert.Equal("Twelve Rupees and Fifty Paisa Only ", om.GenerateWordsinRs(12.5));
            Assert.Equal("Two Crore Five Rupees and Five Paisa Only ", om.GenerateWordsinRs(20000005.05));
        }

        [Fact]
        public void NumbersToWordsHandlesZeroNegativeAndTeens()
        {
            Assert.Equal("Zero", objmain.NumbersToWords(0));
            Assert.Equal("Minus Nineteen", objmain.NumbersToWords(-19));
            Assert.Equal("Ten Lakh", objmain.NumbersToWords(1000000));
        }
    }
}
