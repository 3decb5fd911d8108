/*
 * Tests encumbrance journal entries against one budget number made for each test instance. It
 * covers adding, listing by budget number, updating and deleting, refusing bad input, and loading
 * a missing key. NewEncumbrance fills every field the tests rely on. LoadByBudgetNumber reloads
 * the list, so each check sees stored rows rather than objects held in memory.
 */
using System;
using Welririx.Budgeting;
using Welririx.Core;
using Xunit;
using static Welririx.Tests.Database;

namespace Welririx.Tests
{
    public class EncumbranceTests
    {
        private readonly UserInfo m_user = NewUser("enc-user");
        private readonly int m_budgetNumber = AddBudgetNumber(Unique("EN-"));

        private Encumbrance NewEncumbrance(int transactionNumber, decimal amount)
        {
            Encumbrance encumbrance = (Encumbrance)App.NewComponent("Welririx.Budgeting.Encumbrance", m_user);
            encumbrance.BudgetNumber.BudgetNumberKey = m_budgetNumber;
            // Change is stored as "C" in adjtype, as the check after Add shows.
            encumbrance.AdjustmentType = AdjustmentType.Change;
            encumbrance.TransactionNumber = transactionNumber;
            encumbrance.Amount = amount;
            encumbrance.Description = "chairs";
            return encumbrance;
        }

        private EncumbranceCollection LoadByBudgetNumber()
        {
            EncumbranceCollection list = (EncumbranceCollection)App.NewComponent("Welririx.Budgeting.EncumbranceCollection", m_user);
            list.BudgetNumber = m_budgetNumber;
            Assert.True(list.Load().IsSuccess);
            return list;
        }

        [Fact]
        public void EncumbrancesAreAddedListedUpdatedAndDeleted()
        {
            Encumbrance first = NewEncumbrance(101, 250m);
            Encumbrance second = NewEncumbrance(102, 75.5m);
            Assert.True(first.Add().IsSuccess);
            Assert.True(second.Add().IsSuccess);
            // Add sets JournalKey from the new row, and a value above 1 shows that a key was
            // assigned.
            Assert.True(first.JournalKey > 1);
            Assert.Equal("C", Scalar("SELECT adjtype FROM budgeting.ejournal WHERE journalkey = @k", "@k", first.JournalKey));

            EncumbranceCollection list = LoadByBudgetNumber();
            Assert.Equal(2, list.Count);
            // list[1] is expected to be the second entry added, the one with 75.5, so the list
            // comes back in the order the entries were added.
            Assert.Equal(75.5m, ((Encumbrance)list[1]).Amount);

            first.Amount = 300m;
            Assert.True(first.Update().IsSuccess);
            Assert.True(second.Delete().IsSuccess);

            list = LoadByBudgetNumber();
            Assert.Equal(1, list.Count);
            // After the update and the delete, only the first entry remains, with amount 300 and
            // its original type and budget number.
            Encumbrance left = (Encumbrance)list[0];
            Assert.Equal(first.JournalKey, left.JournalKey);
            Assert.Equal(300m, left.Amount);
            Assert.Equal(AdjustmentType.Change, left.AdjustmentType);
            Assert.Equal(m_budgetNumber, left.BudgetNumber.BudgetNumberKey);
        }

        [Fact]
        public void AnEncumbranceWithoutTransactionNumberIsRefused()
        {
            // A transaction number of 0 counts as missing.
            Encumbrance encumbrance = NewEncumbrance(0, 10m);
            Result result = encumbrance.Add();
            Assert.False(result.IsSuccess);
            Assert.Equal(1, Times(result, 1536003));
            // No journal key may exist for this budget number, which shows the refusal wrote
            // nothing.
            Assert.Null(Scalar("SELECT journalkey FROM budgeting.ejournal WHERE bgtno = @b", "@b", m_budgetNumber));
        }

        [Fact]
        public void AnEncumbranceForAnUnknownBudgetNumberIsRefused()
        {
            Encumbrance encumbrance = NewEncumbrance(103, 10m);
            encumbrance.BudgetNumber.BudgetNumberKey = int.MaxValue;
            Result result = encumbrance.Add();
            Assert.False(result.IsSuccess);
            Assert.Equal(1, Times(result, 1536001));
            Assert.Null(Scalar("SELECT journalkey FROM budgeting.ejournal WHERE bgtno = @b", "@b", int.MaxValue));
        }

        [Fact]
        public void AnUpdateChangesOnlyWhatWasSetAndStampsTheUser()
        {
            Encumbrance original = NewEncumbrance(104, 100m);
            Assert.True(original.Add().IsSuccess);

            // This second component, under another user, sets only the key and the amount. The
            // update must leave description, transaction number and addby as stored, and stamp
            // modby with editor and moddttm with the current time.
            Encumbrance edit = (Encumbrance)App.NewComponent("Welririx.Budgeting.Encumbrance", NewUser("editor"));
            edit.JournalKey = original.JournalKey;
            edit.Amount = 150m;
            Assert.True(edit.Update().IsSuccess);

            var row = Rows("SELECT amount, jrnldesc, trnno, addby, modby, moddttm FROM budgeting.ejournal WHERE journalkey = @k", "@k", original.JournalKey).Rows[0];
            Assert.Equal(150m, row["amount"]);
            Assert.Equal("chairs", row["jrnldesc"]);
            Assert.Equal(104, row["trnno"]);
            Assert.Equal("enc-user", row["addby"]);
            Assert.Equal("editor", row["modby"]);
            // A ten-minute window around now tolerates clock differences between the test host and
            // the database.
            Assert.InRange((DateTime)row["moddttm"], DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(5));
        }

        [Fact]
        public void LoadingAMissingKeyFindsNoData()
        {
            Encumbrance encumbrance = (Encumbrance)App.NewComponent("Welririx.Budgeting.Encumbrance", m_user);
            encumbrance.JournalKey = int.MaxValue;
            // A missing key is not an error: LoadByKey succeeds and sets IsNoDataFound.
            Result result = encumbrance.LoadByKey();
            Assert.True(result.IsSuccess);
            Assert.True(result.IsNoDataFound);
        }
    }
}
