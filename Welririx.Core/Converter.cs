using System;

namespace Welririx.Core
{
    /// <summary>Casts of database and map values, where null or DBNull give 0.</summary>
    public static class Converter
    {
        /// <summary>The value as a double; null or DBNull give 0.</summary>
        public static double CastToDouble(object value)
        {
            return value == null || value is DBNull ? 0 : System.Convert.ToDouble(value);
        }

        /// <summary>The value as an int; null or DBNull give 0.</summary>
        public static int CastToInt(object value)
        {
            return value == null || value is DBNull ? 0 : System.Convert.ToInt32(value);
        }
    }
}
