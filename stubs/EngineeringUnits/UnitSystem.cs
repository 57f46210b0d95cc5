// Stands in for the EngineeringUnits package, which the package registry here does not serve:
// only the members that Dallatix.Units calls, written from those callers.
using System;

namespace EngineeringUnits;

/// <summary>
/// A unit: its size in SI and its powers of mass, length and time.
/// </summary>
public class UnitSystem
{
    internal static readonly UnitSystem Kilogram = new("kg", "kg", 1m, 1, 0, 0);
    internal static readonly UnitSystem Meter = new("m", "m", 1m, 0, 1, 0);
    internal static readonly UnitSystem Second = new("s", "s", 1m, 0, 0, 1);

    private readonly string text;
    internal readonly decimal Size;
    private readonly int mass, length, time;

    private UnitSystem(string text, string? symbol, decimal size, int mass, int length, int time)
    {
        this.text = text;
        Symbol = symbol;
        Size = size;
        this.mass = mass;
        this.length = length;
        this.time = time;
    }

    /// <summary>
    /// Copies a unit under a new symbol.
    /// </summary>
    public UnitSystem(UnitSystem unit, string? symbol) : this(unit.ToString(), symbol, unit.Size, unit.mass, unit.length, unit.time) { }

    public string? Symbol { get; }

    internal UnitSystem Scaled(decimal factor, string symbol) => new(symbol, symbol, Size * factor, mass, length, time);

    internal bool SameDimensions(UnitSystem other) => (mass, length, time) == (other.mass, other.length, other.time);

    public override string ToString() => Symbol ?? text;

    public static UnitSystem operator *(UnitSystem a, UnitSystem b) =>
        new($"{a}·{b}", null, a.Size * b.Size, a.mass + b.mass, a.length + b.length, a.time + b.time);

    public static UnitSystem operator /(UnitSystem a, UnitSystem b) =>
        new($"{a}/{b}", null, a.Size / b.Size, a.mass - b.mass, a.length - b.length, a.time - b.time);
}

public enum PreFix
{
    kilo,
    mega,
}

/// <summary>
/// Base of the unit records: each holds one UnitSystem.
/// </summary>
public abstract record UnitTypebase
{
    public UnitSystem Unit { get; protected init; } = null!;

    protected UnitTypebase() { }

    /// <summary>
    /// Same powers as the given unit, its size times correction, under the new symbol.
    /// </summary>
    protected UnitTypebase(UnitTypebase unit, string symbol, decimal correction) => Unit = unit.Unit.Scaled(correction, symbol);

    protected UnitTypebase(PreFix prefix, UnitTypebase unit) => Unit = prefix switch
    {
        PreFix.kilo => unit.Unit.Scaled(1e3m, $"k{unit.Unit}"),
        _ => unit.Unit.Scaled(1e6m, $"M{unit.Unit}"),
    };

    public override string ToString() => Unit.ToString();

    public static UnitSystem operator *(UnitTypebase a, UnitTypebase b) => a.Unit * b.Unit;
    public static UnitSystem operator /(UnitTypebase a, UnitTypebase b) => a.Unit / b.Unit;
    public static UnitSystem operator /(UnitSystem a, UnitTypebase b) => a / b.Unit;
}

/// <summary>
/// A value in a unit, to be read in another unit of the same powers.
/// </summary>
public class BaseUnit
{
    private readonly double value;
    private readonly UnitSystem unit;

    public BaseUnit(double value, UnitSystem unit)
    {
        this.value = value;
        this.unit = unit;
    }

    public double As(UnitSystem unit)
    {
        if (!this.unit.SameDimensions(unit))
            throw new InvalidOperationException($"{this.unit} can't be read as {unit}");
        return value * (double)(this.unit.Size / unit.Size);
    }
}

public class UnknownUnit : BaseUnit
{
    public UnknownUnit(double value, UnitTypebase unit) : base(value, unit.Unit) { }
}
