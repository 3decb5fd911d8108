using System;
using Welririx.Core;

namespace Welririx.Budgeting
{
	/// <summary>Properties of an allocation history entry, implemented by AllocationHistoryBase.</summary>
	public interface IAllocationHistoryBase : Welririx.Core.Business.IComponent
	{
		/// <summary>Allocation the history entry belongs to (ALLOCKEY).</summary>
		IAllocation Allocation { get; set; }

		/// <summary>Amount allocated after the change (ALLOCAMT).</summary>
		decimal AllocationAmount { get; set; }

		/// <summary>Budget the history entry belongs to (BGTDFNKEY).</summary>
		IBudget BudgetDefinition { get; set; }

		/// <summary>Amount by which the allocation changed (CHNGAMT).</summary>
		decimal ChangedAmount { get; set; }

		/// <summary>Date and time of the change (CHNGDTTM).</summary>
		DateTime ChangedDateTime { get; set; }

		/// <summary>Employee who made the change (EMPID).</summary>
		Welririx.Resources.IEmployee Employee { get; set; }

		/// <summary>Reason given for the change (REASON).</summary>
		string ReasonForChange { get; set; }
	}

	/// <summary>An allocation history entry, implemented by AllocationHistory.</summary>
	public interface IAllocationHistory : IAllocationHistoryBase
	{
		/// <summary>Adds the history entry (forwards to Add).</summary>
		Result AddAllocationHistory();

		/// <summary>Deletes the history entry (forwards to Delete).</summary>
		Result DeleteAllocationHistory();
	}

	/// <summary>Filter properties of an allocation history collection, implemented by AllocationHistoryCollectionBase.</summary>
	public interface IAllocationHistoryCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		/// <summary>Allocation key to filter the collection by (ALLOCKEY).</summary>
		int Allocation { get; set; }

		/// <summary>Budget key to filter the collection by (BGTDFNKEY).</summary>
		int BudgetDefinition { get; set; }
	}

	/// <summary>A collection of allocation history entries, implemented by AllocationHistoryCollection.</summary>
	public interface IAllocationHistoryCollection : IAllocationHistoryCollectionBase
	{
	}
}
