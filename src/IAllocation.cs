using System;
using Welririx.Core;

namespace Welririx.Budgeting
{
	/// <summary>Properties of an allocation, implemented by AllocationBase.</summary>
	public interface IAllocationBase : Welririx.Core.Business.IComponent
	{
		/// <summary>Key of the allocation (ALLOCKEY).</summary>
		int AllocationKey { get; set; }

		/// <summary>Amount allocated (ALLOCAMT).</summary>
		decimal AllocationAmount { get; set; }

		/// <summary>Category the allocation belongs to (CATKEY).</summary>
		ICategory BudgetCategory { get; set; }

		/// <summary>Budget the allocation belongs to (BGTDFNKEY).</summary>
		IBudget BudgetDefinition { get; set; }

		/// <summary>Date and time of the last change (CHNGDTTM).</summary>
		DateTime ChangedDateTime { get; set; }

		/// <summary>Employee who made the change (EMPID).</summary>
		Welririx.Resources.IEmployee Employee { get; set; }

		/// <summary>Organization the allocation belongs to (ORGKEY).</summary>
		IBudgetOrganization OrganizationHeirarchy { get; set; }

		/// <summary>Reason given for the change (REASON).</summary>
		string ReasonForChange { get; set; }
	}

	/// <summary>A budget allocation, implemented by Allocation.</summary>
	public interface IAllocation : IAllocationBase
	{
		/// <summary>Adds the allocation (forwards to Add).</summary>
		Result AddAllocation();

		/// <summary>Deletes the allocation (forwards to Delete).</summary>
		Result DeleteAllocation();
	}

	/// <summary>Filter properties of an allocation collection, implemented by AllocationCollectionBase.</summary>
	public interface IAllocationCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		/// <summary>Category key to filter the collection by (CATKEY).</summary>
		int BudgetCategory { get; set; }

		/// <summary>Budget key to filter the collection by (BGTDFNKEY).</summary>
		int BudgetDefinition { get; set; }

		/// <summary>Organization key to filter the collection by (ORGKEY).</summary>
		int OrganizationHeirarchy { get; set; }
	}

	/// <summary>A collection of allocations, implemented by AllocationCollection.</summary>
	public interface IAllocationCollection : IAllocationCollectionBase
	{
	}
}
