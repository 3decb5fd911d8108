using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.Budgeting
{
	/// <summary>
	/// This concrete class extends the base class CategoryCollectionBase, and is extended by the ICategoryCollection interface. 
    /// It will never be necessary to edit this file, and it is provided for the sole benefit of reviewing available database fields.
	/// This is the class that is recommended for direct instantiation by referencing it through the ICategoryCollection interface.
	/// </summary>
	/// <example>
	/// <code language="CSharp">
	/// ICategoryCollection myInstance = (ICategoryCollection)Server.NewComponent("Welririx.Budgeting.CategoryCollection", myUserInfo);
	/// </code>
	/// <code language="VB.#0">
	/// Dim myInstance As ICategoryCollection = CType(Server.NewComponent("Welririx.Budgeting.CategoryCollection", myUserInfo), ICategoryCollection)
	/// </code></example>
	[Serializable]
	public class CategoryCollection : CategoryCollectionBase, ICategoryCollection
	{
		#region Construction and Finalization
		
		/// <summary>
		/// This is the default, parameterless constructor that is expected to be implemented (even if it simply calls
		/// the base class method) in this type of object. 
		/// </summary>
		public CategoryCollection()
			: base()
		{
		}

        /// <summary>
		/// Deserialization constructor for the CategoryCollection component.
		/// </summary>
		/// <param name="info">An object that describes a graph of component objects for serialization.</param>
		/// <param name="context">A representation of the source of a graph of component objects for serialization.</param>
		public CategoryCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
	}
}
