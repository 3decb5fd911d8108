using Welririx.Core;

namespace Welririx.Budgeting
{
	/// <summary>Properties of a category budget link, implemented by CategoryBudgetLinkBase.</summary>
	public interface ICategoryBudgetLinkBase : Welririx.Core.Business.IComponent
	{
		/// <summary>Allocation the link belongs to (ALLOCKEY).</summary>
		IAllocation Allocation { get; set; }

		/// <summary>Budget the link belongs to (BGTDFNKEY).</summary>
		IBudget BudgetDefinition { get; set; }

		/// <summary>Budget number of the link (BGTNO).</summary>
		Welririx.Resources.IBudgetNumber BudgetNumber { get; set; }

		/// <summary>Allocation the link was taken from (SRCALLCKEY).</summary>
		IAllocation SourceAllocation { get; set; }
	}

	/// <summary>A category budget link, implemented by CategoryBudgetLink.</summary>
	public interface ICategoryBudgetLink : ICategoryBudgetLinkBase
	{
		/// <summary>Adds the link (forwards to Add).</summary>
		Result AddCategoryBudget();

		/// <summary>Deletes the link (forwards to Delete).</summary>
		Result DeleteCategoryBudget();
	}

	/// <summary>Filter properties of a category budget link collection, implemented by CategoryBudgetLinkCollectionBase.</summary>
	public interface ICategoryBudgetLinkCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		/// <summary>Allocation key to filter the collection by (ALLOCKEY).</summary>
		int Allocation { get; set; }

		/// <summary>Budget key to filter the collection by (BGTDFNKEY).</summary>
		int BudgetDefinition { get; set; }

		/// <summary>Budget number key to filter the collection by (BGTNO).</summary>
		int BudgetNumber { get; set; }

		/// <summary>Source allocation key to filter the collection by (SRCALLCKEY).</summary>
		int SourceAllocation { get; set; }
	}

	/// <summary>A collection of category budget links, implemented by CategoryBudgetLinkCollection.</summary>
	public interface ICategoryBudgetLinkCollection : ICategoryBudgetLinkCollectionBase
	{
	}
}
