using Welririx.Core;

namespace Welririx.Budgeting
{
	/// <summary>Properties of a budget category, implemented by CategoryBase.</summary>
	public interface ICategoryBase : Welririx.Core.Business.IComponent
	{
		/// <summary>Key of the category (CATKEY).</summary>
		int CategoryKey { get; set; }

		/// <summary>Budget the category belongs to (BGTDFNKEY).</summary>
		IBudget BudgetDefinition { get; set; }

		/// <summary>Identifier of the category (CATID).</summary>
		string CategoryID { get; set; }

		/// <summary>Description of the category (CATDESC).</summary>
		string Description { get; set; }

		/// <summary>Parent category (PARENTKEY).</summary>
		ICategory OwningCategory { get; set; }
	}

	/// <summary>A budget category, implemented by Category.</summary>
	public interface ICategory : ICategoryBase
	{
		/// <summary>Adds the category (forwards to Add).</summary>
		Result AddCategory();

		/// <summary>Deletes the category (forwards to Delete).</summary>
		Result DeleteCategory();
	}

	/// <summary>Filter properties of a category collection, implemented by CategoryCollectionBase.</summary>
	public interface ICategoryCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		/// <summary>Budget key to filter the collection by (BGTDFNKEY).</summary>
		int BudgetDefinition { get; set; }

		/// <summary>Parent category key to filter the collection by (PARENTKEY).</summary>
		int OwningCategory { get; set; }
	}

	/// <summary>A collection of categories, implemented by CategoryCollection.</summary>
	public interface ICategoryCollection : ICategoryCollectionBase
	{
	}
}
