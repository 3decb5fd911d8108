using Welririx.Core;

namespace Welririx.Budgeting
{
	/// <summary>Properties of a budget organization, implemented by BudgetOrganizationBase.</summary>
	public interface IBudgetOrganizationBase : Welririx.Core.Business.IComponent
	{
		/// <summary>Key of the organization (ORGKEY).</summary>
		int OrganizationHeirarchyKey { get; set; }

		/// <summary>Budget the organization belongs to (BGTDFNKEY).</summary>
		IBudget BudgetDefinition { get; set; }

		/// <summary>Description of the organization (ORGDESC).</summary>
		string Organization { get; set; }

		/// <summary>Identifier of the organization (ORGID).</summary>
		string OrganizationID { get; set; }

		/// <summary>Parent organization (PARENTKEY).</summary>
		IBudgetOrganization ParentOrganization { get; set; }
	}

	/// <summary>A budget organization, implemented by BudgetOrganization.</summary>
	public interface IBudgetOrganization : IBudgetOrganizationBase
	{
		/// <summary>Adds the organization (forwards to Add).</summary>
		Result AddBudgetOrg();

		/// <summary>Deletes the organization (forwards to Delete).</summary>
		Result DeleteOrganization();
	}

	/// <summary>Filter properties of a budget organization collection, implemented by BudgetOrganizationCollectionBase.</summary>
	public interface IBudgetOrganizationCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		/// <summary>Budget key to filter the collection by (BGTDFNKEY).</summary>
		int BudgetDefinition { get; set; }

		/// <summary>Parent organization key to filter the collection by (PARENTKEY).</summary>
		int ParentOrganization { get; set; }
	}

	/// <summary>A collection of budget organizations, implemented by BudgetOrganizationCollection.</summary>
	public interface IBudgetOrganizationCollection : IBudgetOrganizationCollectionBase
	{
	}
}
