using System;
using PitOCR.Analizers;
using Xunit;

namespace PitScan2017.Tests
{
    public class ScanTests
    {
        [Theory]
        [InlineData("526-000-12-46", "5260001246")]
        [InlineData("526-000-12-47", null)]
        public void NipCheckDigit(string text, string expected)
        {
            Assert.Equal(expected, new NipAnalizer(text).ItemAnalize());
        }

        [Theory]
        [InlineData("44051401359", "44051401359")]
        [InlineData("44051401358", null)]
        public void PeselCheckDigit(string text, string expected)
        {
            Assert.Equal(expected, new PeselAnalizer(text).ItemAnalize());
        }

        [Theory]
        [InlineData("05.03.1980")]
        [InlineData("5-3-1980")]
        [InlineData("05031980")]
        [InlineData("1980/03/05")]
        public void DateAsWritten(string text)
        {
            Assert.Equal(new DateTime(1980, 3, 5), new DataAnalizer(text).ItemAnalize());
            Assert.Null(new DataAnalizer("31.02.1980").ItemAnalize());
        }

        [Theory]
        [InlineData("1 234,56", "1234.56")]
        [InlineData("1.234,5", "1234.50")]
        [InlineData("1234.56 zł", "1234.56")]
        [InlineData("1234,-", "1234.00")]
        public void AmountAsWritten(string text, string expected)
        {
            Assert.Equal(decimal.Parse(expected, System.Globalization.CultureInfo.InvariantCulture), new NumberAnalizer(text).ItemAnalize());
            Assert.Null(new NumberAnalizer("12a4").ItemAnalize());
        }
    }
}
