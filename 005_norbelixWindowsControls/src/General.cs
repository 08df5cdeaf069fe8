/*
 * Converts between decimals and display text. The currency extension reads the static culture
 * name, so Culture must be set before ToCurrencyNumberString is first called. The General helpers
 * show zero as an empty string and read unparsable text as zero.
 */
using System;
using System.Globalization;

namespace norbelix.Windows.Controls
{
    static class ExtensionMethods
    {
        private static string culture;
        internal static string Culture { set { culture = value; } }

        internal static string ToCurrencyNumberString(this Decimal value)
        {
            CultureInfo ci
                        = new CultureInfo(culture);
            NumberFormatInfo nfi = ci.NumberFormat;
                // Clearing the symbol on a copy leaves ci's own format unchanged.
                nfi = (NumberFormatInfo)nfi.Clone();
                nfi.CurrencySymbol = string.Empty;
                // With culture "en-US", 1234.5 becomes "1,234.50"; Trim drops spacing left where
                // the symbol was.
                string moneyFormatted = string.Format(nfi, "{0:c}", value)
                    .Trim();

            return moneyFormatted;
        }
    }
    class General
    {
        internal static decimal ConvertToDecimal(string value)
        {
            decimal output;
            // A failed parse yields 0, so "abc" and "0" give the same result.
            bool converted = decimal.TryParse(value, out output);

            if (converted)
                return output;
            else 
                return 0;
        }

        internal static string ToMoneyString(decimal value)
        {
            string output = string.Empty;

            if (value != 0)
            {
                 // Uses "#0.00", so 1234.5 becomes "1234.50", without group separators.
                 output = value.ToString("#0.00");
            }
            return output;
        
        }

        internal static string ToString(decimal value)
        {
            string output = string.Empty;

            if (value != 0)
            {
                output = value.ToString("#0.00");
            }
            return output;

        }

    }
}
