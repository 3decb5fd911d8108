namespace Welririx.Budgeting
{
	/// <summary>Type of adjustment of an encumbrance line, stored as one character in EJOURNAL.ADJTYPE.</summary>
	public enum AdjustmentType
	{
		/// <summary>No value stored (empty ADJTYPE).</summary>
		NoValue = 0,

		// Name inferred from the column default 'C' in EJOURNAL.ADJTYPE (see EncumbranceBase.SetDefaultValues).
		/// <summary>Code 'C', the column default.</summary>
		Change = 'C'
	}
}
