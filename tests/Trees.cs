/*
 * Helpers that build budget trees through the Budgeting components and check each save with an
 * assertion, so a failed setup stops the test inside the helper. Budgets get fixed 2026 dates,
 * which the spending tests depend on, and the root organization's key is read back from the
 * database.
 */
using System;
using Welririx.Budgeting;
using Welririx.Core;
using Xunit;
using static Welririx.Tests.Database;

namespace Welririx.Tests
{
    /// <summary>Budgets, organizations and categories built through the components, as callers build them.</summary>
    internal static class Trees
    {
        public static Budget NewBudget(UserInfo user, string budgetId)
        {
            // Only sets the ID and saves nothing; callers add the budget themselves.
            Budget budget = (Budget)App.NewComponent("Welririx.Budgeting.Budget", user);
            budget.BudgetID = budgetId;
            return budget;
        }

        /// <summary>A new budget with its top organization; returns the budget and sets the root's key.</summary>
        public static Budget AddBudget(UserInfo user, out int rootKey)
        {
            Budget budget = NewBudget(user, Unique("B-"));
            budget.StartDate = new DateTime(2026, 1, 1);
            budget.EndingDate = new DateTime(2026, 12, 31);
            Assert.True(budget.AddBudget("TOP").IsSuccess);
            // The root is this budget's organization whose parentkey is 1.
            rootKey = Convert.ToInt32(Scalar("SELECT orgkey FROM budgeting.bgtorg WHERE bgtdfnkey = @b AND parentkey = 1", "@b", budget.BudgetDefinitionKey));
            return budget;
        }

        public static BudgetOrganization AddOrganization(UserInfo user, int budgetKey, int parentKey, string id)
        {
            BudgetOrganization organization = (BudgetOrganization)App.NewComponent("Welririx.Budgeting.BudgetOrganization", user);
            organization.BudgetDefinition.BudgetDefinitionKey = budgetKey;
            organization.ParentOrganization.OrganizationHeirarchyKey = parentKey;
            organization.OrganizationID = id;
            // An organization or category that fails to save fails the test here, so callers can
            // use the returned keys.
            Assert.True(organization.Add().IsSuccess);
            return organization;
        }

        public static Category AddCategory(UserInfo user, int budgetKey, int owningKey, string id)
        {
            Category category = (Category)App.NewComponent("Welririx.Budgeting.Category", user);
            category.BudgetDefinition.BudgetDefinitionKey = budgetKey;
            category.OwningCategory.CategoryKey = owningKey;
            category.CategoryID = id;
            Assert.True(category.Add().IsSuccess);
            return category;
        }

        public static long Count(string table, string where, params object[] namesAndValues)
        {
            // Counts rows in a budgeting table matching the filter; namesAndValues passes
            // alternating parameter names and values on to Scalar.
            return Convert.ToInt64(Scalar("SELECT count(*) FROM budgeting." + table + " WHERE " + where, namesAndValues));
        }
    }
}
