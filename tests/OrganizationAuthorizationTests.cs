/*
 * Tests employee access rows on a budget's organizations. It covers granting, changing and
 * revoking one row, listing rows by budget with an optional level filter, and refusing an unknown
 * employee. Each test gets a new budget whose top organization receives the grants, and results
 * are read back from bgtorgac.
 */
using System.Collections.Generic;
using Welririx.Budgeting;
using Welririx.Core;
using Xunit;
using static Welririx.Tests.Database;
using static Welririx.Tests.Trees;

namespace Welririx.Tests
{
    public class OrganizationAuthorizationTests
    {
        // A second access level; the code names no member for it.
        private const BudgetingAccess Update = (BudgetingAccess)'U';

        private readonly UserInfo m_user = NewUser("access-user");
        private readonly int m_budget;
        private readonly int m_root;

        public OrganizationAuthorizationTests()
        {
            m_budget = AddBudget(m_user, out m_root).BudgetDefinitionKey;
        }

        /// <summary>
        /// Renders each row as "employee:level", with the level shown as a char. A null access
        /// lists every row of the budget; otherwise only rows at that level are listed.
        /// </summary>
        private List<string> Load(string access)
        {
            OrganizationAuthorizationCollection rows = (OrganizationAuthorizationCollection)App.NewComponent("Welririx.Budgeting.OrganizationAuthorizationCollection", m_user);
            rows.BudgetDefinition = m_budget;
            if (access != null)
            {
                rows.Access = access;
            }
            rows.Load();
            List<string> employees = new List<string>();
            foreach (OrganizationAuthorization row in rows)
            {
                employees.Add(row.Employee.EmployeeID + ":" + (char)row.Access);
            }
            return employees;
        }

        [Fact]
        public void AccessIsGrantedChangedAndRevoked()
        {
            string clerk = Budgeting.AddEmployee();
            OrganizationAuthorization granted = (OrganizationAuthorization)App.NewComponent("Welririx.Budgeting.OrganizationAuthorization", m_user);
            granted.BudgetDefinition.BudgetDefinitionKey = m_budget;
            granted.OrganizationHeirarchy.OrganizationHeirarchyKey = m_root;
            granted.Employee.EmployeeID = clerk;
            // Access is never set here, and the stored level is expected to be V.
            Assert.True(granted.AddAuthorization().IsSuccess);
            Assert.Equal("V", Scalar("SELECT empaccess FROM budgeting.bgtorgac WHERE orgaccesskey = @k", "@k", granted.OrgAccessKey));

            // This separate component carries only the key and the new level, so Update has to
            // work from the key alone.
            OrganizationAuthorization change = (OrganizationAuthorization)App.NewComponent("Welririx.Budgeting.OrganizationAuthorization", m_user);
            change.OrgAccessKey = granted.OrgAccessKey;
            change.Access = Update;
            Assert.True(change.Update().IsSuccess);
            Assert.Equal("U", Scalar("SELECT empaccess FROM budgeting.bgtorgac WHERE orgaccesskey = @k", "@k", granted.OrgAccessKey));

            Assert.True(change.DeleteAuthorization().IsSuccess);
            Assert.Equal(0, Count("bgtorgac", "orgaccesskey = @k", "@k", granted.OrgAccessKey));
        }

        [Fact]
        public void AccessRowsAreListedByBudgetAndByLevel()
        {
            string viewer = Budgeting.AddEmployee();
            string editor = Budgeting.AddEmployee();
            Budgeting.Grant(m_user, m_budget, m_root, viewer, BudgetingAccess.View);
            Budgeting.Grant(m_user, m_budget, m_root, editor, Update);

            // The unfiltered list is expected in grant order, viewer before editor.
            Assert.Equal(new[] { viewer + ":V", editor + ":U" }, Load(null));
            Assert.Equal(new[] { editor + ":U" }, Load("U"));
            Assert.Equal(new[] { viewer + ":V" }, Load("V"));
        }

        [Fact]
        public void AccessForAnUnknownEmployeeIsRefused()
        {
            OrganizationAuthorization authorization = (OrganizationAuthorization)App.NewComponent("Welririx.Budgeting.OrganizationAuthorization", m_user);
            authorization.BudgetDefinition.BudgetDefinitionKey = m_budget;
            authorization.OrganizationHeirarchy.OrganizationHeirarchyKey = m_root;
            // NOBODY has no row in resources.employee, so Add must refuse with the expected code
            // and write no access row.
            authorization.Employee.EmployeeID = "NOBODY";
            Result result = authorization.Add();
            Assert.False(result.IsSuccess);
            Assert.Equal(1, Times(result, 1482003));
            Assert.Equal(0, Count("bgtorgac", "bgtdfnkey = @b", "@b", m_budget));
        }
    }
}
