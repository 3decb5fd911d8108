using Welririx.Core;

namespace Welririx.Budgeting
{
	/// <summary>Properties of an organization authorization, implemented by OrganizationAuthorizationBase.</summary>
	public interface IOrganizationAuthorizationBase : Welririx.Core.Business.IComponent
	{
		/// <summary>Access the employee has to the organization (EMPACCESS).</summary>
		BudgetingAccess Access { get; set; }

		/// <summary>Budget the authorization belongs to (BGTDFNKEY).</summary>
		IBudget BudgetDefinition { get; set; }

		/// <summary>Employee the authorization is for (EMPID).</summary>
		Welririx.Resources.IEmployee Employee { get; set; }

		/// <summary>Organization the authorization is for (ORGKEY).</summary>
		IBudgetOrganization OrganizationHeirarchy { get; set; }
	}

	/// <summary>An organization authorization, implemented by OrganizationAuthorization.</summary>
	public interface IOrganizationAuthorization : IOrganizationAuthorizationBase
	{
		/// <summary>Adds the authorization (forwards to Add).</summary>
		Result AddAuthorization();

		/// <summary>Deletes the authorization (forwards to Delete).</summary>
		Result DeleteAuthorization();
	}

	/// <summary>Filter properties of an organization authorization collection, implemented by OrganizationAuthorizationCollectionBase.</summary>
	public interface IOrganizationAuthorizationCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		/// <summary>Budget key to filter the collection by (BGTDFNKEY).</summary>
		int BudgetDefinition { get; set; }

		/// <summary>Organization key to filter the collection by (ORGKEY).</summary>
		int OrganizationHeirarchy { get; set; }
	}

	/// <summary>A collection of organization authorizations, implemented by OrganizationAuthorizationCollection.</summary>
	public interface IOrganizationAuthorizationCollection : IOrganizationAuthorizationCollectionBase
	{
	}
}
