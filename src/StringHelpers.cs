using EngineeringUnits;
using EngineeringUnits.Units;
using System;

namespace Dallatix.Units;

public static class StringHelpers
{
    /// <summary>
    /// With brackets, a unit shown as "kN" becomes "(kN)".
    /// </summary>
    public static string GetUnitString(UnitTypebase unitType, bool includeBrackets = true)
    {
        if (!includeBrackets)
            return unitType.ToString();
        return string.Format("({0})", unitType.ToString());
    }
    public static string? GetStringWithUnit(in string original_text, UnitTypebase unitTypebase, string targetString, bool includeBrackets = true)
    {
        string unit = GetUnitString(unitTypebase, includeBrackets);
        // Replaces every occurrence of targetString; a null original_text gives null.
        return original_text?.Replace(targetString, unit);
    }

    /// <summary>
    /// Get a string for the selected value and units.
    /// </summary>
    /// <param name="StringValue">The unformatted value represented as a string. Leave null if using DoubleValue.</param>
    /// <param name="DoubleValue">The unformatted value represented as a double. Leave as double.NaN if using StringValue.</param>
    /// <param name="BlankIfInvalid">If the StringValue or DoubleValue is not a valid number, the method will return a blank string if BlankIfInvalid=true or "nan" otherwise.</param>
    /// <param name="BaseUnitType">Output unit type</param>
    /// <param name="DisplayUnitType">Display unit type (if null, the BaseUnitType is assumed)</param>
    /// <param name="DecimalPlaces">Decimal places to round to (for scientific notation specify number of sig digits)</param>
    /// <param name="UseScientificNotation">Whether to use scientific notation</param>
    public static string GetFormattedValue(string StringValue, double DoubleValue, bool BlankIfInvalid, UnitTypebase BaseUnitType, UnitTypebase? DisplayUnitType, int DecimalPlaces, bool UseScientificNotation = false)
    {
        // Any failure, such as a null BaseUnitType with a non-null DisplayUnitType, ends up
        // returning an empty string.
        string result = string.Empty;
        double doubleValue = Double.NaN;

        try
        {
            // A non-empty StringValue takes priority; if it fails to parse, DoubleValue is ignored
            // and the value stays NaN.
            if (!string.IsNullOrEmpty(StringValue))
            {
                if (double.TryParse(StringValue, out double parsedValue))
                {
                    doubleValue = parsedValue;
                }
            }
            else if (!double.IsNaN(DoubleValue))
            {
                doubleValue = DoubleValue;
            }

            // When BlankIfInvalid is false, a NaN value still goes through conversion and formats
            // as NaN text.
            if (Double.IsNaN(doubleValue) && BlankIfInvalid)
            {
                result = string.Empty;
            }
            else
            {
                // With no display unit, the value is shown in the base unit.
                DisplayUnitType ??= BaseUnitType;
                if (BaseUnitType is not null && DisplayUnitType is not null)
                {
                    UnknownUnit value = new UnknownUnit(doubleValue, BaseUnitType);

                    // DecimalPlaces equal to int.MaxValue means no rounding. Math.Round rejects
                    // negative counts and counts above 15, and the catch turns those into an empty
                    // result.
                    if (DecimalPlaces < int.MaxValue) // if int.MaxValue no rounding - otherwise integer rounding will occur unless int.MaxValue is specified
                    {
                        doubleValue = Math.Round(value.As(DisplayUnitType.Unit), DecimalPlaces);
                    }
                    else // do not round - just provide value in displayed units
                    {
                        doubleValue = value.As(DisplayUnitType.Unit);
                    }

                    // For example, with DecimalPlaces 3, the value 1234.5678 is rounded to
                    // 1234.568 and then formatted with "E2" to 3 significant digits as "1.23E+003".
                    if (UseScientificNotation && DecimalPlaces != int.MaxValue) // number of digits input is specified int.MaxValue
                    {
                        string format = "E" + (DecimalPlaces - 1).ToString();
                        result = doubleValue.ToString(format);
                    }
                    else
                    {
                        // Uses the current culture's number format.
                        result = doubleValue.ToString();
                    }
                }
            }
        }
        catch (Exception)
        {
        }

        return result;
    }
}
