using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Budgeting
{
	/// <summary>A component that represents the Organization Authorization business object</summary>
	/// <remarks>This is the component that represents the main entity for the Organization Authorization business object.  It defines all simple attributes defined in the database and adds methods to handle adding, updating,
	/// and deleting records from the database.  You should not inherit from this component.  In this system inheriting from components
	/// is not supported.</remarks>
	[Serializable()]
	public class OrganizationAuthorization: OrganizationAuthorizationBase, IOrganizationAuthorization
	{
		#region Constructors
		/// <devdoc>
		/// Default constructor.
		/// </devdoc>
		public OrganizationAuthorization() : base() {}

		/// <devdoc>
		///	Constructor for Serialization	
		/// </devdoc>
		public OrganizationAuthorization(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region INTERNAL METHODS
		#region DeleteAuthorization
		/// <summary>Method to Delete the record from the Organization Authorization xref table.</summary>
		[System.Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteAuthorization()
		{
			// Kept only as a forwarder so older callers still run inside Delete's transaction.
			return this.Delete();
		}
		#endregion

		#region AddAuthorization
		/// <summary>Method to Add the record to the Organization Authorization xref table.</summary>
		[System.Obsolete("This method has been deprecated, use the Add method")]
		public Result AddAuthorization()
		{
			return this.Add();
		}
		#endregion

		#region Add method


		/// <summary>See <see cref="IComponent.Add"/> for more information on this method.</summary>
		override public Result Add()
		{
			Result result = Result.Success;
			// The same transaction name must be passed to the matching commit or rollback; Add,
			// Update and Delete each use their own name so their transactions stay distinct.
			result = base.BeginTransaction("A_1061_1482");
			// If the transaction cannot be started, nothing is attempted and the begin failure is
			// returned as is.
			if ( result.IsSuccess )
			{
				try
				{
					result = this.AddInternal();
					if ( result.IsSuccess )
					{
						// Commit replaces rather than appends, so the returned result reflects
						// only whether the commit itself succeeded.
						result = base.CommitTransaction("A_1061_1482");
					}
					else
					{
						// A failed insert is never committed; the rollback result is appended so
						// the original failure is not lost.
						result += base.RollBackTransaction("A_1061_1482");
					}
				}
				catch (Exception ex)
				{
					// An exception from AddInternal still rolls back, and the rollback result is
					// kept ahead of the error so both reach the caller.
					result += base.RollBackTransaction("A_1061_1482");
					result += new Result(2031L, ResultSeverity.Error, ex);
				}
				
			}
			return result;
		}


		#endregion

		#region Update method


		/// <summary>See <see cref="IComponent.Update"/> for more information on this method.</summary>
		override public Result Update()
		{
			Result result = Result.Success;
			result = base.BeginTransaction("U_1061_1482");
			if ( result.IsSuccess )
			{
				try
				{
					result = this.UpdateInternal();
					if ( result.IsSuccess )
					{
						result = base.CommitTransaction("U_1061_1482");
					}
					else
					{
						result += base.RollBackTransaction("U_1061_1482");
					}
				}
				catch (Exception ex)
				{
					result += base.RollBackTransaction("U_1061_1482");
					// Error 2032 marks an exception during update, as 2031 does for add and 2033
					// for delete.
					result += new Result(2032L, ResultSeverity.Error, ex);
				}
				
			}
			return result;
		}

		#endregion

		#region Delete method


		/// <summary>See <see cref="IComponent.Delete"/> for more information on this method.</summary>
		override public Result Delete()
		{
			Result result = Result.Success;
			result = base.BeginTransaction("D_1061_1482");
			if ( result.IsSuccess )
			{
				try
				{
					result = this.DeleteInternal();
					if ( result.IsSuccess )
					{
						result = base.CommitTransaction("D_1061_1482");
					}
					else
					{
						result += base.RollBackTransaction("D_1061_1482");
					}
				}
				catch (Exception ex)
				{
					result += base.RollBackTransaction("D_1061_1482");
					result += new Result(2033L, ResultSeverity.Error, ex);
				}
				
			}
			return result;
		}

		#endregion
		#endregion
	}
}
