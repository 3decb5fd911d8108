namespace Welririx.Budgeting
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	/// <summary>
	/// Collection class for Encumbrance components.
	/// </summary>	
	[ Serializable() ]
	public class EncumbranceCollection : EncumbranceCollectionBase
		, IEncumbranceCollection
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public EncumbranceCollection() : base()
		{
		}

		/// <summary>
		/// Serialization Constructor.
		/// </summary>
		public EncumbranceCollection(SerializationInfo info, StreamingContext context ) : base(info,context)
		{
		}
	}
}
