namespace Welririx.Budgeting
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Runtime.Serialization;


	#region Encumbrance

	/// <summary>
	///  Component class.
	/// </summary>
	[ Serializable() ]
	public class Encumbrance : EncumbranceBase
								, IEncumbrance
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public Encumbrance()
			: base()
		{
		}

		/// <summary>
		/// Serialization Constructor.
		/// </summary>
		public Encumbrance(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{

		}



#region Internal Component Methods

		/// <summary>
		/// This method adds a Encumbrance object to persistent storage
		/// within a transaction. On failure the transaction is rolled back
		/// and a result with id 2031 is added when an exception was thrown.
		/// </summary>
		public override Result Add()
		{

			// The result starts as success but is replaced at once by the outcome of opening the
			// transaction, so a failed begin is returned as is.
			Result result = Result.Success;
			result = BeginTransaction( "A_1061_1536" );
			if ( result.IsSuccess )
			{
				try
				{
					// Assignment rather than += here, so any earlier success result is replaced by
					// the outcome of the insert itself.
					result = AddInternal();
					if ( result.IsSuccess )
					{
						result = CommitTransaction( "A_1061_1536" );
					}
					else
					{
						// A failed insert keeps its own messages and gains the rollback outcome,
						// so both are reported together.
						result += RollBackTransaction( "A_1061_1536" );
					}
				}
				catch ( System.Exception ex )
				{
					// The exception path rolls back first, then records result 2031 with the
					// exception attached.
					result += RollBackTransaction( "A_1061_1536" );
					result += new Result( 2031, ResultSeverity.Error, ex );
				}
			}
			return result;
		}

		/// <summary>
		/// This method updates a Encumbrance object in persistent storage
		/// within a transaction. On failure the transaction is rolled back
		/// and a result with id 2032 is added when an exception was thrown.
		/// </summary>
		public override Result Update()
		{

			Result result = Result.Success;
			// The same name is passed to begin, commit and rollback, so all three act on one
			// transaction.
			result = BeginTransaction( "U_1061_1536" );
			if ( result.IsSuccess )
			{
				try
				{
					result = UpdateInternal();
					if ( result.IsSuccess )
					{
						result = CommitTransaction( "U_1061_1536" );
					}
					else
					{
						result += RollBackTransaction( "U_1061_1536" );
					}
				}
				catch ( System.Exception ex )
				{
					// The rollback outcome is added ahead of result 2032, which carries the
					// exception.
					result += RollBackTransaction( "U_1061_1536" );
					result += new Result( 2032, ResultSeverity.Error, ex );
				}
			}
			return result;
		}

		/// <summary>
		/// This method deletes a Encumbrance object from persistent storage
		/// within a transaction. On failure the transaction is rolled back
		/// and a result with id 2033 is added when an exception was thrown.
		/// </summary>
		public override Result Delete()
		{

			Result result = Result.Success;
			// If the transaction cannot be opened, DeleteInternal never runs and nothing is rolled
			// back.
			result = BeginTransaction( "D_1061_1536" );
			if ( result.IsSuccess )
			{
				try
				{
					result = DeleteInternal();
					if ( result.IsSuccess )
					{
						result = CommitTransaction( "D_1061_1536" );
					}
					else
					{
						result += RollBackTransaction( "D_1061_1536" );
					}
				}
				catch ( System.Exception ex )
				{
					result += RollBackTransaction( "D_1061_1536" );
					result += new Result( 2033, ResultSeverity.Error, ex );
				}
			}
			return result;
		}
#endregion

	}
	#endregion // Encumbrance
}
