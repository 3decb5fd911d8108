using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;   using Welririx.Core.Attributes;
using System.Runtime.Serialization;

namespace Welririx.Budgeting
{
	/// <summary>
	/// The concrete class for the Category component. This is the only class from the complete Category component family
	/// that can be instantiated directly with the new operator.
	/// <para>Date created: 1/1/2008</para>
	/// </summary>
	/// <example>
	/// <code language="CSharp">
	/// ICategory myInstance = (ICategory)myServerApp.NewComponent("Welririx.Budgeting.Category", oUserInfo);
	/// </code>
	/// <code language="VB">
	/// Dim myInstance As ICategory = CType(myServerApp.NewComponent("Welririx.Budgeting.Category", oUserInfo), ICategory)
	/// </code>
	/// </example>
	[Serializable]
	public class Category : CategoryBase, ICategory
    {
		#region Construction and Finalization

		/// <summary>
		/// Constructor that takes no arguments, which is the expected constructor for all components.
		/// </summary>
		public Category() 
			: base()
		{
		}

        /// <summary>
		/// Deserialization constructor for the Category component.
		/// </summary>
		/// <param name="info">An object that describes a graph of component objects for serialization.</param>
		/// <param name="context">A representation of the source of a graph of component objects for serialization.</param>
		public Category(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region Public Methods

		/// <summary>
		/// Method to add a new category into the database.
		/// <para>Remarks: This method has been deprecated, please use the Add method</para>
		/// </summary>
		/// <returns>Returns Welririx.Core.Result as the result of this call. </returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddCategory()
		{
			return Add();
		}

		/// <summary>
		/// Method to update a category in the database.
		/// <para>Remarks: This method has been deprecated, please use the Update method</para>
		/// </summary>
		/// <returns>Returns Welririx.Core.Result as the result of this call. </returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateCategory()
		{
			return Update();
		}

		/// <summary>
		/// Gets the full path from the parent to the category.
		/// </summary>
		/// <returns>Returns Welririx.Core.Result as the result of this call. </returns>
		public Result GetCategoryPath(out string CatPath)
		{
			Result result = Result.Success;
			CatPath = this.CategoryID;

			// One component is reused for every ancestor, so it is cleared before each load to
			// avoid carrying over a previous ancestor's values.
			ICategory curCategory = (ICategory)ServerApplication.NewComponent("Welririx.Budgeting.Category", this.UserInfo);
			if (curCategory != null)
			{
				int curCategoryKey = this.OwningCategory.CategoryKey;

				// Keys at or below 1 end the walk, so key 1 and anything under it are never added
				// to the path; a load failure or missing row also stops it without raising an
				// error.
				while (curCategoryKey > 1)
				{
					curCategory.Clear();
					curCategory.CategoryKey = curCategoryKey;
					result = curCategory.LoadByKey();

					if (result.IsSuccess && !result.IsNoDataFound)
					{
						// Each ancestor is prepended, giving e.g. "Root->Parent->Child" once three
						// levels are walked.
						CatPath = curCategory.CategoryID + "->" + CatPath;
						curCategoryKey = curCategory.OwningCategory.CategoryKey;
					}
					else
					{
						//get out we have reached the ultimate parent
						curCategoryKey = 1;
					}
				}
			}
			// The result of the last load is returned, so a no-data result for the final ancestor
			// can reach the caller even though the path was built.
			return result;
		}

		/// <summary>
		/// Method for deleting this Category from the database.
		/// <para>Remarks: This method has been deprecated, please use the Delete method</para>
		/// </summary>
		/// <returns>Returns Welririx.Core.Result as the result of this call.</returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteCategory()
		{
			return Delete();
		}

		/// <summary>
		/// Method for deleting this category's allocations from the database.
		/// </summary>
		private Result DeleteAllocations()
		{
			Result result = Result.Success;
			foreach (IAllocation allocation in this.Allocations)
			{
				// Results accumulate, so one failed delete marks the whole run as failed; the loop
				// stops at the first failure, leaving the later items for the rollback in Delete
				// to preserve.
				result += allocation.DeleteAllocation();
				if (!result.IsSuccess)
					break;
			}
			return result;
		}

		/// <summary>
		/// Method for deleting this category's sub categories from the database.
		/// </summary>
		private Result DeleteChildCategories()
		{
			Result result = Result.Success;
			foreach (ICategory cat in this.Categories)
			{
				// Each child's delete begins its own transaction, which nests inside the parent's,
				// so the whole subtree is deleted or restored together; a child deletes its own
				// children the same way.
				result += cat.DeleteCategory();
				if (!result.IsSuccess)
					break;
			}
			return result;
		}

        #region ICategory Members

        public override Result Add()
        {
            Result res = Result.Success;
            // Add, Update and Delete each use their own transaction name, and the same name must
            // be passed to the matching commit or rollback.
            res = BeginTransaction("A_1061_1483");

            if (res.IsSuccess)
            {
                try
                {
                    res = AddInternal();
                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("A_1061_1483");
                    }
                    else
                    {
                        // The rollback result is added to the failure so the caller sees both.
                        res += RollBackTransaction("A_1061_1483");
                    }
                }
                catch (Exception ex)
                {
                    res += RollBackTransaction("A_1061_1483");
                    // A thrown exception is rolled back and reported as an error result rather
                    // than rethrown.
                    res += new Result(2031, ResultSeverity.Error, ex);
                }
            }

            return res;
        }

        public override Result Update()
        {
            Result res = Result.Success;
            res = BeginTransaction("U_1061_1483");
            if (res.IsSuccess)
            {
                try
                {
                    res = UpdateInternal();
                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("U_1061_1483");
                    }
                    else
                    {
                        res += RollBackTransaction("U_1061_1483");
                    }
                }
                catch (Exception ex)
                {

                    res += RollBackTransaction("U_1061_1483");
                    res += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return res;
        }

        public override Result Delete()
        {
            Result res = Result.Success;
            res = BeginTransaction("D_1061_1483");

            if (res.IsSuccess)
            {
                try
                {
                    // Allocations and subcategories are removed before the row itself, all under
                    // one transaction, so a failure at any step rolls back everything deleted so
                    // far.
                    res += DeleteAllocations();
                    if (res.IsSuccess)
                        res += DeleteChildCategories();

                    if (res.IsSuccess)
                        res += DeleteInternal();

                    if (res.IsSuccess)
                    {
                        res += CommitTransaction("D_1061_1483");
                    }
                    else
                    {
                        res += RollBackTransaction("D_1061_1483");

                    }
                }
                catch (Exception ex)
                {
                    // The rollback result is discarded here, so a failed rollback still leaves
                    // only this error in the returned result.
                    RollBackTransaction("D_1061_1483");
                    res += new Result(1483999, ResultSeverity.Error, "Error deleting this budget category from the database", ex);
                }
            }

            return res;
        }

        #endregion

        #endregion
	}
}
