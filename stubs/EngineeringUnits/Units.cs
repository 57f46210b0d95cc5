// Stands in for the EngineeringUnits package, which the package registry here does not serve:
// only the unit records and statics that Dallatix.Units calls, with exact SI sizes.
using System;

namespace EngineeringUnits.Units;

public record AngleUnit : UnitTypebase
{
    public static readonly AngleUnit Degree = new() { Unit = (UnitSystem.Meter / UnitSystem.Meter).Scaled((decimal)Math.PI / 180m, "°") };

    public override string ToString() => base.ToString();
}

public record LengthUnit : UnitTypebase
{
    public static readonly LengthUnit Meter = new() { Unit = UnitSystem.Meter };
    public static readonly LengthUnit Millimeter = new() { Unit = UnitSystem.Meter.Scaled(0.001m, "mm") };
    public static readonly LengthUnit Centimeter = new() { Unit = UnitSystem.Meter.Scaled(0.01m, "cm") };
    public static readonly LengthUnit Inch = new() { Unit = UnitSystem.Meter.Scaled(0.0254m, "in") };
    public static readonly LengthUnit Foot = new() { Unit = UnitSystem.Meter.Scaled(0.3048m, "ft") };

    public override string ToString() => base.ToString();
}

public record AreaUnit : UnitTypebase
{
    public static readonly AreaUnit SquareMillimeter = new() { Unit = new(LengthUnit.Millimeter * LengthUnit.Millimeter, "mm²") };
    public static readonly AreaUnit SquareMeter = new() { Unit = new(LengthUnit.Meter * LengthUnit.Meter, "m²") };
    public static readonly AreaUnit SquareInch = new() { Unit = new(LengthUnit.Inch * LengthUnit.Inch, "in²") };
    public static readonly AreaUnit SquareFoot = new() { Unit = new(LengthUnit.Foot * LengthUnit.Foot, "ft²") };

    public override string ToString() => base.ToString();
}

public record VolumeUnit : UnitTypebase
{
    private VolumeUnit() { }

    public VolumeUnit(VolumeUnit unit, string symbol, decimal correction) : base(unit, symbol, correction) { }

    public static readonly VolumeUnit CubicMeter = new() { Unit = new(AreaUnit.SquareMeter * LengthUnit.Meter, "m³") };
    public static readonly VolumeUnit CubicFoot = new() { Unit = new(AreaUnit.SquareFoot * LengthUnit.Foot, "ft³") };
    public static readonly VolumeUnit Liter = new(CubicMeter, "L", 0.001m);
    public static readonly VolumeUnit UsOunce = new(Liter, "fl oz", 0.0295735295625m);

    public override string ToString() => base.ToString();
}

public record DurationUnit : UnitTypebase
{
    public static readonly DurationUnit Second = new() { Unit = UnitSystem.Second };

    public override string ToString() => base.ToString();
}

public record SpeedUnit : UnitTypebase
{
    public static readonly SpeedUnit MeterPerSecond = new() { Unit = LengthUnit.Meter / DurationUnit.Second };
    public static readonly SpeedUnit FootPerSecond = new() { Unit = LengthUnit.Foot / DurationUnit.Second };

    public override string ToString() => base.ToString();
}

public record VolumeFlowUnit : UnitTypebase
{
    public static readonly VolumeFlowUnit CubicMeterPerSecond = new() { Unit = VolumeUnit.CubicMeter / DurationUnit.Second };
    public static readonly VolumeFlowUnit CubicFootPerSecond = new() { Unit = VolumeUnit.CubicFoot / DurationUnit.Second };

    public override string ToString() => base.ToString();
}

public record AccelerationUnit : UnitTypebase
{
    public static readonly AccelerationUnit MeterPerSecondSquared = new() { Unit = new(LengthUnit.Meter / DurationUnit.Second / DurationUnit.Second, "m/s²") };
    public static readonly AccelerationUnit FootPerSecondSquared = new() { Unit = new(LengthUnit.Foot / DurationUnit.Second / DurationUnit.Second, "ft/s²") };
    public static readonly AccelerationUnit StandardGravity = new() { Unit = MeterPerSecondSquared.Unit.Scaled(9.80665m, "gₙ") };

    public override string ToString() => base.ToString();
}

public record MassUnit : UnitTypebase
{
    internal static readonly MassUnit Kilogram = new() { Unit = UnitSystem.Kilogram };
    public static readonly MassUnit Tonne = new() { Unit = UnitSystem.Kilogram.Scaled(1000m, "t") };
    public static readonly MassUnit Kilotonne = new() { Unit = UnitSystem.Kilogram.Scaled(1000000m, "kt") };
    public static readonly MassUnit Pound = new() { Unit = UnitSystem.Kilogram.Scaled(0.45359237m, "lb") };
    public static readonly MassUnit Kilopound = new() { Unit = UnitSystem.Kilogram.Scaled(453.59237m, "klb") };
    public static readonly MassUnit ShortTon = new() { Unit = UnitSystem.Kilogram.Scaled(907.18474m, "ton") };

    public override string ToString() => base.ToString();
}

public record ForceUnit : UnitTypebase
{
    public ForceUnit(MassUnit mass, AccelerationUnit acceleration, string symbol) => Unit = new(mass * acceleration, symbol);

    public static readonly ForceUnit Newton = new(MassUnit.Kilogram, AccelerationUnit.MeterPerSecondSquared, "N");
    public static readonly ForceUnit Kilonewton = new(MassUnit.Tonne, AccelerationUnit.MeterPerSecondSquared, "kN");
    public static readonly ForceUnit Meganewton = new(MassUnit.Kilotonne, AccelerationUnit.MeterPerSecondSquared, "MN");
    public static readonly ForceUnit PoundForce = new(MassUnit.Pound, AccelerationUnit.StandardGravity, "lbf");
    public static readonly ForceUnit KilopoundForce = new(MassUnit.Kilopound, AccelerationUnit.StandardGravity, "kipf");
    public static readonly ForceUnit ShortTonForce = new(MassUnit.ShortTon, AccelerationUnit.StandardGravity, "tonf");

    public override string ToString() => base.ToString();
}

public record PressureUnit : UnitTypebase
{
    public PressureUnit(ForceUnit force, AreaUnit area, string? symbol = null) => Unit = new(force / area, symbol);

    public static readonly PressureUnit Megapascal = new(ForceUnit.Meganewton, AreaUnit.SquareMeter, "MPa");
    public static readonly PressureUnit Kilopascal = new(ForceUnit.Kilonewton, AreaUnit.SquareMeter, "kPa");

    public override string ToString() => base.ToString();
}

public record ForcePerLengthUnit : UnitTypebase
{
    public ForcePerLengthUnit(ForceUnit force, LengthUnit length) => Unit = force / length;

    public static readonly ForcePerLengthUnit MeganewtonPerMeter = new(ForceUnit.Meganewton, LengthUnit.Meter);
    public static readonly ForcePerLengthUnit KilonewtonPerMeter = new(ForceUnit.Kilonewton, LengthUnit.Meter);
    public static readonly ForcePerLengthUnit KilopoundForcePerFoot = new(ForceUnit.KilopoundForce, LengthUnit.Foot);
    public static readonly ForcePerLengthUnit PoundForcePerFoot = new(ForceUnit.PoundForce, LengthUnit.Foot);

    public override string ToString() => base.ToString();
}

public record SpecificWeightUnit : UnitTypebase
{
    public SpecificWeightUnit(ForceUnit force, VolumeUnit volume) => Unit = force / volume;

    public static readonly SpecificWeightUnit MeganewtonPerCubicMeter = new(ForceUnit.Meganewton, VolumeUnit.CubicMeter);
    public static readonly SpecificWeightUnit KilonewtonPerCubicMeter = new(ForceUnit.Kilonewton, VolumeUnit.CubicMeter);
    public static readonly SpecificWeightUnit PoundForcePerCubicFoot = new(ForceUnit.PoundForce, VolumeUnit.CubicFoot);

    public override string ToString() => base.ToString();
}

public record EnergyUnit : UnitTypebase
{
    public static readonly EnergyUnit Kilojoule = new() { Unit = new(ForceUnit.Kilonewton * LengthUnit.Meter, "kJ") };
    public static readonly EnergyUnit FootPound = new() { Unit = new(ForceUnit.PoundForce * LengthUnit.Foot, "ft·lbf") };

    public override string ToString() => base.ToString();
}
