namespace Welririx.Budgeting
{
	/// <summary>Origin of an encumbrance line, stored as one character in EJOURNAL.ORIGIN.</summary>
	public enum JournalOrigin
	{
		/// <summary>No value stored (empty ORIGIN).</summary>
		NoValue = 0
	}
}
