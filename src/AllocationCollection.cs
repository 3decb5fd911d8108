/*
 * A serializable concrete collection that adds nothing to AllocationCollectionBase, which supplies
 * the BGTALLOC table mapping and field handling.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Budgeting
{
	/// <summary>
	/// Collection of Allocation components.
	/// </summary>
	#region Class - AllocationCollection

	[System.Serializable()]
	public class AllocationCollection : AllocationCollectionBase, IAllocationCollection
	{
		/// <summary>
		/// The base constructor sets the table, key and ID columns and parent linkages, then
		/// applies default values.
		/// </summary>
		public AllocationCollection()
		{
		}

		/// <summary>
		/// Passes the serialization data to the base, which then repeats the same table setup.
		/// </summary>
		public AllocationCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base( info, context )
		{
		}

		#region Additional User Code
		#endregion

	}
	#endregion

}
