using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Budgeting
{
	/// <summary>Collection of Organization Authorization Components.</summary>
	[Serializable()]
	public class OrganizationAuthorizationCollection: OrganizationAuthorizationCollectionBase, IOrganizationAuthorizationCollection
	{
		#region Constructors
		/// <devdoc>
		/// Default constructor.
		/// </devdoc>
		public OrganizationAuthorizationCollection() : base() {}
	
		/// <devdoc>
		///	Constructor for Serialization	
		/// </devdoc>
		public OrganizationAuthorizationCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
		
		#region Properties 
		/// <summary>Type:String, the Access to filter the collection</summary>
		public string Access
		{
			get
			{
				// EMPACCESS is not among the cases handled in the base class, so reads and writes
				// fall through to the inherited GetDataValue and SetDataValue.
				return (string)GetDataValue("EMPACCESS");
			}
			set
			{
				// The cast on read assumes the stored value is a string or null; new filters
				// default to "V".
				SetDataValue("EMPACCESS", value);
			}
		}
		#endregion
	}
}
