using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Tests
{
    /// <summary>The database the tests run on, named by WELRIRIX_CONNECTION, and the rows that other
    /// modules would write, made with parameterized SQL.</summary>
    internal static class Database
    {
        public static readonly ServerApplication App = new ServerApplication();

        public static UserInfo NewUser(string name = "tester")
        {
            return new UserInfo(name, Environment.GetEnvironmentVariable("WELRIRIX_CONNECTION"));
        }

        /// <summary>A new, unique text for IDs and codes.</summary>
        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        public static int AddBudgetNumber(string code)
        {
            return Convert.ToInt32(Scalar("INSERT INTO resources.budgetnumber (budgetnumberkey, budgetnumber) VALUES (nextval('resources.zeq_budgetnumber'), @code) RETURNING budgetnumberkey", "@code", code));
        }

        /// <summary>The first value of the first row of sql, or null when there is no row.</summary>
        public static object Scalar(string sql, params object[] namesAndValues)
        {
            DataTable rows = Rows(sql, namesAndValues);
            return rows.Rows.Count == 0 ? null : rows.Rows[0][0];
        }

        public static DataTable Rows(string sql, params object[] namesAndValues)
        {
            DBParameterCollection parameters = new DBParameterCollection();
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                parameters.Add(new DBParameter((string)namesAndValues[i], namesAndValues[i + 1]));
            }
            DataSet ds = null;
            Result result = DataServices.ExecSQL(NewUser().UsersDefaultProvider, sql, parameters, ref ds);
            if (!result.IsSuccess)
            {
                throw new InvalidOperationException(result.ToString());
            }
            return ds.Tables[0];
        }

        /// <summary>How many parts of result have code.</summary>
        public static int Times(Result result, long code)
        {
            int times = 0;
            for (int i = 0; i < result.Count; i++)
            {
                times += result[i].Code == code ? 1 : 0;
            }
            return times;
        }
    }
}
