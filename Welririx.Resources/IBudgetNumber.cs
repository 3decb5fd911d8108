namespace Welririx.Resources
{
    using Welririx.Core.Business;

    /// <summary>The generated members of a budget number.</summary>
    public interface IBudgetNumberBase : IComponent
    {
        /// <summary>The key of BUDGETNUMBER.</summary>
        int BudgetNumberKey { get; set; }

        /// <summary>The budget number's display code; blank for the null record.</summary>
        string Code { get; }
    }

    /// <summary>A budget number (account).</summary>
    public interface IBudgetNumber : IBudgetNumberBase
    {
    }
}
