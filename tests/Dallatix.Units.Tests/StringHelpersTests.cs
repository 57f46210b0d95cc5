/*
 * Tests for StringHelpers that put a unit's text into a label and turn a number into a string in a
 * display unit. They cover conversion, rounding, scientific notation, and which inputs give a
 * blank string. Every expected string uses '.' as the decimal mark.
 */
using System.Globalization;
using Dallatix.Units;
using EngineeringUnits.Units;
using Xunit;

namespace Dallatix.Units.Tests;

public class StringHelpersTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every test and fixes the
    /// culture. Without it, expected strings such as "2.089" would not match under a culture that
    /// writes decimals with a comma.
    /// </summary>
    public StringHelpersTests() => CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

    [Fact]
    public void UnitGoesIntoLabel()
    {
        // The placeholder is expected to be replaced by the unit in parentheses, and a null label
        // is expected to give null rather than throw.
        Assert.Equal("Moment (kipf·ft)", StringHelpers.GetStringWithUnit("Moment [u]", MomentUnit.KipsFoot, "[u]"));
        Assert.Equal("kipf·ft", StringHelpers.GetUnitString(MomentUnit.KipsFoot, includeBrackets: false));
        Assert.Null(StringHelpers.GetStringWithUnit(null!, MomentUnit.KipsFoot, "[u]"));
    }

    [Fact]
    public void FormattedValueConvertsToDisplayUnit()
    {
        // 1 ksf is 1000 lbf over 0.3048² m², about 47.880 kPa, so 100 kPa is 2.0885 ksf, shown to
        // three places as 2.089. Likewise 1 kip·ft is about 1.3558 kN·m, so 1 kN·m gives 0.7376.
        Assert.Equal("2.089", StringHelpers.GetFormattedValue("", 100, true, PressureUnit.Kilopascal, CustomUnits.Ksf, 3));
        Assert.Equal("0.7376", StringHelpers.GetFormattedValue("", 1, true, MomentUnit.KilonewtonMeter, MomentUnit.KipsFoot, 4));
        // With scientific notation, the expected text keeps three significant figures and a
        // three-digit exponent.
        Assert.Equal("1.23E+003", StringHelpers.GetFormattedValue("", 1234.5678, true, MomentUnit.KilonewtonMeter, MomentUnit.KilonewtonMeter, 3, UseScientificNotation: true));
    }

    [Fact]
    public void FormattedValueInputRules()
    {
        MomentUnit kNm = MomentUnit.KilonewtonMeter;
        // A StringValue that parses wins over DoubleValue. One that does not parse gives a blank
        // only when BlankIfInvalid is true, and "NaN" otherwise.
        Assert.Equal("2", StringHelpers.GetFormattedValue("2", 5, true, kNm, kNm, 3));
        Assert.Equal("", StringHelpers.GetFormattedValue("two", 5, true, kNm, kNm, 3));
        Assert.Equal("NaN", StringHelpers.GetFormattedValue("two", 5, false, kNm, kNm, 3));
    }

    [Fact]
    public void FormattedValueUnitAndPlacesRules()
    {
        MomentUnit kNm = MomentUnit.KilonewtonMeter;
        // The edge cases expected here are these: int.MaxValue places returns the value unrounded,
        // and 16 places gives a blank. Units of different dimensions, or a null base unit, also
        // give a blank, while a null display unit leaves the value unconverted.
        Assert.Equal("1234.5678", StringHelpers.GetFormattedValue("", 1234.5678, true, kNm, kNm, int.MaxValue, UseScientificNotation: true));
        Assert.Equal("", StringHelpers.GetFormattedValue("", 1, true, kNm, kNm, 16));
        Assert.Equal("", StringHelpers.GetFormattedValue("", 1, true, kNm, PressureUnit.Kilopascal, 3));
        Assert.Equal("", StringHelpers.GetFormattedValue("", 1, true, null!, kNm, 3));
        Assert.Equal("1", StringHelpers.GetFormattedValue("", 1, true, kNm, null, 3));
    }
}
