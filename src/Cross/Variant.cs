/*
 * The game's general value: a number, string, bool, array or dictionary. This holds the part the
 * protocol messages use, where an optional flag is a Variant that is null when not set: the bool
 * it carries (_bool, and the conversions from and to bool) and its text (_str).
 */
using System;
using System.Globalization;

namespace Cross
{
    public class Variant
    {
        private object _val;

        public Variant()
        {
        }

        public bool _bool
        {
            get { return _val is bool b && b; }
        }

        public string _str
        {
            get { return Convert.ToString(_val, CultureInfo.InvariantCulture); }
        }

        public static implicit operator Variant(bool value)
        {
            return new Variant { _val = value };
        }

        public static explicit operator bool(Variant value)
        {
            return value._bool;
        }
    }
}
