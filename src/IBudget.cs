using System;

namespace Welririx.Budgeting
{
	/// <summary>Properties of a budget, implemented by BudgetBase.</summary>
	public interface IBudgetBase : Welririx.Core.Business.IComponent
	{
		/// <summary>Key of the budget (BGTDFNKEY).</summary>
		int BudgetDefinitionKey { get; set; }

		/// <summary>First day of the budget period (STARTDT).</summary>
		DateTime StartDate { get; set; }

		/// <summary>Last day of the budget period (ENDDT).</summary>
		DateTime EndingDate { get; set; }

		/// <summary>Organizations of the budget.</summary>
		IBudgetOrganizationCollection BudgetOrganizations { get; }
	}

	/// <summary>A budget, implemented by Budget.</summary>
	public interface IBudget : IBudgetBase
	{
	}

	/// <summary>Base interface of a budget collection, implemented by BudgetCollectionBase.</summary>
	public interface IBudgetCollectionBase : Welririx.Core.Business.IComponentCollection
	{
	}

	/// <summary>A collection of budgets, implemented by BudgetCollection.</summary>
	public interface IBudgetCollection : IBudgetCollectionBase
	{
	}
}
