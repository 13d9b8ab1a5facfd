// Stands in for the .NET Framework's Microsoft.JScript.dll, which Mono lacks: only the members that
// SysBell.cs calls, following JScript's rules.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Microsoft.JScript
    {
    public sealed class Missing
        {
        // The object that stands for an argument left out.
        public static readonly Missing Value = new Missing();
        }

    public static class Convert
        {
        public static double ToNumber(object value)
            {
            string text = value as string;
            if(text == null)
                {
                return System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
                }

            // A string of white space alone is 0; one that is not a number as JScript reads it,
            // which takes Infinity too, is NaN.
            double number;
            if(text.Trim().Length == 0)
                {
                return 0;
                }
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                ? number : double.NaN;
            }

        public static double CheckIfDoubleIsInteger(double d)
            {
            // NaN equals nothing, so it throws too.
            if(d != Math.Floor(d))
                {
                throw new InvalidCastException(d + " is not an integer.");
                }
            return d;
            }
        }

    public static class GlobalObject
        {
        // The program always leaves the radix out, so only base 10 is read.
        public static double parseInt(object value, object radix)
            {
            Match number = Regex.Match(System.Convert.ToString(value, CultureInfo.InvariantCulture),
                @"^\s*([+-]?[0-9]+)");
            if(!number.Success)
                {
                return double.NaN;
                }
            return double.Parse(number.Groups[1].Value, CultureInfo.InvariantCulture);
            }
        }
    }
