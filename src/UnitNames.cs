using EngineeringUnits;
using EngineeringUnits.Units;

namespace Dallatix.Units;

/// <summary>
/// Unit names for commonly used Dallatix units in each system of measurement
/// </summary>
public record HoopMomentUnit : UnitTypebase
{
    /// <summary>
    /// Builds a force times length over length unit. With both lengths the same, the value equals
    /// force per unit length, but the symbol keeps the three-part form.
    /// </summary>
    public HoopMomentUnit(ForceUnit force, LengthUnit length, LengthUnit denom_length, string? symbol = null)
    {
        // A null symbol is passed through, so ToString then falls back to the unit's own text.
        Unit = new UnitSystem(force * length / denom_length, symbol);
    }

    public override string ToString()
    {
        // Prefers the given symbol; without one, the composed unit text is shown.
        return Unit.Symbol ?? $"{Unit}";
    }
    
    /// <summary>
    /// SI and NewtonMeterPerMeter are built from the same parts and symbol, so they convert
    /// identically.
    /// </summary>
    public static readonly HoopMomentUnit SI = new HoopMomentUnit(ForceUnit.Newton, LengthUnit.Meter, LengthUnit.Meter, "N·m/m");
    public static readonly HoopMomentUnit NewtonMeterPerMeter = new HoopMomentUnit(ForceUnit.Newton, LengthUnit.Meter, LengthUnit.Meter, "N·m/m");
    /// <summary>
    /// Uses the tonne-force defined in CustomUnits, so this static depends on CustomUnits being
    /// initialised first.
    /// </summary>
    public static readonly HoopMomentUnit TonneForceMeterPerMeter = new HoopMomentUnit(CustomUnits.TonneForce, LengthUnit.Meter, LengthUnit.Meter, "tonnef·m/m");
    public static readonly HoopMomentUnit MeganewtonMeterPerMeter = new HoopMomentUnit(ForceUnit.Meganewton, LengthUnit.Meter, LengthUnit.Meter, "MN·m/m");
    public static readonly HoopMomentUnit KilonewtonMeterPerMeter = new HoopMomentUnit(ForceUnit.Kilonewton, LengthUnit.Meter, LengthUnit.Meter, "KN·m/m");
    
    /// <summary>
    /// Takes the short ton force from CustomUnits, while MomentUnit.TonFoot takes the library's
    /// ShortTonForce; both carry "tonf" in the symbol.
    /// </summary>
    public static readonly HoopMomentUnit TonFootPerFoot = new HoopMomentUnit(CustomUnits.ShortTonForce, LengthUnit.Foot, LengthUnit.Foot, "tonf·ft/ft");
    public static readonly HoopMomentUnit KipsFootPerFoot = new HoopMomentUnit(ForceUnit.KilopoundForce, LengthUnit.Foot, LengthUnit.Foot, "kipf·ft/ft");
    public static readonly HoopMomentUnit PoundFootPerFoot = new HoopMomentUnit(ForceUnit.PoundForce, LengthUnit.Foot, LengthUnit.Foot, "lbs·ft/ft");
}

public record MomentUnit : UnitTypebase
{
    public MomentUnit(ForceUnit forceUnit, LengthUnit length, string? symbol = null)
    {
        // Moment is force times one length, with no per-length denominator as in HoopMomentUnit.
        Unit = new UnitSystem(forceUnit * length, symbol);
    }

    /// <summary>
    /// Derives a unit from an existing moment unit with a new symbol, scaled by correction; the
    /// default of 1 keeps the same size.
    /// </summary>
    public MomentUnit(MomentUnit momentUnit, string symbol, decimal correction = 1) : base(momentUnit, symbol, correction) { }

    public override string ToString()
    {
        return Unit.Symbol ?? $"{Unit}";
    }

    /// <summary>
    /// SI and NewtonMeter are built from the same parts and symbol.
    /// </summary>
    public static readonly MomentUnit SI = new MomentUnit(ForceUnit.Newton, LengthUnit.Meter, symbol: "N·m");
    public static readonly MomentUnit NewtonMeter = new MomentUnit(ForceUnit.Newton, LengthUnit.Meter, symbol: "N·m");
    public static readonly MomentUnit TonneMeter = new MomentUnit(CustomUnits.TonneForce, LengthUnit.Meter, "tonnef·m");
    public static readonly MomentUnit MeganewtonMeter = new MomentUnit(ForceUnit.Meganewton, LengthUnit.Meter, "MN·m");
    public static readonly MomentUnit KilonewtonMeter = new MomentUnit(ForceUnit.Kilonewton, LengthUnit.Meter, "KN·m");
    public static readonly MomentUnit TonFoot = new MomentUnit(ForceUnit.ShortTonForce, LengthUnit.Foot, "tonf·ft");
    public static readonly MomentUnit KipsFoot = new MomentUnit(ForceUnit.KilopoundForce, LengthUnit.Foot, "kipf·ft");
    public static readonly MomentUnit PoundFoot = new MomentUnit(ForceUnit.PoundForce, LengthUnit.Foot, "lbf·ft");
}


public record ElasticStiffnessUnit : UnitTypebase
{
    public ElasticStiffnessUnit(ForceUnit force, AreaUnit area, LengthUnit length, string? symbol = null)
    {
        // The unit's symbol is always the composed text, so the optional symbol argument never
        // reaches the unit itself and is kept in _symbol instead.
        Unit = new UnitSystem(force / area / length, $"{force}/{area}/{length}");
        // Leaving symbol null keeps _symbol null, so ToString shows the composed unit text.
        if (symbol is not null)
        {
            _symbol = symbol;
        }

    }
    /// <summary>
    /// Readonly and set only in constructors; the prefix constructor never sets it.
    /// </summary>
    private readonly string? _symbol;
    public string? symbol
    {
        get { return this._symbol; }
    }

    /// <summary>
    /// Makes a prefixed copy of an existing unit; no custom symbol is carried over.
    /// </summary>
    public ElasticStiffnessUnit(PreFix prefix, ElasticStiffnessUnit unit) : base(prefix, unit) { }

    /// <summary>
    /// Copies an existing unit and can give it a display symbol that ToString shows instead of the
    /// unit text.
    /// </summary>
    public ElasticStiffnessUnit(ElasticStiffnessUnit unit, string? symbol) : base(unit)
    {
        if (symbol is not null)
        {
            _symbol = symbol;
        }
    }

    public override string ToString()
    {
        // A custom symbol always wins over the unit's own symbol.
        if (symbol is not null)
            return symbol;
        return Unit.Symbol ?? $"{Unit}";
    }
    
    /// <summary>
    /// No symbol is given, so these display as the composed force/area/length text.
    /// </summary>
    public static readonly ElasticStiffnessUnit TonneForcePerSquareMeterPerMeter = new ElasticStiffnessUnit(CustomUnits.TonneForce, AreaUnit.SquareMeter, LengthUnit.Meter);
    public static readonly ElasticStiffnessUnit ShortTonPerSquareFootPerFoot = new ElasticStiffnessUnit(CustomUnits.ShortTonForce, AreaUnit.SquareFoot, LengthUnit.Foot);
    public static readonly ElasticStiffnessUnit PoundalForcePerSquareFootPerFoot = new ElasticStiffnessUnit(ForceUnit.PoundForce, AreaUnit.SquareFoot, LengthUnit.Foot);
    public static readonly ElasticStiffnessUnit KipsPerSquareFootPerFoot = new ElasticStiffnessUnit(ForceUnit.KilopoundForce, AreaUnit.SquareFoot, LengthUnit.Foot);
}


public static class CustomUnits
{
    /// <summary>
    /// Tonne force (tonnef), mass of 1 metric tonne in standard gravity (i.e. 1000 kg * 9.80665 m/s^2)
    /// </summary>
    public static readonly ForceUnit TonneForce = new ForceUnit(MassUnit.Tonne, AccelerationUnit.StandardGravity, "tonnef");
    /// <summary>
    /// force per length = TonneForce / meter
    /// </summary>
    public static readonly ForcePerLengthUnit TonneForcePerMeter = new ForcePerLengthUnit(TonneForce, LengthUnit.Meter);
    /// <summary>
    /// pressure = TonneForce / square meter
    /// </summary>
    public static readonly PressureUnit TonneForcePerMeterSquared = new PressureUnit(TonneForce, AreaUnit.SquareMeter);
    /// <summary>
    /// specific weight = TonneForce / cubic meter
    /// </summary>
    public static readonly SpecificWeightUnit TonneForcePerCubicMeter = new SpecificWeightUnit(TonneForce, VolumeUnit.CubicMeter);
    
    /// <summary>
    /// Short ton force (tonf), mass of 1 United States customary ton in standard gravity (i.e. 907.18474 kg * 9.80665 m/s^2)
    /// </summary>
    public static readonly ForceUnit ShortTonForce = new ForceUnit(MassUnit.ShortTon, AccelerationUnit.StandardGravity, "tonf");
    /// <summary>
    /// force per length = ShortTonForce / foot
    /// </summary>
    public static readonly ForcePerLengthUnit ShortTonForcePerFoot = new ForcePerLengthUnit(ShortTonForce, LengthUnit.Foot);
    /// <summary>
    /// pressure = ShortTonForce / square foot
    /// </summary>
    public static readonly PressureUnit ShortTonForcePerFootSquared = new PressureUnit(ShortTonForce, AreaUnit.SquareFoot);
    /// <summary>
    /// specific weight = ShortTonForce / cubic foot
    /// </summary>
    public static readonly SpecificWeightUnit ShortTonForcePerCubicFoot = new SpecificWeightUnit(ShortTonForce, VolumeUnit.CubicFoot);
    /// <summary>
    /// Same parts as ElasticStiffnessUnit.ShortTonPerSquareFootPerFoot, exposed here next to the
    /// other short ton units.
    /// </summary>
    public static readonly ElasticStiffnessUnit ShortTonForcePerFootSquaredPerFoot = new ElasticStiffnessUnit(CustomUnits.ShortTonForce, AreaUnit.SquareFoot, LengthUnit.Foot);

    /// <summary>
    /// Kip per foot squared
    /// </summary>
    public static readonly PressureUnit KipsPerFootSquared = new PressureUnit(ForceUnit.KilopoundForce, AreaUnit.SquareFoot);
    /// <summary>
    /// Kip per cubic foot
    /// </summary>
    public static readonly SpecificWeightUnit KipsPerCubicFoot = new SpecificWeightUnit(ForceUnit.KilopoundForce, VolumeUnit.CubicFoot);
    /// <summary>
    /// Ksf is a pressure in the FEET system which the pressure is in KIP^ per SQUARE FOOT
    /// </summary>
    public static readonly PressureUnit Ksf = new PressureUnit(ForceUnit.KilopoundForce, AreaUnit.SquareFoot, symbol: "ksf");
    /// <summary>
    /// Psf is a pressure in the FEET system which the pressure is in POUND_FORCE per SQUARE FOOT
    /// </summary>
    public static readonly PressureUnit Psf = new PressureUnit(ForceUnit.PoundForce, AreaUnit.SquareFoot, symbol: "psf");

    /// <summary>
    /// The gallon is a measurement of the volumetric capacity of various units around the world. 
    /// In different countries, it can variously refer to one of over a dozen discrete units of volume
    /// </summary>
    public static readonly VolumeUnit USGallon = new VolumeUnit(VolumeUnit.UsOunce, symbol: "gal", correction: 128);

    /// <summary>
    /// The liter is a unit of volume measurements  
    /// </summary>
    public static readonly VolumeUnit Liter = new VolumeUnit(VolumeUnit.Liter, symbol: "L", 1);
}
