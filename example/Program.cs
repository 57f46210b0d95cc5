using System;
using Dallatix.Units;
using EngineeringUnits.Units;

// Pick a unit-system preset and show values in its units.
UnitsCollection units = UnitsCollection.ImperialKsf;
Console.WriteLine(units.Name);
Console.WriteLine(units.Description);

// A label whose placeholder becomes the preset's pressure unit.
Console.WriteLine(StringHelpers.GetStringWithUnit("Bearing pressure [unit]", units.pressure, "[unit]"));

// A value given in kPa, shown in the preset's pressure unit to three places.
string shown = StringHelpers.GetFormattedValue(
    StringValue: "100",
    DoubleValue: double.NaN,
    BlankIfInvalid: true,
    BaseUnitType: PressureUnit.Kilopascal,
    DisplayUnitType: units.pressure,
    DecimalPlaces: 3);
Console.WriteLine($"100 kPa = {shown} {units.pressure}");
