/*
 * Checks the budget and organization components against the database: adding a budget with its top
 * organization, refusing bad input without writing anything, updating and deleting a budget, and
 * cascading or failed organization deletes. xUnit builds a new instance for every test, so each
 * test makes its own budget under the class's user. Outcomes are read back with SQL through the
 * Database and Trees helpers, often counting rows by key to show what was or wasn't written.
 */
using System;
using Welririx.Budgeting;
using Welririx.Core;
using Xunit;
using static Welririx.Tests.Database;
using static Welririx.Tests.Trees;

namespace Welririx.Tests
{
    public class BudgetTests
    {
        /// <summary>
        /// Created with the user name for this class.
        /// </summary>
        private readonly UserInfo m_user = NewUser("budget-user");

        [Fact]
        public void AddBudgetCreatesTheBudgetAndItsTopOrganizationInOneTransaction()
        {
            // A unique budget ID keeps reruns from colliding with budgets left in the database.
            Budget budget = NewBudget(m_user, Unique("B-"));
            Assert.True(budget.AddBudget("HEAD-OFFICE").IsSuccess);

            // Committed once, at the end: another user sees both rows.
            var row = Rows("SELECT o.orgid, o.parentkey, d.startdt FROM budgeting.bgtorg o JOIN budgeting.bgtdefn d ON d.bgtdfnkey = o.bgtdfnkey WHERE d.bgtdfnkey = @b", "@b", budget.BudgetDefinitionKey);
            Assert.Equal(1, row.Rows.Count);
            Assert.Equal("HEAD-OFFICE", row.Rows[0]["orgid"]);
            // The top organization's parent is the null record, key 1.
            Assert.Equal(1, row.Rows[0]["parentkey"]);
            // The start date comes back as today.
            Assert.Equal(DateTime.Today, row.Rows[0]["startdt"]);
        }

        [Fact]
        public void ABudgetWithoutBudgetIdIsRefusedAndNothingIsWritten()
        {
            // A unique organization ID lets the row count tell whether this run wrote the top
            // organization.
            string orgName = Unique("O-");
            // An empty budget ID is what gets the add refused.
            Budget budget = NewBudget(m_user, "");
            Result result = budget.AddBudget(orgName);
            Assert.False(result.IsSuccess);
            Assert.Equal(1, Times(result, 1479001));
            Assert.Equal(0, Count("bgtorg", "orgid = @o", "@o", orgName));
        }

        [Fact]
        public void ABudgetIsUpdatedAndDeletedOnlyOnceNoOrganizationPointsAtIt()
        {
            int root;
            Budget budget = AddBudget(m_user, out root);

            // A second user, and a component with only the key set, so the update works from the
            // key alone.
            Budget edit = (Budget)App.NewComponent("Welririx.Budgeting.Budget", NewUser());
            edit.BudgetDefinitionKey = budget.BudgetDefinitionKey;
            // A start date at its null default leaves startdt at today in the stored row.
            edit.StartDate = Welririx.Core.Business.NullDefault.DateTimeDefault;
            edit.Description = "Capital plan";
            Assert.True(edit.UpdateBudget().IsSuccess);
            Assert.Equal(DateTime.Today, Scalar("SELECT startdt FROM budgeting.bgtdefn WHERE bgtdfnkey = @b", "@b", budget.BudgetDefinitionKey));
            Assert.Equal("Capital plan", Scalar("SELECT bgtdesc FROM budgeting.bgtdefn WHERE bgtdfnkey = @b", "@b", budget.BudgetDefinitionKey));

            // Refused while the top organization still points at the budget.
            Result refused = budget.DeleteBudget();
            Assert.False(refused.IsSuccess);
            Assert.Equal(1, Count("bgtdefn", "bgtdfnkey = @b", "@b", budget.BudgetDefinitionKey));

            BudgetOrganization top = (BudgetOrganization)App.NewComponent("Welririx.Budgeting.BudgetOrganization", m_user);
            top.OrganizationHeirarchyKey = root;
            // Deleting the top organization first clears the last reference, so the budget delete
            // that follows succeeds.
            Assert.True(top.DeleteOrganization().IsSuccess);
            Assert.True(budget.Delete().IsSuccess);
            Assert.Equal(0, Count("bgtdefn", "bgtdfnkey = @b", "@b", budget.BudgetDefinitionKey));
        }

        [Fact]
        public void OrganizationsAreAddedRenamedAndDeletedWithEverythingUnderThem()
        {
            int root;
            Budget budget = AddBudget(m_user, out root);
            int budgetKey = budget.BudgetDefinitionKey;
            BudgetOrganization sales = AddOrganization(m_user, budgetKey, root, "SALES");
            BudgetOrganization north = AddOrganization(m_user, budgetKey, sales.OrganizationHeirarchyKey, "NORTH");
            BudgetOrganization south = AddOrganization(m_user, budgetKey, sales.OrganizationHeirarchyKey, "SOUTH");
            BudgetOrganization field = AddOrganization(m_user, budgetKey, north.OrganizationHeirarchyKey, "FIELD");
            int category = AddCategory(m_user, budgetKey, 1, "TRAVEL").CategoryKey;
            int allocation = Budgeting.AddAllocation(m_user, budgetKey, category, field.OrganizationHeirarchyKey, 400m).AllocationKey;
            // Access is granted on NORTH so the delete has an access row to cascade.
            Budgeting.Grant(m_user, budgetKey, north.OrganizationHeirarchyKey, Budgeting.AddEmployee(), BudgetingAccess.View);

            north.Organization = "Northern sales";
            // UpdateBudgetOrg writes the new description into orgdesc.
            Assert.True(north.UpdateBudgetOrg().IsSuccess);
            Assert.Equal("Northern sales", Scalar("SELECT orgdesc FROM budgeting.bgtorg WHERE orgkey = @o", "@o", north.OrganizationHeirarchyKey));

            // Deleting SALES takes NORTH, SOUTH and FIELD with it, along with the allocation under
            // FIELD, its history and the access on NORTH.
            Assert.True(sales.DeleteOrganization().IsSuccess);
            Assert.Equal(0, Count("bgtorg", "orgkey IN (@s, @n, @so, @f)", "@s", sales.OrganizationHeirarchyKey, "@n", north.OrganizationHeirarchyKey, "@so", south.OrganizationHeirarchyKey, "@f", field.OrganizationHeirarchyKey));
            Assert.Equal(0, Count("bgtalloc", "allockey = @a", "@a", allocation));
            Assert.Equal(0, Count("bgthist", "allockey = @a", "@a", allocation));
            Assert.Equal(0, Count("bgtorgac", "orgkey = @n", "@n", north.OrganizationHeirarchyKey));
            // The root above SALES stays.
            Assert.Equal(1, Count("bgtorg", "orgkey = @r", "@r", root));
        }

        [Fact]
        public void AnOrganizationUnderAnUnknownParentIsRefused()
        {
            int root;
            Budget budget = AddBudget(m_user, out root);
            BudgetOrganization organization = (BudgetOrganization)App.NewComponent("Welririx.Budgeting.BudgetOrganization", m_user);
            organization.BudgetDefinition.BudgetDefinitionKey = budget.BudgetDefinitionKey;
            // int.MaxValue is a key no organization has, so the parent check fails.
            organization.ParentOrganization.OrganizationHeirarchyKey = int.MaxValue;
            organization.OrganizationID = "LOST";
            Result result = organization.AddBudgetOrg();
            Assert.Equal(1, Times(result, 1480005));
            // Nothing is written for the refused organization.
            Assert.Equal(0, Count("bgtorg", "bgtdfnkey = @b AND orgid = 'LOST'", "@b", budget.BudgetDefinitionKey));
        }

        [Fact]
        public void AFailedStepOfACascadingDeleteLeavesTheTreeWhole()
        {
            int root;
            Budget budget = AddBudget(m_user, out root);
            int budgetKey = budget.BudgetDefinitionKey;
            BudgetOrganization sales = AddOrganization(m_user, budgetKey, root, "SALES");
            BudgetOrganization north = AddOrganization(m_user, budgetKey, sales.OrganizationHeirarchyKey, "NORTH");
            int category = AddCategory(m_user, budgetKey, 1, "TRAVEL").CategoryKey;
            int allocation = Budgeting.AddAllocation(m_user, budgetKey, category, north.OrganizationHeirarchyKey, 400m).AllocationKey;
            // The access row on SALES gives the delete one more step that must be undone.
            Budgeting.Grant(m_user, budgetKey, sales.OrganizationHeirarchyKey, Budgeting.AddEmployee(), BudgetingAccess.View);
            // A link written by another module names the allocation as its source, so the
            // allocation's own delete is refused by the database.
            Scalar("INSERT INTO budgeting.catbgtlink (expnokey, allockey, srcallckey, bgtno, bgtdfnkey) VALUES (nextval('budgeting.zeq_catbgtlink'), 1, @a, 1, @b)", "@a", allocation, "@b", budgetKey);

            // The delete reaches the allocation under NORTH and fails there.
            Result result = sales.DeleteOrganization();
            Assert.False(result.IsSuccess);
            // Both organizations, the allocation, its history and the access row are all still
            // present, so the steps already done were undone.
            Assert.Equal(2, Count("bgtorg", "orgkey IN (@s, @n)", "@s", sales.OrganizationHeirarchyKey, "@n", north.OrganizationHeirarchyKey));
            Assert.Equal(1, Count("bgtalloc", "allockey = @a", "@a", allocation));
            Assert.Equal(1, Count("bgthist", "allockey = @a", "@a", allocation));
            Assert.Equal(1, Count("bgtorgac", "orgkey = @s", "@s", sales.OrganizationHeirarchyKey));
        }
    }
}
