using System;
using System.Collections;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.Budgeting
{
	/// <summary>
	/// A link between a category, an organization and a budget; Add fans one link out to every
	/// ancestor pair found in the same budget definition, and Delete removes the links that share
	/// its source allocation.
	/// </summary>
	[Serializable()]
  public class CategoryBudgetLink : CategoryBudgetLinkBase, ICategoryBudgetLink
	{
		#region Construction
		/// <summary>
		/// Constructs a CategoryBudgetLink
		/// </summary>
    public CategoryBudgetLink() : base()
    {
    }
    #endregion Construction
    #region Constructor to support deserialization
    /// <summary>
    /// Constructor to support deserialization
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
		public CategoryBudgetLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion Constructor to support deserialization
    #region Methods

    /// <summary>
    /// Adds the category budget and creates category and organizational allocation records along with their associated expenditure numbers.
    /// </summary>
    /// <returns></returns>
    /// <remarks>
    /// The user must set the financial year, budget name and the category and organization parameters of the CategoryBudgetLink.
    /// </remarks>
    [Obsolete("This method has been deprecated, use the Add method")]
    public Result AddCategoryBudget()
    {
      return Add();
    }

    /// <summary>
    /// Delete various records related to budgeting.
    /// </summary>
    /// <returns></returns>
    /// <remarks>
    /// Attempting to delete parent records is restricted if there are allocations/expenditure numbers being used by another category
    /// or organization.
    /// </remarks>
    [Obsolete("This method has been deprecated, use the Delete method")]
    public Result DeleteCategoryBudget()
    {
      return Delete();
    }

    /// <summary>
    /// Overriden Add function
    /// </summary>
    /// <returns></returns>
    public override Result Add()
    {
      Result aeResult = Result.Success;

      aeResult = BeginTransaction("AddCatBgt");
      if (aeResult.IsSuccess)
      {
        try
        {
          if(aeResult.IsSuccess)
          {
            ArrayList alCategories = new ArrayList();
            ArrayList alOrganizations = new ArrayList();
            alCategories.Add(this.Allocation.BudgetCategory.CategoryKey);
            alOrganizations.Add(this.Allocation.OrganizationHeirarchy.OrganizationHeirarchyKey);
            //Create list of categories in the parent structure and that exist in the current budget definition
            ICategoryCollection thisParentCategories = (ICategoryCollection)ServerApplication.NewComponent("Welririx.Budgeting.CategoryCollection", this.UserInfo);
            if(thisParentCategories != null)
            {
              thisParentCategories.BudgetDefinition = this.BudgetDefinition.BudgetDefinitionKey;
              aeResult += thisParentCategories.Load();
              if(aeResult.IsSuccess && !aeResult.IsNoDataFound)
              {
                int iCurrentKey = this.Allocation.BudgetCategory.OwningCategory.CategoryKey;
                // Walks up the owning chain until a key of 1 or below, or until the next ancestor
                // is not in this budget definition; the chain stops at the first gap and ancestors
                // above it are never reached.
                while(iCurrentKey > 1)
                {
                  bool bFound = false;
                  foreach(ICategory thisParentCategory in thisParentCategories)
                  {
                    if(thisParentCategory.CategoryKey == iCurrentKey)
                    {
                      alCategories.Add(thisParentCategory.CategoryKey);
                      iCurrentKey = thisParentCategory.OwningCategory.CategoryKey;
                      bFound = true;
                      break;
                    }
                  }
                  if(!bFound)
                  {
                    break;
                  }
                }
              }
            }

            //Create list of organizations in the parent structure that exist in the current budget definition
            IBudgetOrganizationCollection thisParentOrgs = (IBudgetOrganizationCollection)ServerApplication.NewComponent("Welririx.Budgeting.BudgetOrganizationCollection", this.UserInfo);
            if(thisParentOrgs != null)
            {
              thisParentOrgs.BudgetDefinition = this.BudgetDefinition.BudgetDefinitionKey;
              aeResult += thisParentOrgs.Load();
              if(aeResult.IsSuccess && !aeResult.IsNoDataFound)
              {
                // Same upward walk for organizations, with the same key-above-1 stop and the same
                // stop at the first ancestor missing from the budget definition.
                int iCurrentKey = this.Allocation.OrganizationHeirarchy.ParentOrganization.OrganizationHeirarchyKey;
                while(iCurrentKey > 1)
                {
                  bool bFound = false;
                  foreach(IBudgetOrganization thisParentOrganization in thisParentOrgs)
                  {
                    if(thisParentOrganization.OrganizationHeirarchyKey == iCurrentKey)
                    {
                      alOrganizations.Add(thisParentOrganization.OrganizationHeirarchyKey);
                      iCurrentKey = thisParentOrganization.ParentOrganization.OrganizationHeirarchyKey;
                      bFound = true;
                      break;
                    }
                  }
                  if(!bFound)
                  {
                    break;
                  }
                }
              }
            }

   
            //For all parent organizations and categories checks if there is an entry in the current
            // budget number for which the organization or category exists and the budget definition.
            // If it does not exist then new allocation is added
            if(aeResult.IsSuccess)
            {
              Result theResult;
              ICategoryBudgetLink thisNewBudget;

              thisNewBudget = (ICategoryBudgetLink)ServerApplication.NewComponent("Welririx.Budgeting.CategoryBudgetLink", this.UserInfo);
              if(thisNewBudget != null)
              {
                // Loop through all the organizations and categories that once existed together and add all the required records to the necessary tables
                foreach(int iOrgKey in alOrganizations)
                {
                  foreach(int iCategoryKey in alCategories)
                  {
                    // One component is reused for every pair, so it must be cleared before each
                    // pair or fields from the previous pair would carry over.
                    thisNewBudget.Clear();
                    //Save initial link to allocation in order to set expenditure number key
                    thisNewBudget.SourceAllocation.AllocationKey = this.Allocation.AllocationKey;
                    thisNewBudget.BudgetNumber = this.BudgetNumber;
                    thisNewBudget.BudgetDefinition = this.BudgetDefinition;
                    IAllocation theNewAllocation = (IAllocation)ServerApplication.NewComponent("Welririx.Budgeting.Allocation", this.UserInfo);
                    if(theNewAllocation != null)
                    {
                      theNewAllocation.BudgetCategory.CategoryKey = iCategoryKey;
                      theNewAllocation.OrganizationHeirarchy.OrganizationHeirarchyKey = iOrgKey;
                      theResult = theNewAllocation.LoadByID();
                      // A pair that already has an allocation reuses it; only missing pairs get a
                      // new allocation row.
                      if(theResult.IsSuccess && !theResult.IsNoDataFound)
                      {
                        //record found for this themselves...use it
                        thisNewBudget.Allocation.AllocationKey = theNewAllocation.AllocationKey;
                      }
                      else
                      {
                        //record not found create it
                        theNewAllocation.BudgetCategory.CategoryKey = iCategoryKey;
                        theNewAllocation.OrganizationHeirarchy.OrganizationHeirarchyKey = iOrgKey;
                        theNewAllocation.BudgetDefinition = this.BudgetDefinition;
                        theResult = theNewAllocation.Add();
                        aeResult += theResult;
                        thisNewBudget.Allocation.AllocationKey = theNewAllocation.AllocationKey;
                      }

                      if(theResult.IsSuccess)
                      {
                        // The caller's own pair is saved as this object, every other pair as the new
                        // link, so this object keeps the allocation the caller set.
                        aeResult += (theNewAllocation.AllocationKey == Allocation.AllocationKey) ? AddInternal() : ((CategoryBudgetLink)thisNewBudget).AddInternal();
                      }
                      // The first failure stops the category loop; the check after that loop
                      // stops the organization loop, and everything is rolled back.
                      if(!aeResult.IsSuccess)
                      {
                        break;
                      }
                    }
                  }
                  if(!aeResult.IsSuccess)
                  {
                    break;
                  }
                }
              }
            }
          }
          
          // Every row written above shares the one transaction, so a failure anywhere undoes all
          // allocations and links created so far.
          if(aeResult.IsSuccess)
          {
            aeResult += CommitTransaction("AddCatBgt");
          }
          else
          {
            aeResult += RollBackTransaction("AddCatBgt");
          }
        }
        catch(Exception aeException)
        {
          // An exception rolls back and adds error 2031 to the result instead of throwing.
          aeResult += RollBackTransaction("AddCatBgt");
          aeResult += new Result(2031,ResultSeverity.Error,aeException);
        }
      }

      return aeResult;
    }

    /// <summary>
    /// changes base definition so we can 
    /// Update only the modified records.
    /// </summary>
    /// <returns></returns>
		public override Result Update()
		{  
      Result aeResult = Result.Success;


      // Update runs UpdateInternal inside its own transaction; an exception rolls back and adds
      // error 2032.
      aeResult = BeginTransaction("U_1061_1485");
      if (aeResult.IsSuccess)
      {
        try
        {
          aeResult = UpdateInternal();
          if (aeResult.IsSuccess)
          {
            aeResult = CommitTransaction("U_1061_1485");
          }
          else
          {
            aeResult += RollBackTransaction("U_1061_1485");
          }
        }
        catch (Exception aeException)
        {
          aeResult += RollBackTransaction("U_1061_1485");
          aeResult += new Result(2032, ResultSeverity.Error, aeException);
        }
      }
      
 
      return aeResult;
    }

    /// <summary>
    /// Overriden Delete function to go in and check all collections and child objects of this object
    /// and appropriately log and delete all the necessary fields
    /// </summary>
    /// <returns></returns>
    public override Result Delete()
    {
      Result aeResult = Result.Success;
      Result result = Result.Success;

      aeResult = BeginTransaction("DeleteCatBgt");
      if (aeResult.IsSuccess)
      {
        // Captured before the loop because the links are loaded by this allocation as their
        // source.
        int iSourceAlloc = this.Allocation.AllocationKey;
        ICategoryBudgetLinkCollection thisBudgetLinksCollection = (ICategoryBudgetLinkCollection)ServerApplication.NewComponent("Welririx.Budgeting.CategoryBudgetLinkCollection", null, this.UserInfo);
        if (thisBudgetLinksCollection != null)
        {
          thisBudgetLinksCollection.SourceAllocation = iSourceAlloc;
          thisBudgetLinksCollection.BudgetNumber = this.BudgetNumber.BudgetNumberKey;
          result += thisBudgetLinksCollection.Load();
          if (result.IsSuccess && !result.IsNoDataFound)
          {
            foreach (ICategoryBudgetLink thisBudgetLink in thisBudgetLinksCollection)
            {
              //if the allocation is not the source allocation delete it 
              if (thisBudgetLink.Allocation.AllocationKey != iSourceAlloc)
              {
                // Each dependent link runs its own Delete, which opens its own nested transaction
                // and deletes links sourced from its allocation.
                aeResult += thisBudgetLink.Delete();
                if (!aeResult.IsSuccess)
                {
                  break;
                }
              }
            }
          }
          else if (!result.IsSuccess)
          {
            aeResult += result;
          }

          //Now delete this
          if (aeResult.IsSuccess)
          {
            aeResult += DeleteInternal();
          }
        }

        // Commit or rollback runs only when BeginTransaction succeeded.
        if (aeResult.IsSuccess)
        {
          aeResult += CommitTransaction("DeleteCatBgt");
        }
        else
        {
          aeResult += RollBackTransaction("DeleteCatBgt");
        }
      }

      return aeResult;
    }
    #endregion Methods
  }
}
