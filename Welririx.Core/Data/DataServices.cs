using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace Welririx.Core.Data
{
    /// <summary>A named value for an @name placeholder in SQL.</summary>
    public class DBParameter
    {
        /// <summary>The value for placeholder name.</summary>
        public DBParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>The placeholder, such as @StartDate.</summary>
        public string Name { get; }
        /// <summary>The value.</summary>
        public object Value { get; }
    }

    /// <summary>The parameters of one statement.</summary>
    public class DBParameterCollection : List<DBParameter>
    {
        /// <summary>Adds value under a new placeholder and returns the placeholder.</summary>
        internal string AddValue(object value)
        {
            string name = "@p" + Count;
            Add(new DBParameter(name, value));
            return name;
        }
    }

    /// <summary>A user's connection to the database and that user's open transaction. Named
    /// transactions nest; the outermost commit commits. A rollback, or a failed statement, rolls
    /// the whole transaction back: the statements that follow run in a transaction that the
    /// outermost commit then rolls back, reporting a failure.</summary>
    public class DataProvider
    {
        private readonly string m_connectionString;
        private readonly List<string> m_names = new List<string>();
        private NpgsqlTransaction m_transaction;
        private bool m_doomed;

        internal DataProvider(string connectionString)
        {
            m_connectionString = connectionString;
        }

        /// <summary>Opens the transaction, or nests name inside the open one.</summary>
        internal Result Begin(string name)
        {
            if (m_transaction == null)
            {
                try
                {
                    NpgsqlConnection connection = new NpgsqlConnection(m_connectionString);
                    connection.Open();
                    m_transaction = connection.BeginTransaction();
                    m_doomed = false;
                }
                catch (Exception ex)
                {
                    return new Result(ResultCode.DATABASE_ERROR, ResultSeverity.Error, ex);
                }
            }
            m_names.Add(name);
            return Result.Success;
        }

        /// <summary>Closes the innermost transaction, which must be name; the outermost commits.</summary>
        internal Result Commit(string name)
        {
            if (m_names.Count == 0 || m_names[m_names.Count - 1] != name)
            {
                return new Result(ResultCode.TRANSACTION_ERROR, ResultSeverity.Error, "Transaction " + name + " is not the open transaction.");
            }
            m_names.RemoveAt(m_names.Count - 1);
            if (m_names.Count > 0)
            {
                return Result.Success;
            }
            bool doomed = m_doomed;
            try
            {
                if (doomed)
                {
                    m_transaction.Rollback();
                }
                else
                {
                    m_transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                return new Result(ResultCode.DATABASE_ERROR, ResultSeverity.Error, ex);
            }
            finally
            {
                End();
            }
            return doomed ? new Result(ResultCode.TRANSACTION_ERROR, ResultSeverity.Error, "Transaction " + name + " was rolled back.") : Result.Success;
        }

        /// <summary>Rolls the whole transaction back and closes name with every transaction nested in it.</summary>
        internal Result RollBack(string name)
        {
            int index = m_names.LastIndexOf(name);
            if (index < 0)
            {
                return new Result(ResultCode.TRANSACTION_ERROR, ResultSeverity.Error, "Transaction " + name + " is not open.");
            }
            m_names.RemoveRange(index, m_names.Count - index);
            try
            {
                if (m_names.Count == 0)
                {
                    m_transaction.Rollback();
                    End();
                }
                else
                {
                    Doom();
                }
            }
            catch (Exception ex)
            {
                return new Result(ResultCode.DATABASE_ERROR, ResultSeverity.Error, ex);
            }
            return Result.Success;
        }

        /// <summary>Runs work on a command for sql, in the open transaction if there is one;
        /// a statement that fails inside a transaction rolls it back.</summary>
        internal T Run<T>(string sql, DBParameterCollection parameters, Func<NpgsqlCommand, T> work)
        {
            bool ownConnection = m_transaction == null;
            NpgsqlConnection connection = ownConnection ? new NpgsqlConnection(m_connectionString) : m_transaction.Connection;
            try
            {
                if (ownConnection)
                {
                    connection.Open();
                }
                using (NpgsqlCommand command = new NpgsqlCommand(sql, connection, m_transaction))
                {
                    if (parameters != null)
                    {
                        foreach (DBParameter parameter in parameters)
                        {
                            command.Parameters.AddWithValue(parameter.Name, parameter.Value ?? DBNull.Value);
                        }
                    }
                    return work(command);
                }
            }
            catch (Exception) when (!ownConnection)
            {
                Doom();
                throw;
            }
            finally
            {
                if (ownConnection)
                {
                    connection.Dispose();
                }
            }
        }

        private void Doom()
        {
            NpgsqlConnection connection = m_transaction.Connection;
            m_transaction.Rollback();
            m_transaction = connection.BeginTransaction();
            m_doomed = true;
        }

        private void End()
        {
            NpgsqlConnection connection = m_transaction.Connection;
            m_transaction.Dispose();
            connection.Dispose();
            m_transaction = null;
        }
    }

    /// <summary>Runs SQL on a user's connection and transaction.</summary>
    public static class DataServices
    {
        /// <summary>Runs sql with its @name parameters and returns its rows as the one table of ds.</summary>
        public static Result ExecSQL(DataProvider provider, string sql, DBParameterCollection parameters, ref DataSet ds)
        {
            DataTable table;
            Result result = Query(provider, sql, parameters, out table);
            ds = new DataSet();
            if (table != null)
            {
                ds.Tables.Add(table);
            }
            return result;
        }

        /// <summary>Runs a statement that returns no rows.</summary>
        internal static Result Execute(DataProvider provider, string sql, DBParameterCollection parameters)
        {
            try
            {
                provider.Run(sql, parameters, command => command.ExecuteNonQuery());
                return Result.Success;
            }
            catch (Exception ex) when (ex is NpgsqlException || ex is InvalidOperationException)
            {
                return new Result(ResultCode.DATABASE_ERROR, ResultSeverity.Error, ex);
            }
        }

        /// <summary>The rows that sql returns.</summary>
        internal static Result Query(DataProvider provider, string sql, DBParameterCollection parameters, out DataTable table)
        {
            try
            {
                table = provider.Run(sql, parameters, command =>
                {
                    DataTable rows = new DataTable();
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            rows.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                        }
                        object[] values = new object[reader.FieldCount];
                        while (reader.Read())
                        {
                            reader.GetValues(values);
                            rows.Rows.Add(values);
                        }
                    }
                    return rows;
                });
                return Result.Success;
            }
            catch (Exception ex) when (ex is NpgsqlException || ex is InvalidOperationException)
            {
                table = null;
                return new Result(ResultCode.DATABASE_ERROR, ResultSeverity.Error, ex);
            }
        }
    }
}
