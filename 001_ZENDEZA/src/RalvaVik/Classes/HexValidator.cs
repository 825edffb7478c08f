/*
 * Wraps a string. Parse accepts it only when int.TryParse with AllowHexSpecifier succeeds, so "1A"
 * and "FFFFFFFF" pass, while "0x1A", " 1A" or nine hex digits throw ArgumentException. SubnetID
 * wraps without checking.
 */
namespace RalvaVik.Classes
{
    using System;

    class HexValidator
    {
        private string Value { get; set;}
        public HexValidator(string v)
        {
            Value = v;
        }
        public static HexValidator SubnetID(string v)
        {
            return new HexValidator(v);
        }

        public static HexValidator Parse(string s)
        {
            string Value = s;
            int result;
            bool isValid = int.TryParse(Value, System.Globalization.NumberStyles.AllowHexSpecifier, null, out result);

            if (!isValid)
                throw new System.ArgumentException(string.Format("The provided string {0} is not a valid subnet ID.", s));

            return new HexValidator(Value);
        }
    }
}
