namespace Welririx.Budgeting
{
	/// <summary>Access an employee has to a budget organization, stored as one character in BGTORGAC.EMPACCESS.</summary>
	public enum BudgetingAccess
	{
		/// <summary>No value stored (empty EMPACCESS).</summary>
		Null = 0,

		// Name inferred from the column default 'V' in BGTORGAC.EMPACCESS (see OrganizationAuthorizationBase.SetDefaultValues).
		/// <summary>Code 'V', the column default.</summary>
		View = 'V'
	}
}
