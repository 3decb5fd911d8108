/*
 * Makes budget-number links for tests through AddCategoryBudget, the call that fans a link out
 * over ancestor organization and category pairs. The test fails if the call reports failure.
 */
using Welririx.Budgeting;
using Welririx.Core;
using Xunit;
using static Welririx.Tests.Database;

namespace Welririx.Tests
{
    /// <summary>Budget-number links made for the tests.</summary>
    internal static class Links
    {
        /// <summary>Links budgetNumber to allocation as its own source, as a caller does.</summary>
        public static CategoryBudgetLink Link(UserInfo user, Allocation allocation, int budgetNumber)
        {
            CategoryBudgetLink link = (CategoryBudgetLink)App.NewComponent("Welririx.Budgeting.CategoryBudgetLink", user);
            link.Allocation.AllocationKey = allocation.AllocationKey;
            // The allocation is its own source. The fanned-out rows carry this same source key in
            // srcallckey.
            link.SourceAllocation.AllocationKey = allocation.AllocationKey;
            link.BudgetNumber.BudgetNumberKey = budgetNumber;
            // The link belongs to the allocation's own budget.
            link.BudgetDefinition.BudgetDefinitionKey = allocation.BudgetDefinition.BudgetDefinitionKey;
            Result result = link.AddCategoryBudget();
            Assert.True(result.IsSuccess, result.ToString());
            return link;
        }
    }
}
