using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Budgeting
{
  /// <summary>
  /// The AllocationHistory wraps access to the AllocationHistory table, a Welririx.Core.Business.Component. 
  /// </summary>
	[Serializable]
	public class AllocationHistory : AllocationHistoryBase, IAllocationHistory
	{
		#region Constructors

		/// <summary>
		/// Standard constructor.
		/// </summary>
		public AllocationHistory()
		{
		}

		/// <summary>
		/// Deserialization Constructor
		/// </summary>
		public AllocationHistory( SerializationInfo info, StreamingContext context ) : 
			base ( info, context )
		{
		}

		#endregion
		#region Overrides

		/// <summary>
		/// Adds a record based on contents of current methods. Begins a transaction
		/// for the add.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		new public Result AddAllocationHistory()
		{
			// Kept so callers of the old name still get Add's transaction handling.
			return Add();
		}
		
		/// <summary>
		/// Deletes a record based on current key values in the component.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		new public Result DeleteAllocationHistory()
		{
			return Delete();
		}
		
		/// <summary>
		/// Adds a record based on contents of current methods. Begins a transaction
		/// for the add.
		/// </summary>
		public override Result Add()
		{
			Result    result = Result.Success;

			
			// Every begin, commit and rollback in Add uses the same name; if the begin fails
			// nothing is added and its result is returned.
			result = BeginTransaction("A_1061_1486");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();

					if (result.IsSuccess)
					{
						// On success the commit result replaces the add result, so a failed commit
						// is what the caller sees.
						result = CommitTransaction("A_1061_1486");
					}
					else
					{
						// The failure from AddInternal is kept and the rollback result is added to
						// it, so the caller sees both.
						result += RollBackTransaction("A_1061_1486");
					}
				}
				catch (Exception e)
				{
					// Exceptions from AddInternal are turned into a rollback plus error 2031, so
					// Add returns a failed Result rather than throwing; the rollback's own result
					// is appended, not substituted.
					result += RollBackTransaction("A_1061_1486");
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		/// <summary>
		/// Updates a record based on contents of current methods. Begins a transaction
		/// for the update.
		/// </summary>
		public override Result Update()
		{
			Result    result = Result.Success;

			
			result = BeginTransaction("U_1061_1486");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1061_1486");
					}
					else
					{
						result += RollBackTransaction("U_1061_1486");
					}
				}
				catch (Exception e)
				{
					// Same pattern as Add: rollback first, then error 2032 carrying the exception.
					result += RollBackTransaction("U_1061_1486");
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		/// <summary>
		/// Deletes a record based on current key values in the component. Begins
		/// a transaction for the delete.
		/// </summary>
		public override Result Delete()
		{
			Result    result = Result.Success;

			
			result = BeginTransaction("D_1061_1486");

			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1061_1486");
					}
					else
					{
						result += RollBackTransaction("D_1061_1486");
					}
				}
				catch (Exception e)
				{
					// Same pattern as Add: rollback first, then error 2033 carrying the exception.
					result += RollBackTransaction("D_1061_1486");
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}
			
			return result;
		}

		#endregion
	}
}
