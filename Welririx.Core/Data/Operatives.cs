using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
    /// <summary>How an operative compares a column with its value.</summary>
    public enum ComparisonOperator
    {
        /// <summary>Equal to.</summary>
        Equal,
        /// <summary>Greater than.</summary>
        Greater,
        /// <summary>Less than.</summary>
        Lesser,
        /// <summary>Greater than or equal to.</summary>
        GreaterOrEqual,
        /// <summary>Less than or equal to.</summary>
        LesserOrEqual,
        /// <summary>One of the values of a list (IN).</summary>
        OneOf
    }

    /// <summary>How operatives are joined.</summary>
    public enum Concatinator
    {
        /// <summary>Either must hold.</summary>
        Or,
        /// <summary>Both must hold.</summary>
        And
    }

    /// <summary>Sort direction of a collection load.</summary>
    public enum OrderByDirection
    {
        /// <summary>Highest first.</summary>
        Descending = 1
    }

    /// <summary>One condition of a where clause.</summary>
    public abstract class DBOperative
    {
        /// <summary>The condition as SQL, its values added to parameters.</summary>
        internal abstract string ToSql(DBParameterCollection parameters);
    }

    /// <summary>Conditions joined with And, or with a nested group's own joiner.</summary>
    public class DBOperativeCollection : List<DBOperative>
    {
        /// <summary>The conditions as SQL, joined by joiner.</summary>
        internal string ToSql(DBParameterCollection parameters, Concatinator joiner)
        {
            string sql = "";
            foreach (DBOperative operative in this)
            {
                string part = operative.ToSql(parameters);
                IDOpNestCollection nest = operative as IDOpNestCollection;
                sql = sql.Length == 0 ? part : sql + " " + (nest != null ? nest.OuterJoin : joiner).ToString().ToUpperInvariant() + " " + part;
            }
            return sql;
        }
    }

    /// <summary>A condition on a column named by family, component and column CommonID,
    /// such as ("Resources", "Journal.TransactionDateTime").</summary>
    public class IDOperativeByCommonID : DBOperative
    {
        private readonly string m_family;
        private readonly string m_commonId;
        private readonly ComparisonOperator m_operator;
        private readonly object m_value;

        /// <summary>The column entity.property of productFamily compared by op with value.</summary>
        public IDOperativeByCommonID(string productFamily, string commonId, ComparisonOperator op, object value)
        {
            m_family = productFamily;
            m_commonId = commonId;
            m_operator = op;
            m_value = value;
        }

        internal override string ToSql(DBParameterCollection parameters)
        {
            int dot = m_commonId.IndexOf('.');
            Component component = ServerApplication.Create("Welririx." + m_family + "." + m_commonId.Substring(0, dot), null, null);
            string column = component == null ? null : component.ColumnOf(m_commonId.Substring(dot + 1));
            if (column == null)
            {
                throw new ArgumentException("Unknown column " + m_family + "." + m_commonId);
            }
            if (m_operator == ComparisonOperator.OneOf)
            {
                List<string> names = new List<string>();
                foreach (object item in (IEnumerable)m_value)
                {
                    names.Add(parameters.AddValue(item));
                }
                return column + " IN (" + string.Join(", ", names) + ")";
            }
            string sign = m_operator switch
            {
                ComparisonOperator.Greater => " > ",
                ComparisonOperator.Lesser => " < ",
                ComparisonOperator.GreaterOrEqual => " >= ",
                ComparisonOperator.LesserOrEqual => " <= ",
                _ => " = "
            };
            return column + sign + parameters.AddValue(m_value);
        }
    }

    /// <summary>A bracketed group of conditions joined by innerJoin, joined to the conditions
    /// before it by outerJoin.</summary>
    public class IDOpNestCollection : DBOperative
    {
        private readonly DBOperativeCollection m_operatives;
        private readonly Concatinator m_innerJoin;

        /// <summary>The group of operatives.</summary>
        public IDOpNestCollection(DBOperativeCollection operatives, Concatinator innerJoin, Concatinator outerJoin)
        {
            m_operatives = operatives;
            m_innerJoin = innerJoin;
            OuterJoin = outerJoin;
        }

        /// <summary>How the group joins the conditions before it.</summary>
        internal Concatinator OuterJoin { get; }

        internal override string ToSql(DBParameterCollection parameters)
        {
            return "(" + m_operatives.ToSql(parameters, m_innerJoin) + ")";
        }
    }
}
