using System.Globalization;
using Dallatix.Units;
using EngineeringUnits.Units;
using Xunit;

namespace Dallatix.Units.Tests;

public class StringHelpersTests
{
    public StringHelpersTests() => CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

    [Fact]
    public void FormattedValueConvertsToDisplayUnit()
    {
        Assert.Equal("2.089", StringHelpers.GetFormattedValue("", 100, true, PressureUnit.Kilopascal, CustomUnits.Ksf, 3));
    }
}
