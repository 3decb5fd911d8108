namespace Welririx.Resources
{
    using System;
    using Welririx.Core.Business;

    /// <summary>A journal line: an amount debited to one budget number and credited to another.</summary>
    public interface IJournal : IComponent
    {
        /// <summary>The key of JOURNAL.</summary>
        int JournalKey { get; }

        /// <summary>When the transaction took place.</summary>
        DateTime TransactionDateTime { get; }

        /// <summary>The amount.</summary>
        decimal Amount { get; }

        /// <summary>The one-character code of the line's origin.</summary>
        string Origin { get; }

        /// <summary>The transaction number.</summary>
        int TransactionNumber { get; }

        /// <summary>The budget number credited.</summary>
        IBudgetNumber CreditBudgetNumber { get; }

        /// <summary>The budget number debited.</summary>
        IBudgetNumber DebitBudgetNumber { get; }

        /// <summary>The text shown for an origin code.</summary>
        string GetOriginDescription(string origin);
    }

    /// <summary>Journal lines loaded by operatives.</summary>
    public interface IJournalCollection : IComponentCollection
    {
    }
}
