using System;
using System.Resources;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using Welririx.Core.Data;
using Welririx.Core;
namespace Welririx.Budgeting
{
	/// <summary>
	/// A budget allocation for a category within an organization's budget.
	/// </summary>
	[Serializable]
	public class Allocation : AllocationBase , IAllocation
	{
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public Allocation() 
		{
		}

		/// <summary>
		/// Special constructor for deserialization purposes.
		/// </summary>
		/// <param name="info">The serialization information</param>
		/// <param name="context">The streaming context</param>
		public Allocation(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
		#endregion
		#region IAllocation Members
		/// <summary>
		/// This allows additions to be made to the allocation table.
		/// </summary>
		/// <returns>This returns a success variable if everything works fine. If things go awry, then it will
		/// return an error message.</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddAllocation()
		{	
			return Add();
		}
		/// <summary>
		/// This allows updates of existing allocations to be made to the allocation table.
		/// </summary>
		/// <returns> Returns a success variable if no errors have been found, otherwise
		/// an error message will be returned.</returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateAllocation()
		{
			return Update();
		}
		/// <summary>
		/// Get the last/latest allocated amount.
		/// </summary>
		/// <param name="dLastAmount">The output variable for the amount</param>
		/// <returns> Returns a success variable if no errors have been found, otherwise an error message will be returned.</returns>
		public Result GetLastAllocationAmount(out decimal dLastAmount)
		{	
			Result result = Result.Success;
			dLastAmount = Welririx.Core.Business.NullDefault.DecimalDefault;
			IAllocationHistoryCollection wAllocations = (IAllocationHistoryCollection) ServerApplication.NewComponent("Welririx.Budgeting.AllocationHistoryCollection",null,UserInfo); // Refer to interface to which class is derived from for parameters passed.
			if(wAllocations != null)
			{
				wAllocations.Allocation = AllocationKey;
				// The second ordering breaks ties between histories saved with the same
				// ChangedDateTime, so the row with the higher key counts as the latest.
				wAllocations.SetOrderBy("ChangedDateTime",OrderByDirection.Descending);
				wAllocations.SetOrderBy("BudgetAllocationKey",OrderByDirection.Descending);
				result += wAllocations.Load();
				if(result.IsSuccess && !result.IsNoDataFound)
				{
					// Index 0 is the newest history after the descending sort; with no data found
					// the amount stays at the default.
					dLastAmount = ((AllocationHistory) wAllocations[0]).AllocationAmount;
				}
			}
			return result;
		}

		/// <summary>
		/// Get the budget expenditures to date for this allocation.
		/// </summary>
		/// <param name="ExpendAmount">The output variable for the amount</param>
		/// <returns> Returns a success variable if no errors have been found, otherwise an error message will be returned.</returns>
		public Result GetExpenditures(out decimal ExpendAmount)
		{	
			Result result = Result.Success;
			ExpendAmount = Welririx.Core.Business.NullDefault.DecimalDefault;
			// Keys of 1 or less skip the queries, and the amount stays at the default.
			if (AllocationKey > 1)
			{
				decimal DebitAmount = Welririx.Core.Business.NullDefault.DecimalDefault;
				decimal CreditAmount = Welririx.Core.Business.NullDefault.DecimalDefault;
				// With no category budget links, both sums stay at the default, so the spending is
				// zero.
				if (CategoryBudgets.Count > 0)
				{
					string strQuery2 = "SELECT SUM(JOURNAL.AMOUNT)";
					strQuery2 += " FROM RESOURCES.JOURNAL JOURNAL, BUDGETING.CATBGTLINK CATBGTLINK";
					strQuery2 += " WHERE JOURNAL.TRANSACTIONDTTM >= @StartDate ";
					strQuery2 += " AND JOURNAL.TRANSACTIONDTTM <= @EndDate ";
					strQuery2 += " AND JOURNAL.DEBITBUDGETNUMBERKEY = CATBGTLINK.BGTNO";
					strQuery2 += " AND CATBGTLINK.ALLOCKEY = @AllocationKey";
					DBParameterCollection parameters2 = new DBParameterCollection();
					parameters2.Add(new DBParameter("@StartDate", BudgetDefinition.StartDate));
					parameters2.Add(new DBParameter("@EndDate", BudgetDefinition.EndingDate));
					parameters2.Add(new DBParameter("@AllocationKey", AllocationKey));
					DataSet ds2 = null;
					result += DataServices.ExecSQL(UserInfo.UsersDefaultProvider, strQuery2, parameters2, ref ds2);
					// SUM returns one row even when no journal lines match. That value is
					// converted through Converter.CastToDouble before the cast to decimal.
					DebitAmount = (decimal) Converter.CastToDouble(ds2.Tables[0].Rows[0][0]);

					string strQuery1 = "SELECT SUM(JOURNAL.AMOUNT)";
					strQuery1 += " FROM RESOURCES.JOURNAL JOURNAL, BUDGETING.CATBGTLINK CATBGTLINK";
					strQuery1 += " WHERE JOURNAL.TRANSACTIONDTTM >= @StartDate ";
					strQuery1 += " AND JOURNAL.TRANSACTIONDTTM <= @EndDate ";
					strQuery1 += " AND JOURNAL.CREDITBUDGETNUMBERKEY = CATBGTLINK.BGTNO";
					strQuery1 += " AND CATBGTLINK.ALLOCKEY = @AllocationKey";
					DBParameterCollection parameters1 = new DBParameterCollection();
					parameters1.Add(new DBParameter("@StartDate", BudgetDefinition.StartDate));
					parameters1.Add(new DBParameter("@EndDate", BudgetDefinition.EndingDate));
					parameters1.Add(new DBParameter("@AllocationKey", AllocationKey));
					DataSet ds1 = null;
					result += DataServices.ExecSQL(UserInfo.UsersDefaultProvider, strQuery1, parameters1, ref ds1);
					CreditAmount = (decimal) Converter.CastToDouble(ds1.Tables[0].Rows[0][0]);
				}
				// Spending is debits minus credits on the linked budget numbers. For example,
				// debits of 1200 and credits of 200 give 1000.
				ExpendAmount = DebitAmount - CreditAmount;
			}
			return result;
		}
				
		/// <summary>
		/// Get child allocations for the budget that corresponds to this allocation.
		/// </summary>
		/// <param name="ChildAmount">The output variable for the amount</param>
		/// <returns> Returns a success variable if no errors have been found, otherwise an error message will be returned.</returns>
		public Result GetChildAllocations(out decimal ChildAmount)
		{	
			Result result = Result.Success;
			ChildAmount = Welririx.Core.Business.NullDefault.DecimalDefault;
			if (AllocationKey > 1)
			{
				string strQuery1 = "SELECT SUM(BGTALLOC.ALLOCAMT)";
				strQuery1 += " FROM BUDGETING.BGTALLOC BGTALLOC, BUDGETING.BGTORG BGTORG";
				strQuery1 += " WHERE BGTALLOC.CATKEY = @CategoryKey";
				strQuery1 += " AND BGTALLOC.ORGKEY = BGTORG.ORGKEY";
				// Sums allocations in the same category for organisations whose parent is this
				// allocation's organisation. Only direct children are counted, not deeper levels.
				strQuery1 += " AND BGTORG.PARENTKEY = @ParentKey";
				DBParameterCollection parameters1 = new DBParameterCollection();
				parameters1.Add(new DBParameter("@CategoryKey", BudgetCategory.CategoryKey));
				parameters1.Add(new DBParameter("@ParentKey", OrganizationHeirarchy.OrganizationHeirarchyKey));
				DataSet ds1 = null;
				result += DataServices.ExecSQL(UserInfo.UsersDefaultProvider, strQuery1, parameters1, ref ds1);
				ChildAmount = (decimal) Converter.CastToDouble(ds1.Tables[0].Rows[0][0]);			
			}
			return result;
		}

		/// <summary>
		/// Get a subset of colums from the journal data based on key, we don't need much more data
		/// since there is the ability to popup the full info.
		/// </summary>
		/// <param name="dt">The output table of journal lines</param>
		/// <returns> Returns a success variable if no errors have been found, otherwise an error message will be returned.</returns>
		public Result GetExpendituresGrid(out DataTable dt)
		{	
			Result result = Result.Success;
			ArrayList  budgetnumbers = new ArrayList();
// create table to store the requested info
			dt = new DataTable();
			// Column names are keys the grid expects; the trailing comments give the journal field
			// behind each one.
			dt.Columns.Add("gcKey", typeof(int)); //JOURNALKEY
			dt.Columns.Add("gcDate", typeof(DateTime)); //TRANSACTIONDATE
			dt.Columns.Add("gcType", typeof(System.String)); //DEBIT OR CREDIT
			dt.Columns.Add("gcAmount", typeof(decimal)); //AMOUNT
			dt.Columns.Add("gcOrigin", typeof(System.String)); //ORIGIN
			dt.Columns.Add("gcTransNum", typeof(System.String)); //TRANSACTIONNUMBER
			dt.Columns.Add("gcBgtNum", typeof(System.String)); //BUDGETNUMBER
// load the budget numbers associated with this allocation, we need this to search transaction journal lines to see if they are debit or credit
			foreach(ICategoryBudgetLink wCategoryBudget in CategoryBudgets)
			{
				budgetnumbers.Add(wCategoryBudget.BudgetNumber.BudgetNumberKey);

			}
			// With no linked budget numbers, no search runs and the table is returned with columns
			// but no rows.
			if(budgetnumbers.Count > 0)
			{
// journalcollection
				Resources.IJournalCollection journals = (Resources.IJournalCollection) ServerApplication.NewComponent("Welririx.Resources.JournalCollection",UserInfo);

				if(journals != null)
				{	
					// This instance is used only to turn each line's origin into a description.
					Resources.IJournal journal = ServerApplication.NewComponent<Resources.IJournal>();         
// journal search operatives
					DBOperativeCollection dbos1 = new DBOperativeCollection();
					DBOperativeCollection dbos2 = new DBOperativeCollection();
					// Journal between the dates of the budget
					dbos1.Add(new IDOperativeByCommonID("Resources" , "Journal.TransactionDateTime" , ComparisonOperator.GreaterOrEqual , BudgetDefinition.StartDate));
					dbos1.Add(new IDOperativeByCommonID("Resources" , "Journal.TransactionDateTime" , ComparisonOperator.LesserOrEqual , BudgetDefinition.EndingDate));
					// Journal is a debit or a credit to this budget number
					dbos2.Add(new IDOperativeByCommonID("Resources" , "Journal.CreditBudgetNumber" , ComparisonOperator.OneOf , budgetnumbers));
					dbos2.Add(new IDOperativeByCommonID("Resources" , "Journal.DebitBudgetNumber" , ComparisonOperator.OneOf , budgetnumbers));
					// The two budget-number tests are nested and joined with Or, then joined to
					// the date range with And. A line matches when it falls in the date range and
					// either side uses one of this allocation's budget numbers.
					dbos1.Add(new IDOpNestCollection(dbos2, Concatinator.Or, Concatinator.And));
		
					result = journals.Load(dbos1);
					if(result.IsSuccess)
					{
						string wBgtNo = "";
						string wJrnlType = "";
						foreach(Resources.IJournal j in journals)
						{
							// When the credit side has a code and is one of this allocation's
							// budget numbers, the line is listed as a credit. Otherwise it is
							// listed under its debit budget number as a debit.
							if(j.CreditBudgetNumber.Code.Trim().Length > 0)
							{
								if(budgetnumbers.Contains(j.CreditBudgetNumber.BudgetNumberKey))
								{
									wBgtNo = j.CreditBudgetNumber.Code;
									wJrnlType = "Credit";
								}
								else
								{
									wBgtNo = j.DebitBudgetNumber.Code;
									wJrnlType = "Debit";
								}
							}
							else
							{
								// With no credit code, the debit side is checked first, and the
								// credit side is the fallback.
								if(budgetnumbers.Contains(j.DebitBudgetNumber.BudgetNumberKey))
								{
									wBgtNo = j.DebitBudgetNumber.Code;
									wJrnlType = "Debit";
								}
								else
								{
									wBgtNo = j.CreditBudgetNumber.Code;
									wJrnlType = "Credit";
								}
							}
							dt.Rows.Add(new object[]{j.JournalKey,j.TransactionDateTime,
													 wJrnlType,j.Amount,
													 journal.GetOriginDescription(j.Origin),
													 j.TransactionNumber.ToString(),
													 wBgtNo});
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// This allows removal of records from the allocation table.
		/// </summary>
		/// <returns> Returns a success variable if no errors have been found, otherwise
		/// an error message will be returned.</returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteAllocation()
		{
			return Delete();
		}
		/// <summary>
		/// Deletes all allocation histories that are associated with this allocation. This is used by delete.
		/// </summary>
		/// <returns> Returns a success variable if no errors have been found, otherwise
		/// an error message will be returned.</returns>
		private Result DeleteAllocHistories()
		{
			Result result = Result.Success;
			// Stops at the first failed delete. The caller then rolls back the rows already
			// deleted.
			foreach(IAllocationHistory wAllocHistory in AllocationHistories)
			{
				result += wAllocHistory.DeleteAllocationHistory();
				if(!result.IsSuccess)
				{
					break;
				}
			}
			return result;
		}
		/// <summary>
		/// Deletes all category budgets that are associated with this allocation. This is used by the delete.
		/// </summary>
		/// <returns> Returns a success variable if no errors have been found, otherwise
		/// an error message will be returned.</returns>
		private Result DeleteCategoryBudgets()
		{
			Result result = Result.Success;
			// Stops at the first failed delete, as with the histories, so that Delete can roll
			// back.
			foreach(ICategoryBudgetLink wCategoryBudget in CategoryBudgets)
			{
				result += wCategoryBudget.DeleteCategoryBudget();
				if(!result.IsSuccess)
				{
					break;
				}
			}
			return result;
		}

		#endregion
		#region AllocationBase Members

		/// <summary>
		/// This allows additions to be made to the allocation table.
		/// </summary>
		/// <remarks>Method overrides AllocationBase.</remarks>
		/// <returns>Returns a success variable if everything works fine. If things go awry, then it will
		/// return an error message.</returns>
		public override Result Add()
		{
			Result result = Result.Success;
			result = BeginTransaction("A_1061_1484");
			if(result.IsSuccess)
			{
				try
				{
					// Add to this Allocation.
					result = AddInternal();
					// Add a AllocationHistory if result is OK and the allocation amount is NOT null or negative.
					if(result.IsSuccess && AllocationAmount > Welririx.Core.Business.NullDefault.DecimalDefault)
					{
						IAllocationHistory wAllocHist = (IAllocationHistory) ServerApplication.NewComponent("Welririx.Budgeting.AllocationHistory",null,UserInfo); // Refer to interface to which class is derived from for parameters passed.
						if(wAllocHist != null)
						{
							wAllocHist.Allocation.AllocationKey = AllocationKey;
							wAllocHist.AllocationAmount = AllocationAmount;
							wAllocHist.BudgetDefinition.BudgetDefinitionKey = BudgetDefinition.BudgetDefinitionKey;
							wAllocHist.ChangedDateTime = ChangedDateTime;
							wAllocHist.Employee.EmployeeID = Employee.EmployeeID;
							wAllocHist.ReasonForChange = ReasonForChange;
							// On add the change equals the whole amount, because there is no
							// earlier amount.
							wAllocHist.ChangedAmount = AllocationAmount;
							result += wAllocHist.AddAllocationHistory();
						}
					}
					if(result.IsSuccess)
					{
						result = CommitTransaction("A_1061_1484");
					}
					else
					{
						result += RollBackTransaction("A_1061_1484");
					}
				}
				catch(Exception e)
				{
					result += RollBackTransaction("A_1061_1484");
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// This allows updates of existing allocations to be made to the allocation table.
		/// </summary>
		/// <remarks>Method overrides AllocationBase.</remarks>
		/// <returns> Returns a success variable if no errors have been found, otherwise
		/// an error message will be returned.</returns>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1061_1484");
			if(result.IsSuccess)
			{
				try
				{
					// Update this Allocation.
					result = UpdateInternal();
					// Update/Add a AllocationHistory if result is OK
					if(result.IsSuccess)
					{
						// Get the Allocation amount
						decimal dLastAmount = Welririx.Core.Business.NullDefault.DecimalDefault;
						// This runs after UpdateInternal, in the same transaction, and reads the
						// history table, so the last amount comes from earlier history rows and
						// not from the row just updated.
						result += GetLastAllocationAmount(out dLastAmount);
						// Work out the allocation history change amount.
						if(result.IsSuccess)
						{
							// The history stores the change since the last recorded amount, not
							// the new total. For example, a last amount of 500 and a new amount of
							// 650 record a change of 150.
							decimal dDifference = AllocationAmount - dLastAmount;
							// An update that leaves the amount unchanged adds no history row.
							if(dDifference != Welririx.Core.Business.NullDefault.DecimalDefault)
							{
								IAllocationHistory wAllocHist = (IAllocationHistory) ServerApplication.NewComponent("Welririx.Budgeting.AllocationHistory",null,UserInfo); // Refer to interface to which class is derived from for parameters passed.
								if(wAllocHist != null)
								{
									wAllocHist.Allocation.AllocationKey = AllocationKey;
									wAllocHist.AllocationAmount = AllocationAmount;
									wAllocHist.BudgetDefinition.BudgetDefinitionKey = BudgetDefinition.BudgetDefinitionKey;
									wAllocHist.ChangedDateTime = ChangedDateTime;
									wAllocHist.Employee.EmployeeID = Employee.EmployeeID;
									wAllocHist.ReasonForChange = ReasonForChange;
									wAllocHist.ChangedAmount = dDifference;
									result += wAllocHist.AddAllocationHistory();
								}
							}
						}
					}
					
					if(result.IsSuccess)
					{
						result = CommitTransaction("U_1061_1484");
					}
					else
					{
						result += RollBackTransaction("U_1061_1484");
					}				
				}
				catch(Exception e)
				{
					result += RollBackTransaction("U_1061_1484");
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		/// <summary>
		/// This allows removal of records from the allocation table.
		/// </summary>
		/// <remarks>Method overrides AllocationBase.</remarks>
		/// <returns> Returns a success variable if no errors have been found, otherwise
		/// an error message will be returned.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1061_1484");
			if(result.IsSuccess)
			{
				try
				{
					// Delete the AllocationHistories associated with this Allocation.
					result += DeleteAllocHistories();
					// Delete the CategoryBudgets associated with this Allocation.
					if(result.IsSuccess)
					{
						result += DeleteCategoryBudgets();
					}
					// Delete this Allocation
					if(result.IsSuccess)
					{
						result += DeleteInternal();
					}
					if(result.IsSuccess)
					{
						result += CommitTransaction("D_1061_1484");
					}
					else
					{
						result += RollBackTransaction("D_1061_1484");
					}
				}
				catch(Exception e)
				{
					// The rollback result is dropped here, so the error added below is the one
					// reported.
					RollBackTransaction("D_1061_1484");
					result += new Result(1484999, ResultSeverity.Error, "Error deleting this allocation from the database", e);
				}
			}
			return result;
		}
		#endregion
	}
}
