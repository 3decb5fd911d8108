using System;
using System.Collections.Generic;
using System.Text;

namespace Welririx.Core
{
    /// <summary>How grave one part of a result is; Information and Warning do not fail.</summary>
    public enum ResultSeverity
    {
        /// <summary>A success that carries a code, such as 30 for a new child.</summary>
        Information,
        /// <summary>A notice that does not fail the result.</summary>
        Warning,
        /// <summary>A failure.</summary>
        Error,
        /// <summary>A grave failure.</summary>
        Critical,
        /// <summary>A failed validation.</summary>
        ValidationError,
        /// <summary>A value of the wrong kind.</summary>
        BadData
    }

    /// <summary>Result codes with a fixed meaning.</summary>
    public static class ResultCode
    {
        /// <summary>A child component was created just now and waits for its key.</summary>
        public const long REQUEST_ACCEPTED = 30;
        /// <summary>A value of the wrong type was given for a column.</summary>
        public const long COMPONENT_ERROR_INVALID_VALUE = 28011;
        /// <summary>A component's key row is not in the database.</summary>
        internal const long RECORD_NOT_FOUND = 2030;
        /// <summary>The database refused a statement.</summary>
        internal const long DATABASE_ERROR = 2034;
        /// <summary>A transaction name does not match an open transaction, or the transaction was rolled back.</summary>
        internal const long TRANSACTION_ERROR = 2035;
    }

    /// <summary>One part of a result.</summary>
    [Serializable]
    public class ResultItem
    {
        internal ResultItem(long code, ResultSeverity severity, string message, Exception exception)
        {
            Code = code;
            Severity = severity;
            Message = message;
            Exception = exception;
        }

        /// <summary>The result code.</summary>
        public long Code { get; }
        /// <summary>How grave this part is.</summary>
        public ResultSeverity Severity { get; }
        /// <summary>The message.</summary>
        public string Message { get; }
        /// <summary>The exception behind this part, if any.</summary>
        public Exception Exception { get; }
    }

    /// <summary>The outcome of an operation: its parts in order, and whether a load found no data.
    /// A result is never changed; + and Add give a new one.</summary>
    [Serializable]
    public class Result
    {
        private readonly List<ResultItem> m_items = new List<ResultItem>();
        private bool m_noDataFound;

        private Result()
        {
        }

        /// <summary>A result of one part.</summary>
        public Result(long code, ResultSeverity severity, string message)
            : this(code, severity, message, (Exception)null)
        {
        }

        /// <summary>A result of one part that carries an exception.</summary>
        public Result(long code, ResultSeverity severity, Exception ex)
            : this(code, severity, ex == null ? null : ex.Message, ex)
        {
        }

        /// <summary>A result of one part with a message and an exception.</summary>
        public Result(long code, ResultSeverity severity, string message, Exception ex)
        {
            m_items.Add(new ResultItem(code, severity, message, ex));
        }

        /// <summary>A result of one part reported by source (the source is not kept).</summary>
        public Result(object source, long code, ResultSeverity severity, string message)
            : this(code, severity, message, (Exception)null)
        {
        }

        /// <summary>A failure of one part.</summary>
        public Result(long code, string message)
            : this(code, ResultSeverity.Error, message, (Exception)null)
        {
        }

        /// <summary>A new successful result without parts.</summary>
        public static Result Success
        {
            get { return new Result(); }
        }

        /// <summary>A successful result of a load that found nothing.</summary>
        internal static Result NoDataFound
        {
            get { return new Result { m_noDataFound = true }; }
        }

        /// <summary>False once any part is an Error, Critical, ValidationError or BadData.</summary>
        public bool IsSuccess
        {
            get { return m_items.TrueForAll(i => i.Severity == ResultSeverity.Information || i.Severity == ResultSeverity.Warning); }
        }

        /// <summary>True when a load that is part of this result found no data.</summary>
        public bool IsNoDataFound
        {
            get { return m_noDataFound; }
        }

        /// <summary>The number of parts.</summary>
        public int Count
        {
            get { return m_items.Count; }
        }

        /// <summary>The part at index; past the end, a neutral part with code 0.</summary>
        public ResultItem this[int index]
        {
            get { return index < m_items.Count ? m_items[index] : new ResultItem(0, ResultSeverity.Information, null, null); }
        }

        /// <summary>This result followed by other.</summary>
        public Result Add(Result other)
        {
            return this + other;
        }

        /// <summary>The parts of a followed by those of b.</summary>
        public static Result operator +(Result a, Result b)
        {
            Result combined = new Result();
            combined.m_items.AddRange(a.m_items);
            combined.m_items.AddRange(b.m_items);
            combined.m_noDataFound = a.m_noDataFound || b.m_noDataFound;
            return combined;
        }

        /// <summary>One line per part: code, severity and message.</summary>
        public override string ToString()
        {
            StringBuilder text = new StringBuilder(IsSuccess ? "Success" : "Failure");
            if (m_noDataFound)
            {
                text.Append(" (no data found)");
            }
            foreach (ResultItem item in m_items)
            {
                text.Append(Environment.NewLine).Append("  ").Append(item.Code).Append(' ').Append(item.Severity).Append(": ").Append(item.Message);
            }
            return text.ToString();
        }
    }
}
