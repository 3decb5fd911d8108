using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Budgeting
{
  #region Documentation
  /// <summary>
  /// <para>This class is used to create, edit, delete, and find budget organizations. Budget Organization define of a portion of a budget</para>
  /// <para>When you create a new BudgetOrganization, the following default values are set:</para>
  /// <list type="table">
	/// <listheader>
	/// <term>Property Name</term>
	/// <description>Default Value</description>
	/// </listheader>
	/// <item>
	/// <term>BudgetDefinition</term>
	/// <description>NullDefault.IntDefault</description>
	/// </item>
	/// <item>
	/// <term>OrganizationHeirarchyKey</term>
	/// <description>NullDefault.IntDefault</description>
	/// </item>
	/// <item>
	/// <term>ParentOrganization</term>
	/// <description>NullDefault.IntDefault</description>
	/// </item>
  /// </list>
  /// </summary>
  #endregion
  [Serializable()]
  public class BudgetOrganization : BudgetOrganizationBase, IBudgetOrganization
  {
    #region Constructors

    #region Documentation
		/// <summary>Initializes a new instance of the BudgetOrganization class.</summary>
		#endregion
    public BudgetOrganization() : base()
    {
    }
  
    #region Documentation
		/// <summary>Initializes a new instance of the BudgetOrganization class by deserializing the data in the info parameter.</summary>
		#endregion
    public BudgetOrganization(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    #endregion

    #region Methods
    #region Documentation
		/// <summary>AddBudgetOrg adds a new BudgetOrganization to the database.</summary>
		/// <returns>A Result type indicating the success of the operation.</returns>
		#endregion
    [Obsolete("This method has been deprecated, use the Add method", false)] 
    public Result AddBudgetOrg()
    {
      return this.Add();
    }

    #region Documentation
		/// <summary>UpdateBudgetOrg updates an existing BudgetOrganization in the database.</summary>
		/// <returns>A Result type indicating the success of the operation.</returns>
		#endregion
    [Obsolete("This method has been deprecated, use the Update method", false)] 
    public Result UpdateBudgetOrg()
    {
      return this.Update();
    }

    #region Documentation
		/// <summary>Deletes this BudgetOrganization from the database.</summary>
		/// <returns>A Result type indicating the success of the operation.</returns>
		#endregion
    [Obsolete("This method has been deprecated, use the Delete method", false)] 
    public Result DeleteOrganization()
    {
      return this.Delete();
    }

    /// <summary>
    /// Deletes each allocation in turn and stops at the first failure. The results accumulate, so a
    /// failure stays in the returned value. With no allocations this returns Success.
    /// </summary>
    private Result DeleteAllocations()
    {
      Result lastResult = Result.Success;
      foreach (IAllocation aloc in this.Allocations)
      {
        lastResult += aloc.DeleteAllocation();
        if (!lastResult.IsSuccess)
        {
          break;
        }
      }
      return lastResult;
    }
  
    /// <summary>
    /// Calls DeleteOrganization on each child, so for a BudgetOrganization child the removal
    /// cascades through its own allocations, children and authorizations. Stops at the first
    /// failure.
    /// </summary>
    private Result DeleteChildOrganizations()
    {
      Result lastResult = Result.Success;
      foreach (IBudgetOrganization budgetOrg in this.BudgetOrganizations)
      {
        lastResult += budgetOrg.DeleteOrganization();
        if (!lastResult.IsSuccess)
        {
          break;
        }
      }
      return lastResult;
    }
  
    /// <summary>
    /// Stops at the first authorization that fails to delete. With none this returns Success.
    /// </summary>
    private Result DeleteAuthorizations()
    {
      Result lastResult = Result.Success;
      foreach (IOrganizationAuthorization oauth in this.OrganizationAuthorizations)
      {
        lastResult += oauth.DeleteAuthorization();
        if (!lastResult.IsSuccess)
        {
          break;
        }
      }
      return lastResult;
    }
  
    #region Documentation
		/// <summary>Add adds a new set of BudgetOrganization data to the database.</summary>
		/// <returns>A Result type indicating the success of the operation.</returns>
		#endregion
  
    public override Result Add()
    {
      Result lastResult = Result.Success;

      // The transaction name must match the one passed to commit and rollback below.
      lastResult = this.BeginTransaction("A_1061_1480");
      if( lastResult.IsSuccess )
      {
        try
        {
          lastResult = base.AddInternal();

          if (lastResult.IsSuccess)
          {
            // A successful insert's result is replaced by the commit result, so a failed commit is
            // what the caller sees.
            lastResult = this.CommitTransaction("A_1061_1480");
          }
          else
          {
            // Adding with += keeps the insert failure and appends the rollback outcome.
            lastResult += this.RollBackTransaction("A_1061_1480");
          }
        }
        catch( Exception exc )
        {
          // An exception rolls back and reports error 2031 carrying the exception. If
          // BeginTransaction failed, nothing was opened and its result is returned as is.
          lastResult += this.RollBackTransaction("A_1061_1480");
          lastResult += new Result(2031, ResultSeverity.Error, exc);
        }
      }
      return lastResult;
    }

    #region Documentation
		/// <summary>Update updates an existing set of BudgetOrganization data in the database.</summary>
		/// <returns>A Result type indicating the success of the operation.</returns>
		#endregion

    public override Result Update()
    {
      Result lastResult = Result.Success;

      // The transaction name must match the one passed to commit and rollback below.
      lastResult = this.BeginTransaction("U_1061_1480");
      if( lastResult.IsSuccess )
      {
        try
        {
          lastResult = this.UpdateInternal();

          if (lastResult.IsSuccess)
          {
            // The update result is replaced by the commit result, so a failed commit is what the
            // caller sees.
            lastResult = this.CommitTransaction("U_1061_1480");
          }
          else
          {
            lastResult += this.RollBackTransaction("U_1061_1480");
          }
        }
        catch( Exception exc )
        {
          // An exception rolls back and reports error 2032 carrying the exception.
          lastResult += this.RollBackTransaction("U_1061_1480");
          lastResult += new Result(2032, ResultSeverity.Error, exc);
        }
      }
      return lastResult;
    }

    #region Documentation
		/// <summary>Delete deletes an existing set of BudgetOrganization data from the database.</summary>
		/// <returns>A Result type indicating the success of the operation.</returns>
		#endregion
    public override Result Delete()
    {
      Result lastResult = Result.Success;

      // Every step below runs inside this one transaction, so a failure at any stage undoes the
      // dependents already removed. The same name must be passed to commit and rollback.
      lastResult = this.BeginTransaction("DeleteOrganization");
      if( lastResult.IsSuccess )
      {
        try
        {
          // Dependents go first, in this order, and the row itself last. Each step runs only if
          // all earlier ones succeeded.
          lastResult += this.DeleteAllocations();
          if (lastResult.IsSuccess)
          {
            lastResult += this.DeleteChildOrganizations();
          }
          if (lastResult.IsSuccess)
          {
            lastResult += this.DeleteAuthorizations();
          }
          if (lastResult.IsSuccess)
          {
            lastResult += this.DeleteInternal();
          }
          // Commit happens only when every stage succeeded. Otherwise the accumulated failure is
          // kept and the rollback result is added to it.
          if (lastResult.IsSuccess)
          {
            lastResult += this.CommitTransaction("DeleteOrganization");
          }
          else
          {
            lastResult += this.RollBackTransaction("DeleteOrganization");
          }
        }
        catch (Exception exc)
        {
          // The rollback result is not added here, so the returned result holds error 1480999 with
          // the exception.
          this.RollBackTransaction("DeleteOrganization");
          lastResult += new Result(1480999, ResultSeverity.Error, "Error deleting this budget organization from the database", exc);
        }
      }        
      return lastResult;
    }

    #endregion
  }
}
