/*
 * Tests links between allocations and budget numbers. The constructor builds a budget with
 * organizations TOP -> NORTH -> FIELD and categories OFFICE -> SUPPLIES -> PAPER, then adds a 250
 * allocation on NORTH/PAPER to serve as the link source. Links are made through Links.Link. Each
 * test then counts rows in catbgtlink and bgtalloc to show how one link fans out over ancestor
 * pairs and what delete, update and refusal leave behind.
 */
using Welririx.Budgeting;
using Welririx.Core;
using Xunit;
using static Welririx.Tests.Database;
using static Welririx.Tests.Trees;

namespace Welririx.Tests
{
    public class CategoryBudgetLinkTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own user, budget and
        /// trees.
        /// </summary>
        private readonly UserInfo m_user = NewUser("link-user");
        private readonly int m_budget;
        private readonly int m_root;
        private readonly int m_north;
        private readonly int m_field;
        private readonly int m_office;
        private readonly int m_supplies;
        private readonly int m_paper;
        private readonly Allocation m_source;

        public CategoryBudgetLinkTests()
        {
            m_budget = AddBudget(m_user, out m_root).BudgetDefinitionKey;
            m_north = AddOrganization(m_user, m_budget, m_root, "NORTH").OrganizationHeirarchyKey;
            m_field = AddOrganization(m_user, m_budget, m_north, "FIELD").OrganizationHeirarchyKey;
            // Owner key 1 places OFFICE at the top of the category tree.
            m_office = AddCategory(m_user, m_budget, 1, "OFFICE").CategoryKey;
            m_supplies = AddCategory(m_user, m_budget, m_office, "SUPPLIES").CategoryKey;
            m_paper = AddCategory(m_user, m_budget, m_supplies, "PAPER").CategoryKey;
            // This is the only allocation before any link is made, so allocation counts taken
            // after linking show exactly what linking added.
            m_source = Budgeting.AddAllocation(m_user, m_budget, m_paper, m_north, 250m);
        }

        /// <summary>
        /// Loads the links of m_source under budgetNumber and returns the first one. Tests use it
        /// to get the stored link row with its keys, rather than the object that Links.Link built.
        /// </summary>
        private CategoryBudgetLink SourceLink(int budgetNumber)
        {
            CategoryBudgetLinkCollection links = (CategoryBudgetLinkCollection)App.NewComponent("Welririx.Budgeting.CategoryBudgetLinkCollection", m_user);
            links.Allocation = m_source.AllocationKey;
            links.BudgetNumber = budgetNumber;
            Assert.True(links.Load().IsSuccess);
            return (CategoryBudgetLink)links[0];
        }

        [Fact]
        public void ALinkIsFannedOutToEveryAncestorPairAndAddsTheMissingAllocations()
        {
            int budgetNumber = AddBudgetNumber(Unique("LN-"));
            CategoryBudgetLink link = Links.Link(m_user, m_source, budgetNumber);

            // NORTH and its parent TOP, times PAPER, SUPPLIES and OFFICE: six pairs.
            Assert.Equal(6, Count("catbgtlink", "bgtno = @n AND srcallckey = @s AND bgtdfnkey = @b", "@n", budgetNumber, "@s", m_source.AllocationKey, "@b", m_budget));
            // Six allocations means the source plus five new ones, because the budget started with
            // only the NORTH/PAPER pair.
            Assert.Equal(6, Count("bgtalloc", "bgtdfnkey = @b", "@b", m_budget));
            foreach (int organization in new[] { m_north, m_root })
            {
                foreach (int category in new[] { m_paper, m_supplies, m_office })
                {
                    Assert.Equal(1, Count("catbgtlink l JOIN budgeting.bgtalloc a ON a.allockey = l.allockey", "l.bgtno = @n AND a.orgkey = @o AND a.catkey = @c", "@n", budgetNumber, "@o", organization, "@c", category));
                }
            }
            // FIELD sits below NORTH, and no allocation appears for it, so fanning out goes only
            // upward.
            Assert.Equal(0, Count("bgtalloc", "orgkey = @f", "@f", m_field));

            // The link that was added still stands for its own pair, so deleting it removes all six.
            Assert.True(link.Delete().IsSuccess);
            Assert.Equal(0, Count("catbgtlink", "bgtno = @n", "@n", budgetNumber));
        }

        [Fact]
        public void AncestorsOutsideTheBudgetAreNotLinked()
        {
            int other;
            // A second budget supplies a category owner that belongs to a different budget.
            int otherBudget = AddBudget(m_user, out other).BudgetDefinitionKey;
            int foreignOwner = AddCategory(m_user, otherBudget, 1, "FOREIGN").CategoryKey;
            // STRAY is placed in m_budget under FOREIGN from the other budget, so its only
            // ancestor lies outside m_budget.
            int stray = AddCategory(m_user, m_budget, foreignOwner, "STRAY").CategoryKey;
            Allocation allocation = Budgeting.AddAllocation(m_user, m_budget, stray, m_root, 10m);
            int budgetNumber = AddBudgetNumber(Unique("LN-"));

            Links.Link(m_user, allocation, budgetNumber);
            // Only the link itself is written. The foreign ancestor is skipped, and no allocation
            // is made on it.
            Assert.Equal(1, Count("catbgtlink", "bgtno = @n", "@n", budgetNumber));
            Assert.Equal(0, Count("bgtalloc", "catkey = @c", "@c", foreignOwner));
        }

        [Fact]
        public void DeletingTheSourceLinkRemovesItsFannedOutLinksOnly()
        {
            int paid = AddBudgetNumber(Unique("LN-"));
            int kept = AddBudgetNumber(Unique("LN-"));
            Links.Link(m_user, m_source, paid);
            Links.Link(m_user, m_source, kept);

            // Both budget numbers fan out over the same six pairs. Deleting the source link under
            // paid must leave all six of kept's links in place.
            CategoryBudgetLink source = SourceLink(paid);
            Assert.True(source.DeleteCategoryBudget().IsSuccess);
            Assert.Equal(0, Count("catbgtlink", "bgtno = @n", "@n", paid));
            Assert.Equal(6, Count("catbgtlink", "bgtno = @n", "@n", kept));
        }

        [Fact]
        public void ALinkIsUpdated()
        {
            int first = AddBudgetNumber(Unique("LN-"));
            int second = AddBudgetNumber(Unique("LN-"));
            Links.Link(m_user, m_source, first);

            CategoryBudgetLink source = SourceLink(first);
            // The stored link is moved to another budget number, then read back by its expenditure
            // number key to confirm the new value.
            source.BudgetNumber.BudgetNumberKey = second;
            Assert.True(source.Update().IsSuccess);
            Assert.Equal(second, Scalar("SELECT bgtno FROM budgeting.catbgtlink WHERE expnokey = @e", "@e", source.ExpenditureNumberKey));
        }

        [Fact]
        public void ALinkToAnUnknownBudgetNumberIsRefusedAndNothingIsWritten()
        {
            // The link is built directly and saved with Add instead of AddCategoryBudget, so the
            // budget-number check is exercised on a single row.
            CategoryBudgetLink link = (CategoryBudgetLink)App.NewComponent("Welririx.Budgeting.CategoryBudgetLink", m_user);
            link.Allocation.AllocationKey = m_source.AllocationKey;
            link.SourceAllocation.AllocationKey = m_source.AllocationKey;
            // int.MaxValue serves as a key that no budget number has.
            link.BudgetNumber.BudgetNumberKey = int.MaxValue;
            link.BudgetDefinition.BudgetDefinitionKey = m_budget;
            Result result = link.Add();
            Assert.False(result.IsSuccess);
            Assert.Equal(1, Times(result, 1485004));
            Assert.Equal(0, Count("catbgtlink", "bgtdfnkey = @b", "@b", m_budget));
            // The single allocation counted is the one from the constructor, so the refusal added
            // no allocations either.
            Assert.Equal(1, Count("bgtalloc", "bgtdfnkey = @b", "@b", m_budget));
        }
    }
}
