using Welririx.Core.Data;

namespace Welririx.Core
{
    /// <summary>A user of the application: the name written to ADDBY and MODBY, and the provider
    /// that holds the user's database connection and open transaction.</summary>
    public class UserInfo
    {
        /// <summary>A user named userName working on the database at connectionString.</summary>
        public UserInfo(string userName, string connectionString)
        {
            UserName = userName;
            UsersDefaultProvider = new DataProvider(connectionString);
        }

        /// <summary>The user's name.</summary>
        public string UserName { get; }

        /// <summary>The user's connection and transaction, on which DataServices runs.</summary>
        public DataProvider UsersDefaultProvider { get; }
    }
}
