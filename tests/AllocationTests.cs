/*
 * Checks allocation behaviour against the database: history rows written only for real amount
 * changes, the last amount taken from that history, cascaded deletes, sums over child
 * organizations and refusal of unknown employees. xUnit builds a new instance for every test, so
 * the constructor gives each test its own user, budget with root organization, and top-level
 * TRAVEL category. Results are checked by reading the budgeting tables with SQL through the
 * Database and Trees helpers.
 */
using System;
using System.Data;
using Welririx.Budgeting;
using Welririx.Core;
using Xunit;
using static Welririx.Tests.Database;
using static Welririx.Tests.Trees;

namespace Welririx.Tests
{
    public class AllocationTests
    {
        /// <summary>
        /// Created with the user name for this class; every component in these tests is made with
        /// this user.
        /// </summary>
        private readonly UserInfo m_user = NewUser("allocation-user");
        private readonly int m_budget;
        private readonly int m_root;
        private readonly int m_category;

        public AllocationTests()
        {
            // AddBudget returns the budget and hands back its root organization key through the
            // out parameter.
            m_budget = AddBudget(m_user, out m_root).BudgetDefinitionKey;
            // An owning key of 1 places TRAVEL at the top level of the category tree.
            m_category = AddCategory(m_user, m_budget, 1, "TRAVEL").CategoryKey;
        }

        private DataTable History(int allocation)
        {
            // Ordered by the history key, so row 0 is the first change and later indexes follow
            // insertion order.
            return Rows("SELECT allocamt, chngamt, bgtdfnkey, empid, reason, chngdttm FROM budgeting.bgthist WHERE allockey = @a ORDER BY bgthistkey", "@a", allocation);
        }

        [Fact]
        public void AnAllocationKeepsAHistoryRowPerRealChange()
        {
            string employee = Budgeting.AddEmployee();
            Allocation allocation = (Allocation)App.NewComponent("Welririx.Budgeting.Allocation", m_user);
            allocation.BudgetDefinition.BudgetDefinitionKey = m_budget;
            allocation.BudgetCategory.CategoryKey = m_category;
            allocation.OrganizationHeirarchy.OrganizationHeirarchyKey = m_root;
            allocation.Employee.EmployeeID = employee;
            allocation.AllocationAmount = 500m;
            allocation.ChangedDateTime = new DateTime(2026, 3, 1, 9, 0, 0);
            allocation.ReasonForChange = "opening";
            // AddAllocation also writes the first history row, holding the full amount as its
            // change.
            Assert.True(allocation.AddAllocation().IsSuccess);

            DataTable history = History(allocation.AllocationKey);
            Assert.Equal(1, history.Rows.Count);
            Assert.Equal(500m, history.Rows[0]["allocamt"]);
            // For the first row the change equals the amount, 500, since there is no earlier
            // amount.
            Assert.Equal(500m, history.Rows[0]["chngamt"]);
            Assert.Equal(m_budget, history.Rows[0]["bgtdfnkey"]);
            Assert.Equal(employee, history.Rows[0]["empid"]);
            Assert.Equal("opening", history.Rows[0]["reason"]);
            Assert.Equal(new DateTime(2026, 3, 1, 9, 0, 0), history.Rows[0]["chngdttm"]);

            allocation.AllocationAmount = 650m;
            allocation.ChangedDateTime = new DateTime(2026, 4, 1);
            // 500 to 650 writes a history row with a change of 150.
            Assert.True(allocation.UpdateAllocation().IsSuccess);
            allocation.ReasonForChange = "same amount";
            // Only the reason changes and the amount stays 650, so no history row is written.
            Assert.True(allocation.Update().IsSuccess);
            allocation.AllocationAmount = 600m;
            allocation.ChangedDateTime = new DateTime(2026, 5, 1);
            // 650 to 600 writes a change of -50.
            Assert.True(allocation.Update().IsSuccess);

            history = History(allocation.AllocationKey);
            // Three rows, not four, because the update that kept the amount added none.
            Assert.Equal(3, history.Rows.Count);
            Assert.Equal(150m, history.Rows[1]["chngamt"]);
            Assert.Equal(600m, history.Rows[2]["allocamt"]);
            Assert.Equal(-50m, history.Rows[2]["chngamt"]);

            decimal last;
            Assert.True(allocation.GetLastAllocationAmount(out last).IsSuccess);
            // The latest history row holds 600, so that is the last amount.
            Assert.Equal(600m, last);
        }

        [Fact]
        public void DeletingAnAllocationRemovesItsHistoryAndLinks()
        {
            Allocation allocation = Budgeting.AddAllocation(m_user, m_budget, m_category, m_root, 300m);
            Links.Link(m_user, allocation, AddBudgetNumber(Unique("AL-")));
            // The link must exist before the delete so its removal can be checked.
            Assert.Equal(1, Count("catbgtlink", "allockey = @a", "@a", allocation.AllocationKey));

            // The history and link rows go together with the allocation.
            Assert.True(allocation.DeleteAllocation().IsSuccess);
            Assert.Equal(0, Count("bgtalloc", "allockey = @a", "@a", allocation.AllocationKey));
            Assert.Equal(0, Count("bgthist", "allockey = @a", "@a", allocation.AllocationKey));
            Assert.Equal(0, Count("catbgtlink", "allockey = @a", "@a", allocation.AllocationKey));
        }

        [Fact]
        public void WithoutHistoryTheLastAmountIsZeroAndNoDataIsFound()
        {
            // An amount of 0 writes no history row, so there is nothing for the last amount to
            // read.
            Allocation allocation = Budgeting.AddAllocation(m_user, m_budget, m_category, m_root, 0m);
            decimal last;
            Result result = allocation.GetLastAllocationAmount(out last);
            Assert.True(result.IsSuccess);
            // The call succeeds but reports NoDataFound, and the amount is 0.
            Assert.True(result.IsNoDataFound);
            Assert.Equal(0m, last);
        }

        [Fact]
        public void OfTwoHistoriesAtTheSameTimeTheHigherKeyIsTheLatest()
        {
            Allocation allocation = Budgeting.AddAllocation(m_user, m_budget, m_category, m_root, 500m);
            AllocationHistory later = (AllocationHistory)App.NewComponent("Welririx.Budgeting.AllocationHistory", m_user);
            later.Allocation.AllocationKey = allocation.AllocationKey;
            later.BudgetDefinition.BudgetDefinitionKey = m_budget;
            later.AllocationAmount = 700m;
            later.ChangedAmount = 200m;
            // The same change time as the opening row, so only the history key can say which row
            // is later.
            later.ChangedDateTime = allocation.ChangedDateTime;
            Assert.True(later.AddAllocationHistory().IsSuccess);

            decimal last;
            Assert.True(allocation.GetLastAllocationAmount(out last).IsSuccess);
            // The added row has the higher key, so 700 wins the tie.
            Assert.Equal(700m, last);

            later.ReasonForChange = "corrected";
            Assert.True(later.Update().IsSuccess);
            // Deleting that row leaves only the opening 500 as the last amount.
            Assert.True(later.DeleteAllocationHistory().IsSuccess);
            Assert.True(allocation.GetLastAllocationAmount(out last).IsSuccess);
            Assert.Equal(500m, last);
        }

        [Fact]
        public void ChildAllocationsSumTheDirectChildOrganizationsInTheSameCategory()
        {
            int north = AddOrganization(m_user, m_budget, m_root, "NORTH").OrganizationHeirarchyKey;
            int south = AddOrganization(m_user, m_budget, m_root, "SOUTH").OrganizationHeirarchyKey;
            // FIELD sits under NORTH, so it is a grandchild of the root.
            int field = AddOrganization(m_user, m_budget, north, "FIELD").OrganizationHeirarchyKey;
            int other = AddCategory(m_user, m_budget, 1, "OTHER").CategoryKey;
            Allocation top = Budgeting.AddAllocation(m_user, m_budget, m_category, m_root, 1000m);
            decimal sum;
            Assert.True(top.GetChildAllocations(out sum).IsSuccess);
            // With no allocations under the root yet, the sum is 0 and the call still succeeds.
            Assert.Equal(0m, sum);

            Budgeting.AddAllocation(m_user, m_budget, m_category, north, 300m);
            Budgeting.AddAllocation(m_user, m_budget, m_category, south, 200m);
            // FIELD's 50 is not counted, since it is not a direct child of the root.
            Budgeting.AddAllocation(m_user, m_budget, m_category, field, 50m);
            // NORTH's 70 is in another category, so it is not counted either.
            Budgeting.AddAllocation(m_user, m_budget, other, north, 70m);
            Assert.True(top.GetChildAllocations(out sum).IsSuccess);
            // Only NORTH's 300 and SOUTH's 200 in TRAVEL add up: 500.
            Assert.Equal(500m, sum);
        }

        [Fact]
        public void AnAllocationForAnUnknownEmployeeIsRefused()
        {
            Allocation allocation = (Allocation)App.NewComponent("Welririx.Budgeting.Allocation", m_user);
            allocation.BudgetDefinition.BudgetDefinitionKey = m_budget;
            allocation.BudgetCategory.CategoryKey = m_category;
            allocation.OrganizationHeirarchy.OrganizationHeirarchyKey = m_root;
            // No employee with this ID was added, so the employee reference fails.
            allocation.Employee.EmployeeID = "NOBODY";
            allocation.AllocationAmount = 100m;
            Result result = allocation.Add();
            Assert.False(result.IsSuccess);
            Assert.Equal(1, Times(result, 1484005));
            Assert.Equal(0, Count("bgtalloc", "bgtdfnkey = @b", "@b", m_budget));
            // A refused add writes neither the allocation nor its history row.
            Assert.Equal(0, Count("bgthist", "bgtdfnkey = @b", "@b", m_budget));
        }
    }
}
