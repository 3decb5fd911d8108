/*
 * Tests the category tree of a budget. It covers adding, renaming and deleting categories together
 * with their subtree, building a category's path, and refusing a category with no ID or with an
 * unknown owner. The constructor gives each test a new budget and its top organization key.
 * Outcomes are checked against the budgeting tables with Count and Scalar.
 */
using System;
using Welririx.Budgeting;
using Welririx.Core;
using Xunit;
using static Welririx.Tests.Database;
using static Welririx.Tests.Trees;

namespace Welririx.Tests
{
    public class CategoryTests
    {
        private readonly UserInfo m_user = NewUser("category-user");
        private readonly int m_budget;
        private readonly int m_root;

        public CategoryTests()
        {
            m_budget = AddBudget(m_user, out m_root).BudgetDefinitionKey;
        }

        [Fact]
        public void CategoriesAreAddedUpdatedAndDeletedWithTheirSubtree()
        {
            Category office = AddCategory(m_user, m_budget, 1, "OFFICE");
            Category supplies = AddCategory(m_user, m_budget, office.CategoryKey, "SUPPLIES");
            Category paper = AddCategory(m_user, m_budget, supplies.CategoryKey, "PAPER");
            Category rent = AddCategory(m_user, m_budget, office.CategoryKey, "RENT");
            // The allocation is on PAPER, under SUPPLIES, so deleting SUPPLIES has to reach it.
            int allocation = Budgeting.AddAllocation(m_user, m_budget, paper.CategoryKey, m_root, 80m).AllocationKey;

            supplies.Description = "Consumables";
            Assert.True(supplies.UpdateCategory().IsSuccess);
            Assert.Equal("Consumables", Scalar("SELECT catdesc FROM budgeting.bgtcat WHERE catkey = @c", "@c", supplies.CategoryKey));

            // Deleting SUPPLIES removes PAPER below it, the allocation on PAPER and that
            // allocation's history rows. OFFICE above it and its sibling RENT must remain.
            Assert.True(supplies.DeleteCategory().IsSuccess);
            Assert.Equal(0, Count("bgtcat", "catkey IN (@s, @p)", "@s", supplies.CategoryKey, "@p", paper.CategoryKey));
            Assert.Equal(0, Count("bgtalloc", "allockey = @a", "@a", allocation));
            Assert.Equal(0, Count("bgthist", "allockey = @a", "@a", allocation));
            Assert.Equal(2, Count("bgtcat", "catkey IN (@o, @r)", "@o", office.CategoryKey, "@r", rent.CategoryKey));
        }

        [Fact]
        public void ACategoryPathRunsFromTheTopCategoryToTheCategory()
        {
            Category office = AddCategory(m_user, m_budget, 1, "OFFICE");
            Category supplies = AddCategory(m_user, m_budget, office.CategoryKey, "SUPPLIES");
            Category paper = AddCategory(m_user, m_budget, supplies.CategoryKey, "PAPER");

            // Only the key is set here, and under a different user, so the path has to come from
            // stored rows rather than from fields on the object.
            Category leaf = (Category)App.NewComponent("Welririx.Budgeting.Category", NewUser());
            leaf.CategoryKey = paper.CategoryKey;
            string path;
            Assert.True(leaf.GetCategoryPath(out path).IsSuccess);
            // The path joins category IDs with "->" from the top category down. A top category's
            // path is just its own ID.
            Assert.Equal("OFFICE->SUPPLIES->PAPER", path);

            Assert.True(office.GetCategoryPath(out path).IsSuccess);
            Assert.Equal("OFFICE", path);
        }

        [Fact]
        public void ACategoryWithoutCategoryIdIsRefused()
        {
            // CategoryID is never set. AddCategory must refuse with the error code that Times has
            // to report once, and must write no row.
            Category category = (Category)App.NewComponent("Welririx.Budgeting.Category", m_user);
            category.BudgetDefinition.BudgetDefinitionKey = m_budget;
            category.Description = "nameless";
            Result result = category.AddCategory();
            Assert.False(result.IsSuccess);
            Assert.Equal(1, Times(result, 1483002));
            Assert.Equal(0, Count("bgtcat", "bgtdfnkey = @b", "@b", m_budget));
        }

        [Fact]
        public void ACategoryUnderAnUnknownOwnerIsRefused()
        {
            Category category = (Category)App.NewComponent("Welririx.Budgeting.Category", m_user);
            category.BudgetDefinition.BudgetDefinitionKey = m_budget;
            // int.MaxValue is an owner key that no category has.
            category.OwningCategory.CategoryKey = int.MaxValue;
            category.CategoryID = "LOST";
            // Add is called here rather than AddCategory. The test checks only the error code and
            // that no row was written.
            Result result = category.Add();
            Assert.Equal(1, Times(result, 1483005));
            Assert.Equal(0, Count("bgtcat", "bgtdfnkey = @b", "@b", m_budget));
        }
    }
}
