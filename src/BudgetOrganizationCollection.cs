using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Budgeting
{
	#region Documentation
	/// <summary>This class is used to create, edit, delete, and find collections of budget organizations.</summary>
	#endregion
  [Serializable()]
  public class BudgetOrganizationCollection : BudgetOrganizationCollectionBase, IBudgetOrganizationCollection
  {

    #region Constructors

    #region Documentation
		/// <summary>Initializes a new instance of the BudgetOrganizationCollection class.</summary>
		#endregion
    public BudgetOrganizationCollection() : base()
    {
    }

    #region Documentation
		/// <summary>Initializes a new instance of the BudgetOrganizationCollection class by deserializing the data in the info parameter.</summary>
		#endregion
    public BudgetOrganizationCollection(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    #endregion
  }
}
