/*
 * Checks DoseValue, an amount tagged with a unit. It covers formatting with per-unit decimals, and
 * comparison, arithmetic and sorting within one unit. It also covers exceptions across units, the
 * Undefined value and XML output. A swappable, process-wide display setting decides the decimals;
 * the last test replaces it and restores the default in a finally block.
 */
using System;
using System.Globalization;
using CYNOTEC.TPS.Common.Model.Types;
using Xunit;

namespace CYNOTEC.TPS.Common.Model.Types.Tests
{
    // The display setting is process-wide: every test that formats a dose stays in this class, so
    // none runs in parallel with the one that changes the setting.
    public class DoseValueTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test runs with "." as the decimal
        /// separator the expected strings need.
        /// </summary>
        public DoseValueTests()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void DosesPrintCompareComputeAndWriteXml()
        {
            var a = new DoseValue(1.5, "Gy");
            var b = new DoseValue(0.5, DoseValue.DoseUnit.Gy);

            // By default Gy prints three decimals and cGy one, so 1.5 Gy gives "1.500 Gy" and 50
            // cGy gives "50.0 cGy"; a NaN amount prints "N/A" whatever the unit.
            Assert.Equal("1.500 Gy", a.ToString());
            Assert.Equal("50.0 cGy", new DoseValue(50, "cGy").ToString());
            Assert.Equal("N/A", new DoseValue(double.NaN, "Gy").ToString());
            Assert.True(b < a && a > b && b <= a && a >= b && a != b);
            Assert.Equal(new DoseValue(2.0, "Gy"), a + b);
            Assert.Equal(new DoseValue(1.0, "Gy"), a - b);
            Assert.Equal(new DoseValue(3.0, "Gy"), a * 2);
            Assert.Equal(new DoseValue(3.0, "Gy"), 2 * a);
            Assert.Equal(new DoseValue(0.75, "Gy"), a / 2);
            Assert.Equal(3.0, a / b);

            var sorted = new[] { a, b };
            Array.Sort(sorted);
            Assert.Equal(new[] { b, a }, sorted);

            var xml = Xml.Serialize(new DoseValue(2.5, "%"));
            Assert.Contains("<Dose>2.5</Dose>", xml);
            Assert.Contains("<Unit>%</Unit>", xml);
        }

        [Fact]
        public void UnitNamesAreRecognisedExactlyElseUnknown()
        {
            Assert.Equal(DoseValue.DoseUnit.Gy, new DoseValue(1, "Gy").Unit);
            Assert.Equal(DoseValue.DoseUnit.cGy, new DoseValue(1, "cGy").Unit);
            Assert.Equal(DoseValue.DoseUnit.Percent, new DoseValue(1, "%").Unit);
            // Only the exact, case-sensitive symbols "Gy", "cGy" and "%" are recognised; anything
            // else, null included, gives Unknown, which prints three decimals, a space and no
            // symbol.
            Assert.Equal(DoseValue.DoseUnit.Unknown, new DoseValue(1, "gy").Unit);
            Assert.Equal(DoseValue.DoseUnit.Unknown, new DoseValue(1, "Percent").Unit);
            Assert.Equal(DoseValue.DoseUnit.Unknown, new DoseValue(1, (string)null).Unit);
            Assert.Equal("1.000 ", new DoseValue(1, "Sv").ToString());
        }

        [Fact]
        public void MixedUnitsThrow()
        {
            var gy = new DoseValue(1, "Gy");
            var cgy = new DoseValue(100, "cGy");

            // The operators and CompareTo throw on differing units even for the same amount (1 Gy
            // against 100 cGy), while Equals just returns false.
            Assert.Throws<ArithmeticException>(() => gy + cgy);
            Assert.Throws<ArithmeticException>(() => gy - cgy);
            Assert.Throws<ArithmeticException>(() => gy < cgy);
            Assert.Throws<ArithmeticException>(() => gy / cgy);
            Assert.Throws<ArithmeticException>(() => gy.CompareTo(cgy));
            Assert.False(gy.Equals(cgy));
        }

        [Fact]
        public void UndefinedSortsLowestButIsNotEqualToItself()
        {
            var undefined = DoseValue.Undefined;
            var gy = new DoseValue(1, "Gy");

            // Undefined acts like NaN under == and <, but Equals and CompareTo treat two Undefined
            // values as equal. CompareTo ranks Undefined below any dose, and adding or subtracting
            // it gives Undefined. A NaN dose with a known unit is not Undefined.
            Assert.False(undefined == DoseValue.UndefinedDose());
            Assert.True(undefined.Equals(DoseValue.UndefinedDose()));
            Assert.Equal(0, undefined.CompareTo(DoseValue.Undefined));
            Assert.Equal(-1, undefined.CompareTo(gy));
            Assert.Equal(1, gy.CompareTo(undefined));
            Assert.False(undefined < gy);
            Assert.True((gy + undefined).IsUndefined());
            Assert.True((undefined - gy).IsUndefined());
            Assert.False(new DoseValue(double.NaN, "Gy").IsUndefined());
        }

        [Fact]
        public void EqualsWithEpsilonIsStrict()
        {
            var a = new DoseValue(1.0, "Gy");

            // The tolerance is exclusive: a difference of 0.05 under 0.1 passes, while a
            // difference of exactly 0.5 against 0.5 fails.
            Assert.True(a.Equals(new DoseValue(1.05, "Gy"), 0.1));
            Assert.False(a.Equals(new DoseValue(1.5, "Gy"), 0.5));
            Assert.False(a.Equals(new DoseValue(1.0, "cGy"), 1));
        }

        [Fact]
        public void DisplaySettingsApplyToLaterDosesUntilReset()
        {
            // Decimals are fixed when a dose is built, so this dose keeps three after the setting
            // changes.
            var before = new DoseValue(1.5, "Gy");
            try
            {
                DoseValueDisplayConfig.DisplaySettings = new TwoDecimals();
                Assert.Equal("1.50 Gy", new DoseValue(1.5, "Gy").ToString());
                Assert.Equal("1.500 Gy", before.ToString());

                // Assigning null restores the defaults rather than leaving no setting: 3 decimals
                // for Gy, 1 for cGy and %.
                DoseValueDisplayConfig.DisplaySettings = null;
                Assert.NotNull(DoseValueDisplayConfig.DisplaySettings);
                Assert.Equal(3, new DoseValue(1, "Gy").Decimals);
                Assert.Equal(1, new DoseValue(1, "cGy").Decimals);
                Assert.Equal(1, new DoseValue(1, "%").Decimals);
            }
            finally
            {
                DoseValueDisplayConfig.DisplaySettings = null;
            }
        }

        private class TwoDecimals : IDoseValueDisplaySettings
        {
            public int Decimals(DoseValue.DoseUnit unit) => 2;
        }
    }
}
