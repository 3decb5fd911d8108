/*
 * Tests copying a budget with AddDuplicateBudget. The source has SALES -> NORTH under its top
 * organization, and OFFICE -> PAPER as categories. It holds allocations of 300 on NORTH/PAPER and
 * 100 on SALES/OFFICE, a budget-number link on NORTH/PAPER, and View access for one employee on
 * SALES. Each test copies the source with a chosen option string. It then compares the new
 * budget's rows with the source's through text renderings built in SQL.
 */
using System;
using Welririx.Budgeting;
using Welririx.Core;
using Xunit;
using static Welririx.Tests.Database;
using static Welririx.Tests.Trees;

namespace Welririx.Tests
{
    public class DuplicateBudgetTests
    {
        private readonly UserInfo m_user = NewUser("copy-user");
        private readonly int m_source;
        private readonly int m_root;
        private readonly int m_sales;
        private readonly int m_north;
        /// <summary>
        /// Field initializers run before the constructor body, so the employee and budget number
        /// exist by the time the constructor links and grants access.
        /// </summary>
        private readonly string m_employee = Budgeting.AddEmployee();
        private readonly int m_budgetNumber = AddBudgetNumber(Unique("DU-"));

        public DuplicateBudgetTests()
        {
            m_source = AddBudget(m_user, out m_root).BudgetDefinitionKey;
            m_sales = AddOrganization(m_user, m_source, m_root, "SALES").OrganizationHeirarchyKey;
            m_north = AddOrganization(m_user, m_source, m_sales, "NORTH").OrganizationHeirarchyKey;
            int office = AddCategory(m_user, m_source, 1, "OFFICE").CategoryKey;
            int paper = AddCategory(m_user, m_source, office, "PAPER").CategoryKey;
            Allocation northPaper = Budgeting.AddAllocation(m_user, m_source, paper, m_north, 300m);
            Budgeting.AddAllocation(m_user, m_source, office, m_sales, 100m);
            Links.Link(m_user, northPaper, m_budgetNumber);
            Budgeting.Grant(m_user, m_source, m_sales, m_employee, BudgetingAccess.View);
        }

        /// <summary>
        /// Creates a budget under a unique ID and duplicates m_source into it, with NEW-TOP as the
        /// copy's top organization. option is a comma-separated list such as
        /// "Allocations,BudgetNumbers,EmployeeAccess", or empty to copy the trees only.
        /// </summary>
        private Budget Copy(string option, out Result result)
        {
            Budget copy = NewBudget(m_user, Unique("C-"));
            result = copy.AddDuplicateBudget("NEW-TOP", option, m_source);
            return copy;
        }

        /// <summary>Each organization of a budget as "ID under parent ID", in key order.</summary>
        private static string Organizations(int budget)
        {
            // The parent join keeps only parents with a key above 1, so a node whose parent is key
            // 1 renders as "under -".
            return string.Join(", ", Array.ConvertAll(Rows("SELECT o.orgid || ' under ' || coalesce(p.orgid, '-') FROM budgeting.bgtorg o LEFT JOIN budgeting.bgtorg p ON p.orgkey = o.parentkey AND p.orgkey > 1 WHERE o.bgtdfnkey = @b ORDER BY o.orgkey", "@b", budget).Select(), row => (string)row[0]));
        }

        private static string Categories(int budget)
        {
            // Renders categories the same way Organizations renders organizations, with top
            // categories shown "under -".
            return string.Join(", ", Array.ConvertAll(Rows("SELECT c.catid || ' under ' || coalesce(p.catid, '-') FROM budgeting.bgtcat c LEFT JOIN budgeting.bgtcat p ON p.catkey = c.parentkey AND p.catkey > 1 WHERE c.bgtdfnkey = @b ORDER BY c.catkey", "@b", budget).Select(), row => (string)row[0]));
        }

        /// <summary>Each allocation of a budget as "organization/category=amount", the top organization written TOP, sorted.</summary>
        private static string Allocations(int budget)
        {
            // The top organization is written as TOP so the source and the copy compare equal
            // despite having different top IDs. coalesce turns a missing amount into 0. The rows
            // are sorted in code because the query has no ORDER BY.
            string[] allocations = Array.ConvertAll(Rows("SELECT CASE WHEN o.parentkey = 1 THEN 'TOP' ELSE o.orgid END || '/' || c.catid || '=' || coalesce(a.allocamt, 0)::int FROM budgeting.bgtalloc a JOIN budgeting.bgtorg o ON o.orgkey = a.orgkey JOIN budgeting.bgtcat c ON c.catkey = a.catkey WHERE a.bgtdfnkey = @b", "@b", budget).Select(), row => (string)row[0]);
            Array.Sort(allocations, StringComparer.Ordinal);
            return string.Join(", ", allocations);
        }

        [Fact]
        public void ABudgetIsCopiedWithItsAllocationsBudgetNumbersAndEmployeeAccess()
        {
            Result result;
            Budget copy = Copy("Allocations,BudgetNumbers,EmployeeAccess", out result);
            Assert.True(result.IsSuccess, result.ToString());
            int target = copy.BudgetDefinitionKey;

            Assert.Equal("NEW-TOP under -, SALES under NEW-TOP, NORTH under SALES", Organizations(target));
            Assert.Equal("OFFICE under -, PAPER under OFFICE", Categories(target));
            // Joining on orgkey across the two budgets finds no shared key, so the copy's
            // organizations are new rows.
            Assert.Equal(0, Count("bgtorg o JOIN budgeting.bgtorg s ON s.orgkey = o.orgkey", "o.bgtdfnkey = @t AND s.bgtdfnkey = @s", "@t", target, "@s", m_source));
            // The link on NORTH/PAPER fanned out over NORTH, SALES and TOP times PAPER and OFFICE.
            Assert.Equal("NORTH/OFFICE=0, NORTH/PAPER=300, SALES/OFFICE=100, SALES/PAPER=0, TOP/OFFICE=0, TOP/PAPER=0", Allocations(target));
            // Equal strings show that the copy holds every source pair with the same amount.
            Assert.Equal(Allocations(m_source), Allocations(target));
            // The copy holds six allocations but is expected to have only two history rows.
            Assert.Equal(2, Count("bgthist", "bgtdfnkey = @t", "@t", target));
            Assert.Equal(6, Count("catbgtlink", "bgtdfnkey = @t AND bgtno = @n", "@t", target, "@n", m_budgetNumber));
            // The access row follows its organization by ID, so it points at the copy's SALES.
            Assert.Equal("SALES", Scalar("SELECT o.orgid FROM budgeting.bgtorgac a JOIN budgeting.bgtorg o ON o.orgkey = a.orgkey WHERE a.bgtdfnkey = @t AND a.empid = @e", "@t", target, "@e", m_employee));
        }

        [Fact]
        public void WithoutOptionsOnlyTheTwoTreesAreCopied()
        {
            Result result;
            // An empty option string copies neither allocations, links nor access rows.
            int target = Copy("", out result).BudgetDefinitionKey;
            Assert.True(result.IsSuccess, result.ToString());
            Assert.Equal("NEW-TOP under -, SALES under NEW-TOP, NORTH under SALES", Organizations(target));
            Assert.Equal("OFFICE under -, PAPER under OFFICE", Categories(target));
            Assert.Equal(0, Count("bgtalloc", "bgtdfnkey = @t", "@t", target));
            Assert.Equal(0, Count("catbgtlink", "bgtdfnkey = @t", "@t", target));
            Assert.Equal(0, Count("bgtorgac", "bgtdfnkey = @t", "@t", target));
        }

        [Fact]
        public void ACopyThatFailsPartWayLeavesNoRowOfTheNewBudget()
        {
            // An allocation on a second top organization, which is not copied, cannot be moved.
            int second = AddOrganization(m_user, m_source, 1, "SECOND").OrganizationHeirarchyKey;
            // RENT is a top category, and SECOND sits directly under key 1 beside the source's top
            // organization.
            Budgeting.AddAllocation(m_user, m_source, AddCategory(m_user, m_source, 1, "RENT").CategoryKey, second, 10m);

            Result result;
            Budget copy = Copy("Allocations", out result);
            Assert.False(result.IsSuccess);
            // After the failure, no budget definition row carries the copy's ID.
            Assert.Equal(0, Count("bgtdefn", "bgtid = @id", "@id", copy.BudgetID));
            // The copy still has a key above 1 from the failed attempt. The checks below look
            // under that key and find no organizations or categories.
            Assert.True(copy.BudgetDefinitionKey > 1);
            Assert.Equal(0, Count("bgtorg", "bgtdfnkey = @t", "@t", copy.BudgetDefinitionKey));
            Assert.Equal(0, Count("bgtcat", "bgtdfnkey = @t", "@t", copy.BudgetDefinitionKey));
        }
    }
}
