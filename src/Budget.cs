/*
 * Manages a budget's records, each inside a named transaction, and copies an existing budget into
 * a new one. Add, Update and Delete wrap base-class internal operations in begin, commit and
 * rollback calls. AddDuplicateBudget first creates this budget and its top-level organization. It
 * then walks the source budget's organization tree and category tree depth first, cloning each
 * node and recording old-to-new keys in two hashtables. The allocation, budget number and employee
 * access copies that follow look up those maps, so the tree copies must run first. The maps are
 * cleared when duplication ends.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Budgeting
{
	/// <summary>
	/// The Budget Class.
	/// </summary>
	[Serializable( )]
	public class Budget : BudgetBase, IBudget
	{
		/// <summary>
		/// Maps a source budget's organization hierarchy key to the key of its clone in this
		/// budget; it is filled by AddDupOrganizations and AddOrgDuplicate and read by the later
		/// copy steps.
		/// </summary>
		private Hashtable m_htOrgs;
		/// <summary>
		/// Maps a source category key to its cloned category key. Key 1 maps to itself because
		/// category 1 is used as the shared root.
		/// </summary>
		private Hashtable m_htCats;

		/// <summary>
		/// Constructor for object of type Budget.
		/// </summary>
		public Budget()
		{
		}
		public Budget( SerializationInfo info,  StreamingContext context ) : base( info, context )
		{
		}

		/// <summary>
		/// Created lazily on first access. The duplication code clears it rather than replacing it,
		/// so one instance lives as long as this object.
		/// </summary>
		private Hashtable htOrgs
		{
			get
			{
				if (m_htOrgs == null )
				{
					m_htOrgs = new Hashtable();
					return m_htOrgs;
				}
				else
				{
					return m_htOrgs;
				}
			}
		}

		private Hashtable htCats
		{
			get
			{
				if (m_htCats == null )
				{
					m_htCats = new Hashtable();
					return m_htCats;
				}
				else
				{
					return m_htCats;
				}
			}
		}

		#region public methods
		/// <summary>
		/// The new organization key from the private overload is discarded here.
		/// </summary>
		public Result AddBudget( string OrgName)
		{
			Result result = Result.Success;
			int iOrgKey = 1;
			result = AddBudget(OrgName, out iOrgKey);
			return result;
		}

			/// <summary>
			/// Begins a transaction, saves the budget through Add, and creates a top-level
			/// BudgetOrganization named OrgName. It commits if all steps succeed and rolls back
			/// otherwise. OrgKey stays 1 if the organization cannot be created or the transaction
			/// fails to start.
			/// </summary>
			private Result AddBudget(string OrgName, out int OrgKey)
			{
				Result result = Result.Success;
				OrgKey = 1;
				result = BeginTransaction("A_1061_1479");
				if (result.IsSuccess)
				{
					// Add does not default the start date, so it is set here before saving, as
					// Update does.
					if (StartDate == NullDefault.DateTimeDefault)
					{
						StartDate = ServerApplication.GetDateToday();
					}
					result = Add();
					if (result.IsSuccess)
					{
						IBudgetOrganization org = (IBudgetOrganization)ServerApplication.NewComponent("Welririx.Budgeting.BudgetOrganization", null, UserInfo);
						if (org != null)
						{
							org.BudgetDefinition.BudgetDefinitionKey = this.BudgetDefinitionKey;
							// Parent key 1 marks a top-level organization. AddDupOrganizations
							// relies on the same value to find the source budget's root.
							org.ParentOrganization.OrganizationHeirarchyKey = 1;
							org.OrganizationID = OrgName;						
							result += org.AddBudgetOrg();
							// Read after AddBudgetOrg so the caller gets the stored organization's
							// key for use as the clone root.
							OrgKey = org.OrganizationHeirarchyKey;
						}
						else
						{
							result = new Result(1479999L, ResultSeverity.Error,"Could not create BudgetOrganization");
						}
					}

					if (result.IsSuccess)
					{
						result +=  CommitTransaction("A_1061_1479");
					}
					else
					{
						result += RollBackTransaction("A_1061_1479");
					}

				}
				return result;
			}

		/// <summary>
		/// This method has been deprecated, use the Update method 
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateBudget()
		{
			return Update();
		}

		/// <summary>
		/// This method has been deprecated, use the Delete method 
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteBudget()
		{
			return Delete();
		}

		/// <summary>
		/// Option is matched with case-sensitive substring tests, so for example "Allocations
		/// BudgetNumbers" enables both copies. BudgetKey is the source budget. Each step runs only
		/// if every earlier one succeeded.
		/// </summary>
		public Result AddDuplicateBudget(string OrgName, string Option, int BudgetKey)
		{
			Result result = Result.Success;

			int orgKey = 1;
			result += BeginTransaction("SaveDuplicateBudget");
			if(result.IsSuccess)
			{
				try
				{
					// Creates this budget and its root organization. orgKey becomes the parent
					// under which the source tree is cloned.
					result += AddBudget(OrgName,out orgKey);
					if (result.IsSuccess)
					{
						// The organization and category trees must be copied before the optional
						// steps, because those steps remap keys through htOrgs and htCats.
						result += AddDupOrganizations(orgKey, BudgetKey);

						if (result.IsSuccess)
						{	result += AddDupCategories(BudgetKey); }
						
						if (result.IsSuccess && Option.Contains("Allocations"))
						{	result += AddDuplicateAllocations(BudgetKey); }

						if (result.IsSuccess && Option.Contains("BudgetNumbers"))
						{	result += AddDuplicateNumbers(BudgetKey); }

						if (result.IsSuccess && Option.Contains("EmployeeAccess"))
						{	
							// Each source authorization is re-created for this budget with the
							// same employee and access. Its organization key is translated through
							// htOrgs. The loop stops at the first failed add.
							IOrganizationAuthorizationCollection orgAuthCol = ServerApplication.NewComponent<IOrganizationAuthorizationCollection>();
							if (orgAuthCol != null)
							{
								orgAuthCol.DisableAutoPage();
								orgAuthCol.BudgetDefinition = BudgetKey;
								result = orgAuthCol.Load();

								if (result.IsSuccess && ! result.IsNoDataFound)
								{
									foreach (IOrganizationAuthorization orgAuth in orgAuthCol)
									{
										if (! result.IsSuccess)
											break;

										IOrganizationAuthorization newOrgAuth = ServerApplication.NewComponent<IOrganizationAuthorization>();
										if (newOrgAuth != null)
										{
											newOrgAuth.BudgetDefinition.BudgetDefinitionKey = this.BudgetDefinitionKey;
											newOrgAuth.Employee.EmployeeID = orgAuth.Employee.EmployeeID;
											newOrgAuth.Access = orgAuth.Access;
											newOrgAuth.OrganizationHeirarchy.OrganizationHeirarchyKey = Converter.CastToInt(htOrgs[orgAuth.OrganizationHeirarchy.OrganizationHeirarchyKey]);

											result = newOrgAuth.Add();
										}
									}
								}
							}
						}
					}						

					// One commit or rollback covers the whole duplication, including the work done
					// by AddBudget.
					if (result.IsSuccess)
					{	result += CommitTransaction("SaveDuplicateBudget"); }	
					else
					{	result += RollBackTransaction("SaveDuplicateBudget"); }

				}
				catch (Exception e)
				{					
					// Any exception, including the ArgumentException that Hashtable.Add throws on
					// a repeated key, rolls everything back and is reported in the result. The
					// finally block then empties both key maps.
					result += RollBackTransaction("SaveDuplicateBudget");
					result += new Result(1479999L, ResultSeverity.Error, e);
				}
				finally
				{ htOrgs.Clear(); htCats.Clear(); }
			}

			return result;
		}

		/// <summary>
		/// Loads the source budget to find its root organization, maps that root to ParentOrgKey,
		/// and clones the root's descendants under ParentOrgKey. Example: source root 5 and new
		/// root 20 give htOrgs 5→20; children 8 and 9 might then become 21 and 22.
		/// </summary>
		private Result AddDupOrganizations(int ParentOrgKey, int BudgetKey)
		{
			Result result = Result.Success;
			int TempParent = 1;
			
			IBudget budget = (IBudget)ServerApplication.NewComponent("Welririx.Budgeting.Budget", UserInfo);
			if( budget != null )
			{					
				budget.BudgetDefinitionKey = BudgetKey;
				result = budget.LoadByKey();
				if (  result.IsSuccess && ! result.IsNoDataFound )
				{
					
					foreach( IBudgetOrganization baseOrg in budget.BudgetOrganizations )
					{
						// The first organization whose parent is 1 is taken as the source root.
						if(baseOrg.ParentOrganization.OrganizationHeirarchyKey == 1)
						{
							TempParent = baseOrg.OrganizationHeirarchyKey;
							break;
						}
					}

					// TempParent is still 1 when no root was found, and then nothing is copied.
					if(TempParent > 1)
					{
						htOrgs.Add(TempParent, ParentOrgKey);
						result += AddOrgDuplicate(TempParent, ParentOrgKey);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Recursive, depth-first clone: it loads the children of TempParent, adds a copy of each
		/// under NewParent, records the key pair, then descends into that child. It stops at the
		/// first failure.
		/// </summary>
		private Result AddOrgDuplicate(int TempParent, int NewParent)
		{
			Result result = Result.Success;

			IBudgetOrganizationCollection col = ServerApplication.NewComponent<IBudgetOrganizationCollection>();
			if (col != null)
			{
				col.ParentOrganization = TempParent;
				result = col.Load();
				if (result.IsSuccess && !result.IsNoDataFound)
				{
					IBudgetOrganization ClonedObj;
					foreach (IBudgetOrganization OriginalObj in col)
					{
						//	Create a new IBudgetOrganization object
						ClonedObj = (IBudgetOrganization)ServerApplication.NewComponent("Welririx.Budgeting.BudgetOrganization", UserInfo);

						//	Clone values
						ClonedObj.BudgetDefinition.BudgetDefinitionKey = BudgetDefinitionKey;
						ClonedObj.Organization = OriginalObj.Organization;
						ClonedObj.OrganizationID = OriginalObj.OrganizationID;
						ClonedObj.ParentOrganization.OrganizationHeirarchyKey = NewParent;
					
						//	Add cloned object to backend
						result += ClonedObj.AddBudgetOrg();
						
						//	Cache object into memory
						if (result.IsSuccess)
						{	
							// The clone's key is read after AddBudgetOrg, so the map and the
							// recursive call use the key of the stored copy.
							htOrgs.Add(OriginalObj.OrganizationHeirarchyKey, ClonedObj.OrganizationHeirarchyKey);
							result += AddOrgDuplicate(OriginalObj.OrganizationHeirarchyKey, ClonedObj.OrganizationHeirarchyKey); 
						}

						if (! result.IsSuccess)
						{	break; }
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Create Duplicate of Old Categories
		/// </summary>
		/// <param name="BudgetKey"></param>
		/// <returns></returns>
		private Result AddDupCategories(int BudgetKey)
		{
			Result result = Result.Success;

			// The source budget is loaded only to confirm it exists. The category copy then starts
			// from root category 1 and keeps 1 as the parent in this budget.
			IBudget budget = (IBudget)ServerApplication.NewComponent("Welririx.Budgeting.Budget", UserInfo);
			if(budget != null)
			{
				budget.BudgetDefinitionKey = BudgetKey;
				result = budget.LoadByKey();
				if (result.IsSuccess && ! result.IsNoDataFound)
				{
					htCats.Add(1, 1);
					result += AddCatDuplicate(1, 1, budget.BudgetDefinitionKey);
				}
			}

			return result;
		}

		/// <summary>
		/// Works like AddOrgDuplicate but for categories. Children are filtered by both owning
		/// category and source budget key oBudgetKey, and clones are attached to NewParent in this
		/// budget.
		/// </summary>
		private Result AddCatDuplicate(int TempParent, int NewParent, int oBudgetKey)
		{
			Result result = Result.Success;

			ICategoryCollection col = ServerApplication.NewComponent<ICategoryCollection>();
			if (col != null)
			{
				col.OwningCategory = TempParent;
				col.BudgetDefinition = oBudgetKey;
				result = col.Load();
				if (result.IsSuccess && ! result.IsNoDataFound)
				{
					ICategory ClonedObj;
					foreach (ICategory OriginalObj in col)
					{
						//	Create a new ICategory object
						ClonedObj = (ICategory)ServerApplication.NewComponent("Welririx.Budgeting.Category", UserInfo);

						//	Clone values
						ClonedObj.BudgetDefinition.BudgetDefinitionKey = BudgetDefinitionKey;				
						ClonedObj.CategoryID = OriginalObj.CategoryID;
						ClonedObj.Description = OriginalObj.Description;
						ClonedObj.OwningCategory.CategoryKey = NewParent;
					
						//	Add cloned object to backend
						result += ClonedObj.AddCategory();
											
						//	Cache object into memory
						if (result.IsSuccess)
						{	
							// The mapping is recorded before recursing, so allocations and budget
							// numbers can later translate category keys at every depth.
							htCats.Add(OriginalObj.CategoryKey, ClonedObj.CategoryKey);
							result += AddCatDuplicate(OriginalObj.CategoryKey, ClonedObj.CategoryKey, oBudgetKey); 
						}	

						if (! result.IsSuccess)
						{	break; }
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Clone allocations records 
		/// </summary>
		/// <param name="BudgetKey">Budget Definition Key</param>
		/// <returns></returns>
		private Result AddDuplicateAllocations(int BudgetKey)
		{
		
			Result result = Result.Success;

			// Every allocation of the source budget is copied with its amount, change time,
			// employee and reason. It is attached to this budget and remapped through htOrgs and
			// htCats. Example: an allocation at organization 8 moves to 21 when htOrgs holds 8→21.
			IAllocationCollection colAlloc = ServerApplication.NewComponent<IAllocationCollection>();
			if(colAlloc != null)
			{
				colAlloc.DisableAutoPage();
				colAlloc.BudgetDefinition = BudgetKey;
				result = colAlloc.Load();
				if ( result.IsSuccess && ! result.IsNoDataFound )
				{				
					IAllocation Alloc;
					foreach(IAllocation iOld in colAlloc)
					{
						Alloc = (IAllocation)ServerApplication.NewComponent("Welririx.Budgeting.Allocation",UserInfo);
						if (iOld != null)
						{
							Alloc.AllocationAmount		= iOld.AllocationAmount;
							Alloc.ChangedDateTime		= iOld.ChangedDateTime;
							Alloc.Employee				= iOld.Employee;
							Alloc.ReasonForChange		= iOld.ReasonForChange;
							Alloc.BudgetDefinition.BudgetDefinitionKey = this.BudgetDefinitionKey;
							Alloc.OrganizationHeirarchy.OrganizationHeirarchyKey = Converter.CastToInt(htOrgs[iOld.OrganizationHeirarchy.OrganizationHeirarchyKey]);
							Alloc.BudgetCategory.CategoryKey = Converter.CastToInt(htCats[iOld.BudgetCategory.CategoryKey]);
							result += Alloc.AddAllocation();
							if (! result.IsSuccess)
							{	break; }
						}

					}
				}
			}

			return result;

		}
		/// <summary>
		/// Copies budget number links from the source budget, recreating or reusing the allocation
		/// they point to in this budget.
		/// </summary>
		private Result AddDuplicateNumbers(int BudgetKey)
		{

			Result result = Result.Success;

			ICategoryBudgetLinkCollection colAlloc = ServerApplication.NewComponent<ICategoryBudgetLinkCollection>();
			if(colAlloc != null)
			{
				colAlloc.DisableAutoPage();
				colAlloc.BudgetDefinition = BudgetKey;
				result = colAlloc.Load();
				if ( result.IsSuccess && ! result.IsNoDataFound )
				{			
					ICategoryBudgetLink Alloc;
					foreach(ICategoryBudgetLink iOld in colAlloc)
					{
						// Only links whose allocation is also its source allocation are copied;
						// other links are skipped.
						if (iOld.Allocation.AllocationKey == iOld.SourceAllocation.AllocationKey)
						{
							Alloc = (ICategoryBudgetLink)ServerApplication.NewComponent("Welririx.Budgeting.CategoryBudgetLink",UserInfo);
							if (Alloc != null)
							{
								//The category is the same because it is based on 
								//the category key not the allocation key
								Alloc.Allocation.BudgetCategory.CategoryKey = Converter.CastToInt(htCats[iOld.Allocation.BudgetCategory.CategoryKey]) ;
								// Category and organization are remapped first, so LoadByID can
								// check whether this budget already has an allocation for the
								// pair. It may already exist, for example after the Allocations
								// option.
								Alloc.Allocation.OrganizationHeirarchy.OrganizationHeirarchyKey = Converter.CastToInt(htOrgs[iOld.Allocation.OrganizationHeirarchy.OrganizationHeirarchyKey]);
								result = Alloc.Allocation.LoadByID();
								// When no allocation exists for the pair, one is created in this
								// budget to carry the link.
								if(result.IsSuccess && result.IsNoDataFound)
								{
									Alloc.Allocation.BudgetDefinition.BudgetDefinitionKey = this.BudgetDefinitionKey;
									result += Alloc.Allocation.AddAllocation();
								}
								// Pointing the source at the same allocation keeps the copied link
								// self-sourced, matching the filter above.
								Alloc.SourceAllocation.AllocationKey = Alloc.Allocation.AllocationKey;

								Alloc.BudgetDefinition.BudgetDefinitionKey = this.BudgetDefinitionKey;
									
								Alloc.BudgetNumber = iOld.BudgetNumber;
								result += Alloc.AddCategoryBudget();
							}
							if (! result.IsSuccess)
							{	break; }
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Walks the source organization tree from p_iSourceParentOrgKey. For each old child it
		/// finds the matching new organization by destination parent, OrganizationID and this
		/// budget key. It copies the old organization's authorizations to it, then recurses with
		/// the old and new keys as the next parents. It matches organizations by ID instead of
		/// reading htOrgs.
		/// </summary>
		private Result AddDuplicateOrgnAuthorization(int p_iBudgetKey, int p_iSourceParentOrgKey, int p_iDestParentOrgKey)
		{
			Result l_objResult = Result.Success;

			IBudgetOrganizationCollection l_objOrgCol = ServerApplication.NewComponent("Welririx.Budgeting.BudgetOrganizationCollection", UserInfo) as IBudgetOrganizationCollection;
			if (l_objOrgCol != null)
			{
				l_objOrgCol.BudgetDefinition = p_iBudgetKey;
				l_objOrgCol.ParentOrganization = p_iSourceParentOrgKey;
				l_objResult += l_objOrgCol.Load();
				if (l_objResult.IsSuccess && ! l_objResult.IsNoDataFound)
				{
					IBudgetOrganization l_objNewOrg = ServerApplication.NewComponent("Welririx.Budgeting.BudgetOrganization", UserInfo) as IBudgetOrganization;
					if (l_objNewOrg != null)
					{
						foreach (IBudgetOrganization l_objOldOrg in l_objOrgCol)
						{
							//Allows us to reuse the same object for multiiple
							//Loads, because there is no clear method base component
							l_objResult += l_objNewOrg.Clear();
							if (l_objResult.IsSuccess)
							{
								l_objNewOrg.ParentOrganization.OrganizationHeirarchyKey = p_iDestParentOrgKey;
								l_objNewOrg.OrganizationID = l_objOldOrg.OrganizationID;
								l_objNewOrg.BudgetDefinition.BudgetDefinitionKey = this.BudgetDefinitionKey;
								//Remeber the parameter passed to this method are keys not pk
								//so we will have to load a component and get the pk out of
								//the component

								DBOperativeCollection l_objWhere = new DBOperativeCollection();
								// The three conditions identify the new organization uniquely only
								// if OrganizationID is unique under one parent in a budget.
								l_objWhere.Add(new IDOperativeByCommonID("Budgeting", "BudgetOrganization.ParentOrganization", ComparisonOperator.Equal, p_iDestParentOrgKey)) ;
								l_objWhere.Add(new IDOperativeByCommonID("Budgeting", "BudgetOrganization.OrganizationID", ComparisonOperator.Equal, l_objOldOrg.OrganizationID)) ;
								l_objWhere.Add(new IDOperativeByCommonID("Budgeting", "BudgetOrganization.BudgetDefinition", ComparisonOperator.Equal, this.BudgetDefinitionKey)) ;

								l_objResult += l_objNewOrg.Load(l_objWhere);

								//There must be a OrgKey returned
								if (l_objResult.IsSuccess)
								{
									IOrganizationAuthorizationCollection l_objAuthCol = ServerApplication.NewComponent("Welririx.Budgeting.OrganizationAuthorizationCollection", UserInfo) as IOrganizationAuthorizationCollection;
									if (l_objAuthCol != null)
									{
										Result l_objInnerResult = Result.Success;
										//Load all of the orgauths for this org
										l_objAuthCol.BudgetDefinition = p_iBudgetKey;
										// Authorizations are loaded for the old organization in
										// the source budget. Add failures build up in
										// l_objInnerResult, which is merged into the main result
										// after the loop.
										l_objAuthCol.OrganizationHeirarchy = l_objOldOrg.OrganizationHeirarchyKey;
										l_objInnerResult += l_objAuthCol.Load();
										if (l_objInnerResult.IsSuccess && ! l_objInnerResult.IsNoDataFound)
										{
											foreach(IOrganizationAuthorization l_objOldAuth in l_objAuthCol)
											{
												//Here we create a new OrganizationAuthorization for each loaded from the collection
												IOrganizationAuthorization l_objAuth = ServerApplication.NewComponent("Welririx.Budgeting.OrganizationAuthorization", UserInfo) as IOrganizationAuthorization;
												if (l_objAuth != null)
												{
													l_objAuth.BudgetDefinition.BudgetDefinitionKey = this.BudgetDefinitionKey;
													l_objAuth.OrganizationHeirarchy.OrganizationHeirarchyKey = l_objNewOrg.OrganizationHeirarchyKey;
													l_objAuth.Employee.EmployeeID = l_objOldAuth.Employee.EmployeeID;
													l_objAuth.Access = l_objOldAuth.Access;
													l_objInnerResult += l_objAuth.AddAuthorization();
												}
												else
												{
													l_objResult += new Result(this,1479998L,ResultSeverity.Error, "Unable to create OrganizationAuthorization in AddDuplicateOrgnAuthorization().");
												}
											}
										}
										//Combine with our main result
										l_objResult += l_objInnerResult;
									}
									else
									{
										l_objResult += new Result(this,1479998L,ResultSeverity.Error, "Unable to create OrganizationAuthorizationCollection in AddDuplicateOrgnAuthorization().");
									}
								}
							}
							// The recursion descends only while the combined result is still
							// successful, so one failure stops the rest of that branch.
							if (l_objResult.IsSuccess)
							{
								//Recursively add the orgauth for child nodes
								l_objResult += AddDuplicateOrgnAuthorization(p_iBudgetKey, l_objOldOrg.OrganizationHeirarchyKey, l_objNewOrg.OrganizationHeirarchyKey);
							}
						}
					}
					else
					{
						l_objResult += new Result(this,1479998L,ResultSeverity.Error, "Unable to create BudgetOrganization in AddDuplicateOrgnAuthorization().");
					}
				}
			}
			else
			{
				l_objResult += new Result(this,1479998L,ResultSeverity.Error, "Unable to create BudgetOrganizationCollection in AddDuplicateOrgnAuthorization().");
			}
			return l_objResult;
		}

		/// <summary>
		/// On success the result is replaced by the commit result. On failure the rollback result
		/// is added. Exceptions are rolled back and wrapped with their own result code.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			result = BeginTransaction("A_1061_1479");
			if (result.IsSuccess)
			{
				try
				{
					// The start date is not defaulted here; callers such as AddBudget set it
					// first.
					result = base.AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1061_1479");
					}
					else
					{
						result += RollBackTransaction("A_1061_1479");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("A_1061_1479");
					result += new Result(2031L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Same transaction pattern as Add. An unset start date is replaced with today's date
		/// before the base update runs.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1061_1479");
			if (result.IsSuccess)
			{
				try
				{
					if (StartDate == NullDefault.DateTimeDefault)
					{
						StartDate = ServerApplication.GetDateToday();
					}
					result = base.UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1061_1479");
					}
					else
					{
						result += RollBackTransaction("U_1061_1479");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("U_1061_1479");
					result += new Result(2032L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Same transaction pattern as Add, around the base delete.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1061_1479");
			if (result.IsSuccess)
			{
				try
				{
					result = base.DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1061_1479");
					}
					else
					{
						result += RollBackTransaction("D_1061_1479");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("D_1061_1479");
					result += new Result(2033L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		#endregion
	}
}
