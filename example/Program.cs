/*
 * Runs one end-to-end walk-through of the budgeting components against the database named by the
 * WELRIRIX_CONNECTION environment variable, printing each call's Result without checking it. Main
 * calls the steps in a fixed order because they share static state: the budget, the SALES
 * organization, the PAPER category and the SALES/PAPER allocation are set by earlier steps and
 * used by later ones. Budget numbers, employees and journal lines come from direct parameterized
 * SQL, while everything in the budgeting schema goes through the components. The last step
 * switches Plan to the copied budget, so TopOrganization then walks the copy.
 */
using System;
using System.Data;
using Welririx.Budgeting;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Example
{
    /// <summary>The library's example: what a caller does with the components, against the
    /// database that WELRIRIX_CONNECTION names.</summary>
    public static class Program
    {
        /// <summary>
        /// Creates every component; each is created with User, so all reads and writes use that
        /// user's connection.
        /// </summary>
        private static readonly ServerApplication App = new ServerApplication();
        private static UserInfo User;
        /// <summary>
        /// Set by BuildOrganizationTree and read by every later step for its BudgetDefinitionKey;
        /// CopyBudget replaces it with the copy.
        /// </summary>
        private static Budget Plan;
        /// <summary>
        /// Set by BuildOrganizationTree; AllocateAndTrackChanges and GrantAccess use its key.
        /// </summary>
        private static BudgetOrganization Sales;
        /// <summary>
        /// Set by BuildCategoryTree; every allocation in the run is made in this category.
        /// </summary>
        private static Category Paper;
        /// <summary>
        /// Set by AllocateAndTrackChanges; the link and spending steps use its key.
        /// </summary>
        private static Allocation SalesPaper;

        public static void Main()
        {
            // The connection string is read from the environment and handed to UserInfo together
            // with the user name.
            User = new UserInfo("example", Environment.GetEnvironmentVariable("WELRIRIX_CONNECTION"));
            // The encumbrance step uses only a budget number, so it does not depend on the steps
            // after it.
            RecordEncumbrances();
            BuildOrganizationTree();
            BuildCategoryTree();
            AllocateAndTrackChanges();
            LinkBudgetNumber();
            GrantAccess();
            ReportSpending();
            CopyBudget();
        }

        /// <summary>Encumbrances against a budget number: two added, listed, one updated, one
        /// deleted, and one without a transaction number refused.</summary>
        private static void RecordEncumbrances()
        {
            // Ticks modulo one million give a six-digit suffix such as 4100-123456, so a rerun
            // against the same database uses a new code.
            int budgetNumber = AddBudgetNumber("4100-" + DateTime.Now.Ticks % 1000000);
            Encumbrance chairs = NewEncumbrance(budgetNumber, 5001, 250m, "Office chairs");
            Print("Add encumbrance 5001", chairs.Add());
            Encumbrance desks = NewEncumbrance(budgetNumber, 5002, 900m, "Desks");
            Print("Add encumbrance 5002", desks.Add());

            // Listed before and after the update and delete so the output shows both changes.
            ListEncumbrances(budgetNumber);
            // Only the amount changes; Update writes it for the encumbrance already added.
            chairs.Amount = 275m;
            Print("Update encumbrance 5001 to 275", chairs.Update());
            Print("Delete encumbrance 5002", desks.Delete());
            ListEncumbrances(budgetNumber);

            // A transaction number of 0 is how this call leaves the number out.
            Print("Add an encumbrance without a transaction number", NewEncumbrance(budgetNumber, 0, 10m, "Lamps").Add());
        }

        private static Encumbrance NewEncumbrance(int budgetNumber, int transactionNumber, decimal amount, string description)
        {
            Encumbrance encumbrance = (Encumbrance)App.NewComponent("Welririx.Budgeting.Encumbrance", User);
            // The budget number is set through the key of the encumbrance's BudgetNumber
            // component, not as a bare field.
            encumbrance.BudgetNumber.BudgetNumberKey = budgetNumber;
            // Every encumbrance in the run is recorded as a Change adjustment.
            encumbrance.AdjustmentType = AdjustmentType.Change;
            encumbrance.TransactionNumber = transactionNumber;
            encumbrance.Amount = amount;
            encumbrance.Description = description;
            return encumbrance;
        }

        private static void ListEncumbrances(int budgetNumber)
        {
            // A fresh collection on each call, so the second listing reads the rows again instead
            // of reusing the first load.
            EncumbranceCollection encumbrances = (EncumbranceCollection)App.NewComponent("Welririx.Budgeting.EncumbranceCollection", User);
            // The budget number is the filter Load uses, so only encumbrances of that number are
            // fetched.
            encumbrances.BudgetNumber = budgetNumber;
            Print("Load the encumbrances of budget number " + budgetNumber, encumbrances.Load());
            // Load has already run, so this enumeration does not select again.
            foreach (Encumbrance encumbrance in encumbrances)
            {
                Console.WriteLine("  encumbrance {0}: transaction {1}, {2} {3}", encumbrance.JournalKey, encumbrance.TransactionNumber, encumbrance.Amount, encumbrance.Description);
            }
        }

        /// <summary>A budget number, written with parameterized SQL as the Resources module would write it.</summary>
        private static int AddBudgetNumber(string code)
        {
            DBParameterCollection parameters = new DBParameterCollection();
            parameters.Add(new DBParameter("@code", code));
            DataSet ds = null;
            // The insert takes the key from the sequence and returns it with RETURNING, so the new
            // key comes back in the result set.
            Print("Add budget number " + code, DataServices.ExecSQL(User.UsersDefaultProvider, "INSERT INTO resources.budgetnumber (budgetnumberkey, budgetnumber) VALUES (nextval('resources.zeq_budgetnumber'), @code) RETURNING budgetnumberkey", parameters, ref ds));
            // The returned key is read from the first table's first row and first column of the
            // filled data set.
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        /// <summary>A budget with its top organization, two organizations under it, one renamed
        /// and the other deleted with all that hangs under it.</summary>
        private static void BuildOrganizationTree()
        {
            // Plan is assigned here, before any later step reads its BudgetDefinitionKey.
            Plan = (Budget)App.NewComponent("Welririx.Budgeting.Budget", User);
            // A six-digit tick suffix keeps the budget ID new on each run.
            Plan.BudgetID = "PLAN-" + DateTime.Now.Ticks % 1000000;
            Plan.Description = "Operating plan";
            Plan.EndingDate = DateTime.Today.AddYears(1);
            // AddBudget writes the budget and names its top organization in one call.
            Print("Add budget " + Plan.BudgetID + " with its top organization", Plan.AddBudget("HEAD-OFFICE"));
            // Looked up after the add, since AddBudget takes only the top organization's ID.
            BudgetOrganization top = TopOrganization();

            // SALES is kept in a static field because the allocation and access steps work on it.
            Sales = AddOrganization(top.OrganizationHeirarchyKey, "SALES");
            BudgetOrganization marketing = AddOrganization(top.OrganizationHeirarchyKey, "MARKETING");
            // EVENTS sits under MARKETING, so deleting MARKETING has a child to take with it.
            AddOrganization(marketing.OrganizationHeirarchyKey, "EVENTS");
            // Only the description changes; the OrganizationID SALES stays.
            Sales.Organization = "Sales and service";
            Print("Rename SALES", Sales.Update());
            Print("Delete MARKETING with EVENTS under it", marketing.Delete());
            // Looked up again so the printed tree starts from the plan's current top organization.
            PrintTree(TopOrganization(), "  ");
        }

        /// <summary>
        /// The top organization is the one whose parent is the null record with key 1; null is
        /// returned when no organization of Plan has that parent.
        /// </summary>
        private static BudgetOrganization TopOrganization()
        {
            foreach (BudgetOrganization organization in Plan.BudgetOrganizations)
            {
                if (organization.ParentOrganization.OrganizationHeirarchyKey == 1)
                {
                    return organization;
                }
            }
            return null;
        }

        private static BudgetOrganization AddOrganization(int parentKey, string id)
        {
            BudgetOrganization organization = (BudgetOrganization)App.NewComponent("Welririx.Budgeting.BudgetOrganization", User);
            organization.BudgetDefinition.BudgetDefinitionKey = Plan.BudgetDefinitionKey;
            organization.ParentOrganization.OrganizationHeirarchyKey = parentKey;
            organization.OrganizationID = id;
            Print("Add organization " + id, organization.Add());
            return organization;
        }

        /// <summary>
        /// Depth-first, adding two spaces per level: HEAD-OFFICE prints at two spaces and SALES
        /// under it at four.
        /// </summary>
        private static void PrintTree(BudgetOrganization organization, string indent)
        {
            Console.WriteLine("{0}{1} {2}", indent, organization.OrganizationID, organization.Organization);
            foreach (BudgetOrganization child in organization.BudgetOrganizations)
            {
                PrintTree(child, indent + "  ");
            }
        }

        /// <summary>A three-level category tree, the leaf's path, and one branch deleted.</summary>
        private static void BuildCategoryTree()
        {
            // An owning key of 1 is the null record, so OFFICE is a top-level category.
            Category office = AddCategory(1, "OFFICE");
            // Each child takes the CategoryKey its parent got from Add, so the parent must be
            // added first.
            Category supplies = AddCategory(office.CategoryKey, "SUPPLIES");
            // PAPER is kept because every allocation later in the run is made in it.
            Paper = AddCategory(supplies.CategoryKey, "PAPER");
            Category furniture = AddCategory(office.CategoryKey, "FURNITURE");
            AddCategory(furniture.CategoryKey, "DESKS");
            string path;
            // The path comes back through the out parameter and is printed only after the Result.
            Print("Path of PAPER", Paper.GetCategoryPath(out path));
            Console.WriteLine("  " + path);
            // FURNITURE goes with DESKS under it; the PAPER branch stays for the allocations.
            Print("Delete FURNITURE with DESKS under it", furniture.Delete());
        }

        private static Category AddCategory(int owningKey, string id)
        {
            Category category = (Category)App.NewComponent("Welririx.Budgeting.Category", User);
            category.BudgetDefinition.BudgetDefinitionKey = Plan.BudgetDefinitionKey;
            category.OwningCategory.CategoryKey = owningKey;
            category.CategoryID = id;
            Print("Add category " + id, category.Add());
            return category;
        }

        /// <summary>An allocation set, raised and lowered, with its history, its last amount, and
        /// the sum handed down to the child organizations of the top organization.</summary>
        private static void AllocateAndTrackChanges()
        {
            // The top allocation is kept only to ask for the sum handed down to its child
            // organizations.
            Allocation top = AddAllocation(TopOrganization().OrganizationHeirarchyKey, 1000m);
            SalesPaper = AddAllocation(Sales.OrganizationHeirarchyKey, 400m);
            SalesPaper.AllocationAmount = 450m;
            // A new change time and reason are set before each Update so each change is recorded
            // with its own.
            SalesPaper.ChangedDateTime = DateTime.Now;
            SalesPaper.ReasonForChange = "raised";
            // With a history row per real change, raising 400 to 450 records a change of 50 and
            // lowering to 420 records -30.
            Print("Raise the SALES allocation to 450", SalesPaper.Update());
            SalesPaper.AllocationAmount = 420m;
            SalesPaper.ChangedDateTime = DateTime.Now;
            SalesPaper.ReasonForChange = "lowered";
            Print("Lower the SALES allocation to 420", SalesPaper.Update());
            // After the two updates the history reads 400, 450 and 420, with changes of 400, 50
            // and -30.
            foreach (AllocationHistory history in SalesPaper.AllocationHistories)
            {
                Console.WriteLine("  history: {0} (change {1}) {2}", history.AllocationAmount, history.ChangedAmount, history.ReasonForChange);
            }
            decimal amount;
            // The last amount comes from the history, so 420 is expected.
            Print("Last amount of the SALES allocation", SalesPaper.GetLastAllocationAmount(out amount));
            Console.WriteLine("  " + amount);
            // SALES is the only direct child left under the top organization, since MARKETING was
            // deleted, so the sum is SALES's 420 in PAPER.
            Print("Allocations handed down from the top organization", top.GetChildAllocations(out amount));
            Console.WriteLine("  " + amount);
        }

        private static Allocation AddAllocation(int organizationKey, decimal amount)
        {
            Allocation allocation = (Allocation)App.NewComponent("Welririx.Budgeting.Allocation", User);
            // An allocation is tied to one budget, one category and one organization; all three
            // keys are set before Add.
            allocation.BudgetDefinition.BudgetDefinitionKey = Plan.BudgetDefinitionKey;
            allocation.BudgetCategory.CategoryKey = Paper.CategoryKey;
            allocation.OrganizationHeirarchy.OrganizationHeirarchyKey = organizationKey;
            allocation.AllocationAmount = amount;
            // The change time and reason go into the history row written for the new amount.
            allocation.ChangedDateTime = DateTime.Now;
            allocation.ReasonForChange = "set";
            Print("Allocate " + amount + " of PAPER to " + allocation.OrganizationHeirarchy.OrganizationID, allocation.Add());
            return allocation;
        }

        /// <summary>A budget number linked to the leaf allocation, fanned out over both trees,
        /// listed, then unlinked.</summary>
        private static void LinkBudgetNumber()
        {
            int budgetNumber = AddBudgetNumber("6200-" + DateTime.Now.Ticks % 1000000);
            // The link is made before listing so the collection has rows to show.
            LinkToSalesPaper(budgetNumber);

            CategoryBudgetLinkCollection links = ListLinks(budgetNumber);
            foreach (CategoryBudgetLink each in links)
            {
                // Only the row whose allocation is SALES/PAPER itself is deleted; the enumerator
                // walks a copy, so deleting inside the loop is allowed.
                if (each.Allocation.AllocationKey == SalesPaper.AllocationKey)
                {
                    Print("Unlink the budget number", each.Delete());
                }
            }
            // A second, fresh collection shows what is left after the unlink.
            ListLinks(budgetNumber);
        }

        /// <summary>Links a budget number to PAPER in SALES, which fans it out over both trees.</summary>
        private static void LinkToSalesPaper(int budgetNumber)
        {
            CategoryBudgetLink link = (CategoryBudgetLink)App.NewComponent("Welririx.Budgeting.CategoryBudgetLink", User);
            // Allocation and SourceAllocation both name SALES/PAPER, marking this link as the one
            // the fanned-out rows come from.
            link.Allocation.AllocationKey = SalesPaper.AllocationKey;
            link.SourceAllocation.AllocationKey = SalesPaper.AllocationKey;
            link.BudgetNumber.BudgetNumberKey = budgetNumber;
            link.BudgetDefinition.BudgetDefinitionKey = Plan.BudgetDefinitionKey;
            Print("Link the budget number to PAPER in SALES", link.Add());
        }

        private static CategoryBudgetLinkCollection ListLinks(int budgetNumber)
        {
            CategoryBudgetLinkCollection links = (CategoryBudgetLinkCollection)App.NewComponent("Welririx.Budgeting.CategoryBudgetLinkCollection", User);
            // Both filters are set, so only links from SALES/PAPER for this budget number are
            // loaded.
            links.SourceAllocation = SalesPaper.AllocationKey;
            links.BudgetNumber = budgetNumber;
            Print("Load the links of the budget number", links.Load());
            foreach (CategoryBudgetLink each in links)
            {
                Console.WriteLine("  {0} / {1}: {2}", each.Allocation.OrganizationHeirarchy.OrganizationID, each.Allocation.BudgetCategory.CategoryID, each.BudgetNumber.Code);
            }
            // Returned after the listing, so the caller enumerates the same loaded items and
            // nothing is fetched again.
            return links;
        }

        /// <summary>Two employees granted access to SALES at two levels, one changed, the rows
        /// listed by level, and one revoked.</summary>
        private static void GrantAccess()
        {
            // A second access level; the code names no member for it.
            BudgetingAccess update = (BudgetingAccess)'U';
            OrganizationAuthorization viewer = Grant(AddEmployee("V"), BudgetingAccess.View);
            // The second employee is granted View like the first and then moved to U, so U is
            // reached through Update rather than Add.
            OrganizationAuthorization editor = Grant(AddEmployee("E"), BudgetingAccess.View);
            editor.Access = update;
            Print("Change the second employee's access to U", editor.Update());
            // Each listing filters by this plan and one level, so rows of other budgets do not
            // appear.
            ListAccess("V");
            ListAccess("U");
            Print("Revoke the first employee's access", viewer.Delete());
            // Listed again after the revoke to show the V rows that remain.
            ListAccess("V");
        }

        private static OrganizationAuthorization Grant(string employee, BudgetingAccess access)
        {
            OrganizationAuthorization authorization = (OrganizationAuthorization)App.NewComponent("Welririx.Budgeting.OrganizationAuthorization", User);
            authorization.BudgetDefinition.BudgetDefinitionKey = Plan.BudgetDefinitionKey;
            authorization.OrganizationHeirarchy.OrganizationHeirarchyKey = Sales.OrganizationHeirarchyKey;
            authorization.Employee.EmployeeID = employee;
            authorization.Access = access;
            // Casting the access value to char prints its letter, for instance V.
            Print("Grant " + employee + " access " + (char)access + " to SALES", authorization.Add());
            return authorization;
        }

        private static void ListAccess(string access)
        {
            OrganizationAuthorizationCollection rows = (OrganizationAuthorizationCollection)App.NewComponent("Welririx.Budgeting.OrganizationAuthorizationCollection", User);
            rows.BudgetDefinition = Plan.BudgetDefinitionKey;
            // The level is filtered as a string letter, matching the char behind BudgetingAccess.
            rows.Access = access;
            Print("Load the access rows of level " + access, rows.Load());
            foreach (OrganizationAuthorization row in rows)
            {
                Console.WriteLine("  {0} on {1}", row.Employee.EmployeeID, row.OrganizationHeirarchy.OrganizationID);
            }
        }

        /// <summary>An employee, written with parameterized SQL as the Resources module would write it.</summary>
        private static string AddEmployee(string prefix)
        {
            // The prefix and an eight-digit tick suffix give IDs such as V12345678 that differ
            // from run to run.
            string id = prefix + DateTime.Now.Ticks % 100000000;
            DBParameterCollection parameters = new DBParameterCollection();
            parameters.Add(new DBParameter("@id", id));
            DataSet ds = null;
            // The insert returns no rows; only the Result is printed.
            Print("Add employee " + id, DataServices.ExecSQL(User.UsersDefaultProvider, "INSERT INTO resources.employee (empid) VALUES (@id)", parameters, ref ds));
            return id;
        }

        /// <summary>Journal lines on a budget number linked to the SALES allocation, then the
        /// spending to date and its lines.</summary>
        private static void ReportSpending()
        {
            int budgetNumber = AddBudgetNumber("6300-" + DateTime.Now.Ticks % 1000000);
            // The new number is linked to SALES/PAPER so journal lines on it count as spending
            // there.
            LinkToSalesPaper(budgetNumber);
            // The first line debits the new number and the second credits it, each with budget
            // number key 1 on the other side.
            AddJournal(DateTime.Today.AddDays(1), 300m, budgetNumber, 1, 9001);
            AddJournal(DateTime.Today.AddDays(2), 50m, 1, budgetNumber, 9002);

            // A new component with only the allocation key set, rather than SalesPaper itself, is
            // used for both spending calls.
            Allocation allocation = (Allocation)App.NewComponent("Welririx.Budgeting.Allocation", User);
            allocation.AllocationKey = SalesPaper.AllocationKey;
            decimal spent;
            Print("Spending against PAPER in SALES", allocation.GetExpenditures(out spent));
            Console.WriteLine("  " + spent);
            DataTable lines;
            Print("Spending lines", allocation.GetExpendituresGrid(out lines));
            foreach (DataRow line in lines.Rows)
            {
                // The grid's first seven columns fill the placeholders in order, so a row with
                // fewer columns throws a FormatException here.
                Console.WriteLine("  journal {0} {1:d} {2} {3} origin '{4}' transaction {5} budget number {6}", line.ItemArray);
            }
        }

        /// <summary>A journal line, written with parameterized SQL as the Resources module would write it.</summary>
        private static void AddJournal(DateTime date, decimal amount, int debit, int credit, int transactionNumber)
        {
            DBParameterCollection parameters = new DBParameterCollection();
            parameters.Add(new DBParameter("@date", date));
            parameters.Add(new DBParameter("@amount", amount));
            parameters.Add(new DBParameter("@debit", debit));
            parameters.Add(new DBParameter("@credit", credit));
            parameters.Add(new DBParameter("@number", transactionNumber));
            DataSet ds = null;
            // The origin is written as the literal 'M', and the key comes from the journal
            // sequence.
            Print("Add journal line " + transactionNumber, DataServices.ExecSQL(User.UsersDefaultProvider, "INSERT INTO resources.journal (journalkey, transactiondttm, amount, origin, transactionnumber, debitbudgetnumberkey, creditbudgetnumberkey) VALUES (nextval('resources.zeq_journal'), @date, @amount, 'M', @number, @debit, @credit)", parameters, ref ds));
        }

        /// <summary>The budget built above copied with its allocations, budget numbers and
        /// employee access, and the copy's trees and allocations printed.</summary>
        private static void CopyBudget()
        {
            Budget copy = (Budget)App.NewComponent("Welririx.Budgeting.Budget", User);
            // The copy's ID is the source ID with "-2" added.
            copy.BudgetID = Plan.BudgetID + "-2";
            copy.Description = "Operating plan, next year";
            // Both dates are moved one year ahead of the source budget's.
            copy.StartDate = Plan.StartDate.AddYears(1);
            copy.EndingDate = Plan.EndingDate.AddYears(1);
            // The second argument lists, comma-separated, what is copied besides the trees, and
            // the third is the source budget's key.
            Print("Copy " + Plan.BudgetID + " to " + copy.BudgetID, copy.AddDuplicateBudget("NEW-HEAD-OFFICE", "Allocations,BudgetNumbers,EmployeeAccess", Plan.BudgetDefinitionKey));
            // From here on TopOrganization reads the copy's organizations.
            Plan = copy;
            PrintTree(TopOrganization(), "  ");
            foreach (Category category in copy.Categories)
            {
                string path;
                // The Result is ignored here; only the path is printed.
                category.GetCategoryPath(out path);
                Console.WriteLine("  category " + path);
            }
            foreach (Allocation allocation in copy.Allocations)
            {
                Console.WriteLine("  allocation {0} / {1}: {2}", allocation.OrganizationHeirarchy.OrganizationID, allocation.BudgetCategory.CategoryID, allocation.AllocationAmount);
            }
        }

        /// <summary>
        /// Writes the step and the Result as it prints, with no check, so a failed call shows up
        /// only in the output.
        /// </summary>
        private static void Print(string step, Result result)
        {
            Console.WriteLine(step + ": " + result);
        }
    }
}
