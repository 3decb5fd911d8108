using System;

namespace Welririx.Core.Business
{
    /// <summary>The values that stand for an unset column of each type.</summary>
    public static class NullDefault
    {
        /// <summary>Unset int.</summary>
        public const int IntDefault = 0;
        /// <summary>Unset string.</summary>
        public const string StringDefault = "";
        /// <summary>Unset decimal.</summary>
        public const decimal DecimalDefault = 0m;
        /// <summary>Unset date and time.</summary>
        public static readonly DateTime DateTimeDefault = DateTime.MinValue;

        /// <summary>The unset value of type, for the column types above.</summary>
        internal static object For(Type type)
        {
            if (type == typeof(int)) return IntDefault;
            if (type == typeof(string)) return StringDefault;
            if (type == typeof(decimal)) return DecimalDefault;
            if (type == typeof(DateTime)) return DateTimeDefault;
            return null;
        }
    }
}
