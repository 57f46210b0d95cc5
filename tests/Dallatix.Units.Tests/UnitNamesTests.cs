/*
 * Tests that derived unit types build their symbols from their parts and convert by those parts'
 * sizes. They also check that renamed, prefixed and scaled copies behave correctly, and that
 * quantity objects read back correctly in other units.
 */
using System.Globalization;
using Dallatix.Units;
using EngineeringUnits;
using Xunit;

namespace Dallatix.Units.Tests;

public class UnitNamesTests
{
    public UnitNamesTests() => CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

    /// <summary>
    /// An empty StringValue with BlankIfInvalid true makes the formatter use the double, as the
    /// StringHelpers tests expect for the same inputs.
    /// </summary>
    private static string Show(double value, UnitTypebase from, UnitTypebase to, int places) =>
        StringHelpers.GetFormattedValue("", value, true, from, to, places);

    [Fact]
    public void DerivedUnitsConvertAndNameThemselves()
    {
        Assert.Equal("tonnef·m/m", HoopMomentUnit.TonneForceMeterPerMeter.ToString());
        // A tonne-force is 1000 kg × 9.80665 m/s², or 9.80665 kN. 1 kip/ft³ is 4448.22 N over
        // 0.0283168 m³, about 157087 N/m³, and dividing by 9806.65 N/m³ gives 16.0185. A US gallon
        // is exactly 3.785411784 L.
        Assert.Equal("9.80665", Show(1, HoopMomentUnit.TonneForceMeterPerMeter, HoopMomentUnit.KilonewtonMeterPerMeter, 5));
        Assert.Equal("16.0185", Show(1, ElasticStiffnessUnit.KipsPerSquareFootPerFoot, ElasticStiffnessUnit.TonneForcePerSquareMeterPerMeter, 4));
        Assert.Equal("3.785411784", Show(1, CustomUnits.USGallon, CustomUnits.Liter, 9));

        ElasticStiffnessUnit kcf = new(ElasticStiffnessUnit.KipsPerSquareFootPerFoot, "kcf");
        Assert.Equal("kcf", kcf.ToString());
        Assert.Equal("kipf/ft²/ft", ElasticStiffnessUnit.KipsPerSquareFootPerFoot.ToString());
        // The kilo prefix scales the renamed kcf unit by 1000.
        Assert.Equal("1000", Show(1, new ElasticStiffnessUnit(PreFix.kilo, kcf), kcf, 6));

        // The correction of 0.01 makes N·cm one hundredth of N·m, whatever symbol is given.
        MomentUnit newtonCentimeter = new(MomentUnit.NewtonMeter, "N·cm", 0.01m);
        Assert.Equal("N·cm", newtonCentimeter.ToString());
        Assert.Equal("0.01", Show(1, newtonCentimeter, MomentUnit.NewtonMeter, 6));
    }

    [Fact]
    public void QuantitiesReadInOtherUnits()
    {
        // As takes a UnitSystem, hence the .Unit, and the last argument compares to ten decimal
        // places. A kip·ft per ft reduces to a kip, 4.4482 kN, and a short ton is 2000 lb, or two
        // kips.
        Assert.Equal(1.3558179483, new Moment(1, MomentUnit.KipsFoot).As(MomentUnit.KilonewtonMeter.Unit), 10);
        Assert.Equal(4.4482216153, new HoopMoment(1, HoopMomentUnit.KipsFootPerFoot).As(HoopMomentUnit.KilonewtonMeterPerMeter.Unit), 10);
        Assert.Equal(2, new ElasticStiffness(1, ElasticStiffnessUnit.ShortTonPerSquareFootPerFoot).As(ElasticStiffnessUnit.KipsPerSquareFootPerFoot.Unit), 10);
    }
}
