/*
 * Tests the spending an allocation reports, against journal lines written straight to the
 * database. Each test links the allocation to one budget number, then writes lines inside and
 * outside the budget's 2026 dates and on the linked and an unlinked number. It checks that only
 * lines dated in range and touching the linked number are counted or listed. Everything is set up
 * fresh in the constructor, which xUnit runs for each test, so the two tests share no links or
 * lines.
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
    public class SpendingTests
    {
        private readonly UserInfo m_user = NewUser("spending-user");
        /// <summary>
        /// A 5000 allocation for category TRAVEL under the budget's root organization; the tests
        /// link it and read its spending.
        /// </summary>
        private readonly Allocation m_allocation;
        private readonly int m_linked;
        private readonly int m_other;

        public SpendingTests()
        {
            int root;
            int budget = AddBudget(m_user, out root).BudgetDefinitionKey;
            m_allocation = Budgeting.AddAllocation(m_user, budget, AddCategory(m_user, budget, 1, "TRAVEL").CategoryKey, root, 5000m);
            // The two budget numbers: m_linked is the one the tests link, and m_other is never
            // linked, so its lines must be left out.
            m_linked = AddBudgetNumber(Unique("SP-"));
            m_other = AddBudgetNumber(Unique("SP-"));
        }

        /// <summary>A journal line, written with parameterized SQL as another module would write it.</summary>
        private int AddJournal(DateTime date, decimal amount, int debit, int credit, string origin)
        {
            // The transaction number is always 77, which the detail grid then shows as the string
            // "77"; the new key comes from the sequence through RETURNING.
            return Convert.ToInt32(Scalar("INSERT INTO resources.journal (journalkey, transactiondttm, amount, origin, transactionnumber, debitbudgetnumberkey, creditbudgetnumberkey) VALUES (nextval('resources.zeq_journal'), @d, @a, @o, 77, @debit, @credit) RETURNING journalkey",
                "@d", date, "@a", amount, "@o", origin, "@debit", debit, "@credit", credit));
        }

        [Fact]
        public void SpendingIsTheLinkedDebitsLessTheLinkedCreditsWithinTheBudgetDates()
        {
            decimal spent;
            // Written before the link exists, yet the second check counts it once the link is
            // made.
            AddJournal(new DateTime(2026, 3, 1), 1200m, m_linked, 1, "P");
            Allocation unlinked = (Allocation)App.NewComponent("Welririx.Budgeting.Allocation", m_user);
            unlinked.AllocationKey = m_allocation.AllocationKey;
            // Same key, but no link has been made yet, so the expected spending is zero.
            Assert.True(unlinked.GetExpenditures(out spent).IsSuccess);
            Assert.Equal(0m, spent);

            Links.Link(m_user, m_allocation, m_linked);
            AddJournal(new DateTime(2026, 4, 1), 200m, 1, m_linked, "P");
            // The days just before and just after the 2026 budget dates, so both lines are left
            // out.
            AddJournal(new DateTime(2025, 12, 31), 999m, m_linked, 1, "P");
            AddJournal(new DateTime(2027, 1, 1), 999m, m_linked, 1, "P");
            AddJournal(new DateTime(2026, 5, 1), 999m, m_other, 1, "P");
            Assert.True(m_allocation.GetExpenditures(out spent).IsSuccess);
            // 1200 debit less 200 credit gives 1000; the three 999 lines are out of range or on
            // the unlinked number.
            Assert.Equal(1000m, spent);
        }

        [Fact]
        public void TheSpendingDetailListsEachLinkedLineAsDebitOrCredit()
        {
            Links.Link(m_user, m_allocation, m_linked);
            int debit = AddJournal(new DateTime(2026, 3, 1), 1200m, m_linked, m_other, "P");
            // The linked number is the credit side here, so the grid should label this line
            // Credit.
            int credit = AddJournal(new DateTime(2026, 4, 1), 200m, m_other, m_linked, "");
            AddJournal(new DateTime(2027, 1, 1), 999m, m_linked, 1, "P");
            AddJournal(new DateTime(2026, 5, 1), 999m, m_other, 1, "P");
            int onStart = AddJournal(new DateTime(2026, 1, 1), 30m, m_linked, 1, "P");
            int onEnd = AddJournal(new DateTime(2026, 12, 31), 40m, m_linked, 1, "P");

            DataTable lines;
            Assert.True(m_allocation.GetExpendituresGrid(out lines).IsSuccess);
            // Lines on the budget's first and last day are listed, as the spending counts them.
            Assert.Equal(4, lines.Rows.Count);
            // The assertions expect rows in the order the lines were written, not in date order,
            // so the January line comes third.
            Assert.Equal(onStart, lines.Rows[2][0]);
            Assert.Equal(onEnd, lines.Rows[3][0]);
            string linkedCode = (string)Scalar("SELECT budgetnumber FROM resources.budgetnumber WHERE budgetnumberkey = @k", "@k", m_linked);
            // The columns are key, date, side, amount, origin, transaction number and the linked
            // number's code, even when the other side is m_other.
            Assert.Equal(new object[] { debit, new DateTime(2026, 3, 1), "Debit", 1200m, "P", "77", linkedCode }, lines.Rows[0].ItemArray);
            Assert.Equal(new object[] { credit, new DateTime(2026, 4, 1), "Credit", 200m, "", "77", linkedCode }, lines.Rows[1].ItemArray);
        }
    }
}
