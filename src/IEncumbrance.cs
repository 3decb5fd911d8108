namespace Welririx.Budgeting
{
	/// <summary>Base interface of an encumbrance, implemented by EncumbranceBase.</summary>
	public interface IEncumbranceBase : Welririx.Core.Business.IComponent
	{
	}

	/// <summary>An encumbrance, implemented by Encumbrance.</summary>
	public interface IEncumbrance : IEncumbranceBase
	{
	}

	/// <summary>Base interface of an encumbrance collection, implemented by EncumbranceCollectionBase.</summary>
	public interface IEncumbranceCollectionBase : Welririx.Core.Business.IComponentCollection
	{
	}

	/// <summary>A collection of encumbrances, implemented by EncumbranceCollection.</summary>
	public interface IEncumbranceCollection : IEncumbranceCollectionBase
	{
	}
}
