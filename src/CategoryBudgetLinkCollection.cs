using System;
using System.Collections; // For support of work with collections
using System.Runtime.Serialization;
using System.ComponentModel; // Required for attributes
using System.CodeDom.Compiler;

using Welririx.Core.Data; // For work with DBRef, DBColumn, Filter, DBFilterList and ComponentSchemaTable
using Welririx.Resources;
using Welririx.Core.Business;	// For work with ComponentData
using Welririx.Core.Attributes; // For use with .Net Attribute annotations


namespace Welririx.Budgeting {
  /// <summary>
  /// Concrete collection used to load links by filter values such as SourceAllocation and
  /// BudgetNumber; all behaviour comes from the base.
  /// </summary>
  [Serializable()]
  public class CategoryBudgetLinkCollection : CategoryBudgetLinkCollectionBase, ICategoryBudgetLinkCollection {

    #region Construction
    /// <summary>
    /// Constructs a CategoryBudgetLinkCollection
    /// </summary>
    public CategoryBudgetLinkCollection() : base() {}
    #endregion Construction

    #region Constructor to support deserialization
    /// <summary>
    /// Constructor to support deserialization
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public CategoryBudgetLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
    #endregion Constructor to support deserialization
  }
}
