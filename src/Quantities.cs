/*
 * Wraps three quantity kinds as BaseUnit subclasses; each constructor takes a typed unit record
 * and passes that record's inner Unit to the base constructor.
 */
using EngineeringUnits;

namespace Dallatix.Units;

public class HoopMoment : BaseUnit
{
    public HoopMoment(double value, HoopMomentUnit selectedUnit) : base(value, selectedUnit.Unit)
    {
    }
}

public class Moment : BaseUnit
{
    public Moment(double value, MomentUnit selectedUnit) : base(value, selectedUnit.Unit)
    {
    }

}

public class ElasticStiffness : BaseUnit
{
    public ElasticStiffness(double value, ElasticStiffnessUnit selectedUnit) : base(value, selectedUnit.Unit)
    {
    }
}
