/*
 * Defines named sets of preferred units, one for each measurement system, and exposes each unit by
 * the role it plays, such as length, force or pressure. The constructor stores every unit in a
 * get-only property and fixes Name from the metric flag and the pressure unit. Description is
 * rebuilt from five of the units each time it is read. Weight and the stress-like roles are
 * aliases that return the force or pressure unit, so they cannot be chosen separately. The six
 * static presets are complete collections that callers can pick from directly. The [Description]
 * attributes give each role a readable label, which can be read through System.ComponentModel.
 */
using EngineeringUnits;
using EngineeringUnits.Units;
using System.ComponentModel;

namespace Dallatix.Units;

/// <summary>
/// Names for common Dallatix Unit systems, also gives access to unit types directly
/// </summary>
public interface IUnitsCollection
{
    /// <summary>
    /// In UnitsCollection this flag only chooses the word "Metric" or "Imperial" at the start of
    /// Name. It is never checked against the units themselves, so the caller must keep the two
    /// consistent.
    /// </summary>
    bool is_metric { get; }
    string Name { get; }
    string Description { get; }
}

/// <summary>
/// Names and unit types
/// </summary>
public class UnitsCollection : IUnitsCollection
{
    /// <summary>
    /// All twenty-two units are required arguments with no defaults. The presets below pass every
    /// one by name, so their argument order does not have to follow this list.
    /// </summary>
    public UnitsCollection(
        bool is_metric,
        AngleUnit angle,
        AreaUnit very_small_area,
        LengthUnit very_small_length,
        LengthUnit small_length,
        LengthUnit length, 
        VolumeUnit volume,
        AreaUnit area, 
        ForceUnit force,        
        PressureUnit pressure,
        ForcePerLengthUnit bond_strength, 
        SpecificWeightUnit unit_weight,
        SpeedUnit flux, 
        VolumeFlowUnit flow_rate,
        MomentUnit moment,
        HoopMomentUnit hoop_moment,  
        DurationUnit time, 
        ForcePerLengthUnit stiffness, 
        SpeedUnit velocity, 
        AccelerationUnit acceleration,
        MassUnit mass,
        EnergyUnit energy)
    {
        // None of these assignments reads another field, so their order does not matter.
        this.is_metric = is_metric;
        this.angle = angle;
        this.very_small_area = very_small_area;
        this.very_small_length = very_small_length;
        this.small_length = small_length;
        this.length = length;
        this.volume= volume;
        this.area = area;
        this.force = force;
        this.pressure = pressure;
        this.bond_strength = bond_strength;
        this.unit_weight = unit_weight;
        this.flux = flux;
        this.flow_rate = flow_rate;
        this.moment = moment;
        this.hoop_moment = hoop_moment;
        this.stiffness = stiffness;
        this.velocity = velocity;
        this.acceleration = acceleration;
        this.time = time;
        this.mass = mass;
        this.energy = energy;

        // This reads the is_metric and pressure parameters, which shadow the same-named
        // properties. A null pressure throws NullReferenceException here. For example, ImperialPsf
        // gets "Imperial, stress as " followed by the text of CustomUnits.Psf.
        Name = string.Format("{0}, stress as {1}", is_metric ? "Metric" : "Imperial", pressure.ToString());
    }

    public bool is_metric { get; }

    /// <summary>
    /// These attribute labels are display names for each unit role. They are unrelated to the
    /// Description property, which summarises the whole collection.
    /// </summary>
    [Description("Angle")]
    public AngleUnit angle { get; }

    [Description("Very small area")]
    public AreaUnit very_small_area { get; }

    [Description("Very small length")]
    public LengthUnit very_small_length { get; }
    
    [Description("Small length")]
    public LengthUnit small_length { get; }

    [Description("Length")]
    public LengthUnit length { get; }

    [Description("Volume")]
    public VolumeUnit volume { get; }
    
    [Description("Area")]
    public AreaUnit area { get; }

    [Description("Force")]
    public ForceUnit force { get; }
    
    /// <summary>
    /// Returns the force unit, so weights and forces are always expressed in the same unit within
    /// one collection.
    /// </summary>
    [Description("Weight")]
    public ForceUnit weight => force;

    [Description("Pressure")]
    public PressureUnit pressure { get; }
    
    /// <summary>
    /// shear_strength, sigma and stress all return pressure, so these four stress-like roles always
    /// share one unit and change together with it.
    /// </summary>
    [Description("Shear strength")]
    public PressureUnit shear_strength => pressure;
    
    [Description("Sigma")]
    public PressureUnit sigma => pressure;
    
    [Description("Stress")]
    public PressureUnit stress => pressure;


    [Description("Bond strength")]
    public ForcePerLengthUnit bond_strength { get; }

    [Description("Unit Weight")]
    public SpecificWeightUnit unit_weight { get; }
    
    /// <summary>
    /// Flux and velocity are stored separately, although every preset passes the same speed unit to
    /// both.
    /// </summary>
    [Description("Flux")]
    public SpeedUnit flux { get; }
    
    /// <summary>
    /// Stiffness is a force-per-length unit kept apart from bond_strength, although every preset
    /// passes the same unit to both.
    /// </summary>
    [Description("Stiffness")]
    public ForcePerLengthUnit stiffness { get; }

    [Description("Flow rate")]
    public VolumeFlowUnit flow_rate { get; }

    [Description("Moment")]
    public MomentUnit moment { get; }

    /// <summary>
    /// Hoop moment is moment per unit length. Each preset pairs it with its moment unit, for
    /// example MN·m with MN·m/m.
    /// </summary>
    [Description("Hoop moment")]
    public HoopMomentUnit hoop_moment { get; }


    [Description("Velocity")]
    public SpeedUnit velocity { get; }
    
    [Description("Acceleration")]
    public AccelerationUnit acceleration { get; }
    
    [Description("Time")]
    public DurationUnit time { get; }
    
    /// <summary>
    /// In the two newton-based presets, mass is chosen so that mass times m/s² gives the force unit
    /// exactly.
    /// </summary>
    [Description("Mass")]
    public MassUnit mass { get; }
    
    [Description("Energy")]
    public EnergyUnit energy { get; }

    public string Name { get;}

    /// <summary>
    /// Rebuilt on every read from the text of length, force, bond_strength, pressure and
    /// unit_weight, separated by commas. It throws if any of these is null, and it is virtual, so a
    /// subclass can replace it.
    /// </summary>
    public virtual string Description { get { return string.Format("{0}, {1}, {2}, {3}, {4}", length.ToString(), force.ToString(), bond_strength.ToString(), pressure.ToString(), unit_weight.ToString()); } } 

    /// <summary>
    /// Here 1 kilotonne × 1 m/s² = 1,000,000 N = 1 MN, so mass, acceleration and force agree
    /// without any factor.
    /// </summary>
    public static readonly UnitsCollection MetricMPA = new UnitsCollection(
        is_metric: true,
        angle: AngleUnit.Degree,
        very_small_area: AreaUnit.SquareMillimeter,
        very_small_length: LengthUnit.Millimeter,
        small_length: LengthUnit.Centimeter,
        length: LengthUnit.Meter,
        volume: VolumeUnit.CubicMeter,
        area: AreaUnit.SquareMeter,
        force: ForceUnit.Meganewton,
        pressure: PressureUnit.Megapascal,
        bond_strength: ForcePerLengthUnit.MeganewtonPerMeter,
        unit_weight: SpecificWeightUnit.MeganewtonPerCubicMeter,
        flux: SpeedUnit.MeterPerSecond,
        flow_rate: VolumeFlowUnit.CubicMeterPerSecond,
        moment: MomentUnit.MeganewtonMeter,
        hoop_moment: HoopMomentUnit.MeganewtonMeterPerMeter,
        time: DurationUnit.Second,
        stiffness: ForcePerLengthUnit.MeganewtonPerMeter,
        velocity: SpeedUnit.MeterPerSecond,
        acceleration: AccelerationUnit.MeterPerSecondSquared,
        mass: MassUnit.Kilotonne,
        energy: EnergyUnit.Kilojoule);


    /// <summary>
    /// Here 1 tonne × 1 m/s² = 1000 N = 1 kN, matching the force unit. Pressure is kPa, which is
    /// kN/m².
    /// </summary>
    public static readonly UnitsCollection MetricKPA = new UnitsCollection(
        is_metric: true,
        angle: AngleUnit.Degree,
        very_small_area: AreaUnit.SquareMillimeter,
        very_small_length: LengthUnit.Millimeter,
        small_length: LengthUnit.Centimeter,
        length: LengthUnit.Meter,
        volume:  VolumeUnit.CubicMeter,
        area: AreaUnit.SquareMeter,
        force :ForceUnit.Kilonewton,
        pressure: PressureUnit.Kilopascal,
        bond_strength: ForcePerLengthUnit.KilonewtonPerMeter,
        unit_weight:  SpecificWeightUnit.KilonewtonPerCubicMeter,
        flux: SpeedUnit.MeterPerSecond,
        flow_rate: VolumeFlowUnit.CubicMeterPerSecond,
        moment:  MomentUnit.KilonewtonMeter,
        hoop_moment: HoopMomentUnit.KilonewtonMeterPerMeter,
        time: DurationUnit.Second,
        stiffness: ForcePerLengthUnit.KilonewtonPerMeter,
        velocity: SpeedUnit.MeterPerSecond,
        acceleration: AccelerationUnit.MeterPerSecondSquared,
        mass: MassUnit.Tonne,
        energy: EnergyUnit.Kilojoule);


    /// <summary>
    /// Force-based units are gravity-based. One tonnef is 1000 kg × 9.80665 m/s² = 9806.65 N, so 1
    /// tonnef/m² is about 9.81 kPa. Mass stays in tonnes, so here mass × m/s² does not come out in
    /// tonnef.
    /// </summary>
    public static readonly UnitsCollection MetricTonnes = new UnitsCollection(
        is_metric: true,
        angle: AngleUnit.Degree,
        very_small_area: AreaUnit.SquareMillimeter,
        very_small_length: LengthUnit.Millimeter,
        small_length: LengthUnit.Centimeter,
        length:  LengthUnit.Meter,
        volume: VolumeUnit.CubicMeter,
        area: AreaUnit.SquareMeter,
        force: CustomUnits.TonneForce,
        pressure: CustomUnits.TonneForcePerMeterSquared,
        bond_strength: CustomUnits.TonneForcePerMeter,
        unit_weight: CustomUnits.TonneForcePerCubicMeter,
        flux: SpeedUnit.MeterPerSecond,
        flow_rate: VolumeFlowUnit.CubicMeterPerSecond,
        moment: MomentUnit.TonneMeter,
        hoop_moment: HoopMomentUnit.TonneForceMeterPerMeter,
        time: DurationUnit.Second,
        stiffness: CustomUnits.TonneForcePerMeter,
        velocity: SpeedUnit.MeterPerSecond,
        acceleration:AccelerationUnit.MeterPerSecondSquared,
        mass: MassUnit.Tonne,
        energy: EnergyUnit.Kilojoule);


    /// <summary>
    /// Very small and small lengths are both inches in this preset and in the other imperial
    /// presets. Force uses the short ton under standard gravity from CustomUnits.
    /// </summary>
    public static readonly UnitsCollection ImperialTonsFt = new UnitsCollection(
        is_metric: false,
        angle: AngleUnit.Degree,
        very_small_area: AreaUnit.SquareInch,
        very_small_length: LengthUnit.Inch,
        small_length: LengthUnit.Inch,
        length: LengthUnit.Foot,
        volume:  VolumeUnit.CubicFoot,
        area: AreaUnit.SquareFoot,
        force: CustomUnits.ShortTonForce,
        pressure: CustomUnits.ShortTonForcePerFootSquared,
        bond_strength: CustomUnits.ShortTonForcePerFoot,
        unit_weight: CustomUnits.ShortTonForcePerCubicFoot,
        flux: SpeedUnit.FootPerSecond,
        flow_rate: VolumeFlowUnit.CubicFootPerSecond,
        moment: MomentUnit.TonFoot,
        hoop_moment: HoopMomentUnit.TonFootPerFoot,
        time: DurationUnit.Second,
        stiffness: CustomUnits.ShortTonForcePerFoot,
        velocity: SpeedUnit.FootPerSecond,
        acceleration: AccelerationUnit.FootPerSecondSquared,
        mass: MassUnit.ShortTon,
        energy: EnergyUnit.FootPound);


    /// <summary>
    /// Force, bond strength, stiffness, moment and hoop moment all use kips. Pressure is
    /// CustomUnits.Ksf rather than a library pressure unit.
    /// </summary>
    public static readonly UnitsCollection ImperialKsf = new UnitsCollection(
        is_metric: false,
        angle: AngleUnit.Degree,
        very_small_area: AreaUnit.SquareInch,
        very_small_length: LengthUnit.Inch,
        small_length: LengthUnit.Inch,
        length: LengthUnit.Foot,
        volume: VolumeUnit.CubicFoot,
        area: AreaUnit.SquareFoot,
        force: ForceUnit.KilopoundForce,
        pressure: CustomUnits.Ksf,
        bond_strength: ForcePerLengthUnit.KilopoundForcePerFoot,
        unit_weight:  CustomUnits.KipsPerCubicFoot,
        flux: SpeedUnit.FootPerSecond,
        flow_rate: VolumeFlowUnit.CubicFootPerSecond,
        moment: MomentUnit.KipsFoot,
        hoop_moment: HoopMomentUnit.KipsFootPerFoot,
        time: DurationUnit.Second,
        stiffness: ForcePerLengthUnit.KilopoundForcePerFoot,
        velocity: SpeedUnit.FootPerSecond,
        acceleration: AccelerationUnit.FootPerSecondSquared,
        mass: MassUnit.Kilopound,
        energy: EnergyUnit.FootPound);


    /// <summary>
    /// This is the pound-force version of ImperialKsf; 1 ksf equals 1000 psf. Mass is in pounds.
    /// </summary>
    public static readonly UnitsCollection ImperialPsf = new UnitsCollection(
        is_metric: false,
        angle: AngleUnit.Degree,
        very_small_area: AreaUnit.SquareInch,
        very_small_length: LengthUnit.Inch,
        small_length: LengthUnit.Inch,
        length: LengthUnit.Foot,
        volume: VolumeUnit.CubicFoot,
        area: AreaUnit.SquareFoot,
        force: ForceUnit.PoundForce,
        pressure: CustomUnits.Psf,
        bond_strength: ForcePerLengthUnit.PoundForcePerFoot,
        unit_weight: SpecificWeightUnit.PoundForcePerCubicFoot,
        flux: SpeedUnit.FootPerSecond,
        flow_rate: VolumeFlowUnit.CubicFootPerSecond,
        moment: MomentUnit.PoundFoot,
        hoop_moment: HoopMomentUnit.PoundFootPerFoot,
        time: DurationUnit.Second,
        stiffness: ForcePerLengthUnit.PoundForcePerFoot,
        velocity: SpeedUnit.FootPerSecond,
        acceleration: AccelerationUnit.FootPerSecondSquared,
        mass: MassUnit.Pound,
        energy: EnergyUnit.FootPound);
}
