/*
 * Checks the six unit-system presets: that their names are distinct, their metric flags, and their
 * description text. It also checks that aliased properties share one unit object, and which
 * properties carry a Description attribute along with the unit text each one shows.
 */
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Dallatix.Units;
using Xunit;

namespace Dallatix.Units.Tests;

public class UnitsCollectionTests
{
    [Fact]
    public void PresetsNameAndLabelTheirUnits()
    {
        IUnitsCollection[] presets =
        [
            UnitsCollection.MetricMPA, UnitsCollection.MetricKPA, UnitsCollection.MetricTonnes,
            UnitsCollection.ImperialTonsFt, UnitsCollection.ImperialKsf, UnitsCollection.ImperialPsf,
        ];
        Assert.Equal(6, presets.Select(p => p.Name).Distinct().Count());
        Assert.Equal("Metric, stress as MPa", presets[0].Name);
        Assert.Equal("Imperial, stress as ksf", presets[4].Name);
        Assert.Equal([true, true, true, false, false, false], presets.Select(p => p.is_metric));
        Assert.Equal("ft, kipf, kipf/ft, ksf, kipf/ft³", presets[4].Description);

        UnitsCollection ksf = UnitsCollection.ImperialKsf;
        // The aliases are expected to be the same instance, not just equal records, which is why
        // Assert.Same is used rather than Assert.Equal.
        Assert.Same(ksf.force, ksf.weight);
        Assert.All(new[] { ksf.sigma, ksf.stress, ksf.shear_strength }, alias => Assert.Same(ksf.pressure, alias));

        // Maps each Description label to the unit text of the ksf preset's property. ToDictionary
        // throws if two properties share a label, so this also checks that labels are unique.
        var labelled = typeof(UnitsCollection).GetProperties()
            .Where(p => p.GetCustomAttribute<DescriptionAttribute>() is not null)
            .ToDictionary(p => p.GetCustomAttribute<DescriptionAttribute>()!.Description, p => p.GetValue(ksf)?.ToString());
        Assert.Equal(25, labelled.Count);
        Assert.Equal("kipf/ft³", labelled["Unit Weight"]);
        Assert.Equal("kipf·ft/ft", labelled["Hoop moment"]);
    }
}
