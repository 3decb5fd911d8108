using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
namespace Welririx.Budgeting
{
    #region AllocationHistoryCollectionBase
    /// <summary>
    #region AllocationHistoryCollectionBase Class Remarks
    /// The AllocationHistoryCollection wraps access to the AllocationHistory table, a Welririx.Core.Business.ComponentCollection.
    #endregion
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AllocationHistoryCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.Budgeting.IAllocationHistoryCollectionBase
    {
		private AllocationHistoryBase.AllocationHistoryBaseData _allocationHistoryBaseData = new AllocationHistoryBase.AllocationHistoryBaseData();
        #region Constructors

		/// <summary>
		#region AllocationHistoryCollectionBase Constructor Remarks
		/// Class constructor. 
		#endregion
		/// </summary>
        public AllocationHistoryCollectionBase() : base()
        {
			#region AllocationHistoryCollectionBase Constructor Code
			m_sTableName = "BGTHIST";
			this.KeyColumns.Add(new DBRef("BGTHIST", "BGTHISTKEY"));
			ParentLinkages.Add(new DBParentLinkage("ALLOCKEY", "ALLOCKEY", "BGTALLOC"));
			ParentLinkages.Add(new DBParentLinkage("BGTDFNKEY", "BGTDFNKEY", "BGTDEFN"));
			// Set the default column values that exist in the schema table. For example,
			// if there is a field with a default value of 1 defined in the database,
			// then instantiating the component will cause it to have a value of 1.
			SetDefaultValues();
			#endregion
        }

		/// <summary>
		#region AllocationHistory Deserialization Constructor Remarks
		/// Deserialization Constructor
		#endregion
		/// </summary>	
		public AllocationHistoryCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
			#region AllocationHistoryCollectionBase Deserialization Constructor Code
			m_sTableName = "BGTHIST";
			this.KeyColumns.Add(new DBRef("BGTHIST", "BGTHISTKEY"));
			ParentLinkages.Add(new DBParentLinkage("ALLOCKEY", "ALLOCKEY", "BGTALLOC"));
			ParentLinkages.Add(new DBParentLinkage("BGTDFNKEY", "BGTDFNKEY", "BGTDEFN"));
			// Set the default column values that exist in the schema table. For example,
			// if there is a field with a default value of 1 defined in the database,
			// then instantiating the component will cause it to have a value of 1.
			SetDefaultValues();
			#endregion
		}
		#endregion

        #region Overrides
		/// <summary>
		#region AllocationHistory ChildMoniker Remarks
		/// This property returns the full class name of the component in the Budgeting.dll.
		#endregion
		/// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.Budgeting.AllocationHistory";
            }
        }
        #endregion

        #region Properties
		/// <summary>
		/// <para>
#region Allocation Property Remarks
		/// </para>
		/// <para>
		/// FK to BGTALLOC
		/// </para>
		/// <para>
		/// AllocationHistory.Allocation is linked to BGTALLOC.ALLOCKEY
		/// </para>
#endregion
		/// </summary>
		public virtual System.Int32 Allocation
        {         
            get
            {
			    #region AllocationHistory.ALLOCKEY.AllocationHistoryCollectionBase.Allocation.Property_Getter  Auto Load Test Code
                if (CanAutoLoad("ALLOCKEY"))
					LoadByKey();
			    #endregion
		        return this._allocationHistoryBaseData.ALLOCKEY;
            }
			set
            {
			    #region AllocationHistory.ALLOCKEY.AllocationHistoryCollectionBase.Allocation.Property_Setter  Auto Load Test Code
                if (CanAutoLoad("ALLOCKEY"))
					LoadByKey();
			    #endregion
				bool isPropertyChanged = false;
                if (this._allocationHistoryBaseData.ALLOCKEY != value)
                {
					this._allocationHistoryBaseData.SetDirty("ALLOCKEY");
					isPropertyChanged = true;
                }
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._allocationHistoryBaseData.SetNull("ALLOCKEY");
					this._allocationHistoryBaseData.ALLOCKEY = NullDefault.IntDefault;
				}
				else
				{
					this._allocationHistoryBaseData.SetNotNull("ALLOCKEY");
					this._allocationHistoryBaseData.ALLOCKEY = value;
				}
				if (isPropertyChanged)
					#region AllocationHistory.ALLOCKEY.AllocationHistoryCollectionBase.Allocation.Property_Setter  OnPropertyChanged Override Invocation
					InternalOnPropertyChanged("ALLOCKEY", this._allocationHistoryBaseData.ALLOCKEY);
					#endregion
            }
        }

		/// <summary>
		/// <para>
#region BudgetAllocationKey Property Remarks
		/// </para>
		/// <para>
		/// Primary Key
		/// </para>
		/// <para>
		/// AllocationHistory.BudgetAllocationKey is linked to BGTHIST.BGTHISTKEY
		/// </para>
#endregion
		/// </summary>
		public virtual System.Int32 BudgetAllocationKey
        {         
            get
            {
		        return this._allocationHistoryBaseData.BGTHISTKEY;
            }
			set
            {
				bool isPropertyChanged = false;
				bool isKeyPropChanged = false;
                if (this._allocationHistoryBaseData.BGTHISTKEY != value)
                {
					this._allocationHistoryBaseData.SetDirty("BGTHISTKEY");
					isKeyPropChanged = true;
					IsValid = false;
					IsLoaded = false;
					isPropertyChanged = true;
                }
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._allocationHistoryBaseData.SetNull("BGTHISTKEY");
					this._allocationHistoryBaseData.BGTHISTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._allocationHistoryBaseData.SetNotNull("BGTHISTKEY");
					this._allocationHistoryBaseData.BGTHISTKEY = value;
				}
				if (isPropertyChanged)
					NotifyParent();
				if (isKeyPropChanged)
					#region AllocationHistory.BGTHISTKEY.AllocationHistoryCollectionBase.BudgetAllocationKey.Property_Setter  OnPropertyChanged Override Invocation
					InternalOnPropertyChanged("BGTHISTKEY", this._allocationHistoryBaseData.BGTHISTKEY);
					#endregion
            }
        }

		/// <summary>
		/// <para>
#region BudgetDefinition Property Remarks
		/// </para>
		/// <para>
		/// FK to BGTDEFN
		/// </para>
		/// <para>
		/// AllocationHistory.BudgetDefinition is linked to BGTDEFN.BGTDFNKEY
		/// </para>
#endregion
		/// </summary>
		public virtual System.Int32 BudgetDefinition
        {         
            get
            {
			    #region AllocationHistory.BGTDFNKEY.AllocationHistoryCollectionBase.BudgetDefinition.Property_Getter  Auto Load Test Code
                if (CanAutoLoad("BGTDFNKEY"))
					LoadByKey();
			    #endregion
		        return this._allocationHistoryBaseData.BGTDFNKEY;
            }
			set
            {
			    #region AllocationHistory.BGTDFNKEY.AllocationHistoryCollectionBase.BudgetDefinition.Property_Setter  Auto Load Test Code
                if (CanAutoLoad("BGTDFNKEY"))
					LoadByKey();
			    #endregion
				bool isPropertyChanged = false;
                if (this._allocationHistoryBaseData.BGTDFNKEY != value)
                {
					this._allocationHistoryBaseData.SetDirty("BGTDFNKEY");
					isPropertyChanged = true;
                }
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._allocationHistoryBaseData.SetNull("BGTDFNKEY");
					this._allocationHistoryBaseData.BGTDFNKEY = NullDefault.IntDefault;
				}
				else
				{
					this._allocationHistoryBaseData.SetNotNull("BGTDFNKEY");
					this._allocationHistoryBaseData.BGTDFNKEY = value;
				}
				if (isPropertyChanged)
					#region AllocationHistory.BGTDFNKEY.AllocationHistoryCollectionBase.BudgetDefinition.Property_Setter  OnPropertyChanged Override Invocation
					InternalOnPropertyChanged("BGTDFNKEY", this._allocationHistoryBaseData.BGTDFNKEY);
					#endregion
            }
        }

		/// <summary>
		/// <para>
#region Employee Property Remarks
		/// </para>
		/// <para>
		/// FK to EMPLOYEE
		/// </para>
		/// <para>
		/// AllocationHistory.Employee is linked to EMPLOYEE.EMPID
		/// </para>
#endregion
		/// </summary>
		public virtual System.String Employee
        {         
            get
            {
			    #region AllocationHistory.EMPID.AllocationHistoryCollectionBase.Employee.Property_Getter  Auto Load Test Code
                if (CanAutoLoad("EMPID"))
					LoadByKey();
			    #endregion
		        return this._allocationHistoryBaseData.EMPID;
            }
			set
            {
			    #region AllocationHistory.EMPID.AllocationHistoryCollectionBase.Employee.Property_Setter  Auto Load Test Code
                if (CanAutoLoad("EMPID"))
					LoadByKey();
			    #endregion
				bool isPropertyChanged = false;
                if (this._allocationHistoryBaseData.EMPID != value)
                {
					this._allocationHistoryBaseData.SetDirty("EMPID");
					isPropertyChanged = true;
                }
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._allocationHistoryBaseData.SetNull("EMPID");
					this._allocationHistoryBaseData.EMPID = NullDefault.StringDefault;
				}
				else
				{
					this._allocationHistoryBaseData.SetNotNull("EMPID");
					this._allocationHistoryBaseData.EMPID = value;
				}
				if (isPropertyChanged)
					#region AllocationHistory.EMPID.AllocationHistoryCollectionBase.Employee.Property_Setter  OnPropertyChanged Override Invocation
					InternalOnPropertyChanged("EMPID", this._allocationHistoryBaseData.EMPID);
					#endregion
            }
        }

        /// <summary>
		#region SystemLicense Remarks
		/// Common Language License required to access this component.
		#endregion
		/// </summary>
        public override string SystemLicense
        {
            get { return "Budgeting"; }
        }		
		/// <summary>
		/// Returns a data container that is stored within the component that can be serialized.
		/// </summary>
		/// <remarks>
		/// This property is used for internal mechanisms only and should not be called by end
		/// users.
		/// </remarks>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _allocationHistoryBaseData;
			}
		}
		#endregion
		
		#region GetDataValue
		#region AllocationHistory.Scriptable.AllocationHistoryCollectionBase.GetDataValue.String_Method
		/// <summary>
#region GetDataValue_scriptable Remarks
		/// Gets a value for a secured field. If the field name is invalid, a null value 
		/// will be returned.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <returns>A data value for the component. This will be a null ($NULL) value if the field name is invalid.</returns>
		/// <remarks>
		/// The return value could be a null default value, which should be evaluted by the caller.
		/// </remarks>
#endregion
		/// <example>
		#region GetDataValue_scriptable Example
		/// This example demonstrates how to get a single value from a component given a field name.
		/// <code>
		/// ' This example assumes that an component called Applicant exists with a 
		/// ' PERMID field.  We will create a new Applicant instance, load data into
		/// ' that instance using a primary key, then assign a value to the field.
		/// ' The _mySec variable is a valid and instantiated Security object.
		/// ' This code would be contained within an WTW script.
		/// 
		/// Dim x as Applicant	
		/// x = new Applicant(_mySec)
		/// x.LoadByKey("PERSUBKEY=12")
		/// Return = x.GetDataValue("PERMID")
		/// </code>
		#endregion
		/// </example>
		/// <code lang="WTW">
		#region GetDataValue_scriptable Code
		/// Returns the GetDataValue in the context of the value.
		/// <ProcLib>
		/// <ProcCode>
		///		Return Val2.GetDataValue('PERMID')
		/// </ProcCode>
		/// </ProcLib>	
		#endregion
		/// </code>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch(name.ToUpper())
			{
				case "ALLOCKEY":
					#region AllocationHistory.ALLOCKEY.AllocationHistoryCollectionBase.GetDataValue.Case  Auto Load Test Code
					if (CanAutoLoad(name)) {LoadByKey();}
					#endregion
					value = this._allocationHistoryBaseData.ALLOCKEY;
					break;

				case "BGTHISTKEY":
					value = this._allocationHistoryBaseData.BGTHISTKEY;
					break;

				case "BGTDFNKEY":
					#region AllocationHistory.BGTDFNKEY.AllocationHistoryCollectionBase.GetDataValue.Case  Auto Load Test Code
					if (CanAutoLoad(name)) {LoadByKey();}
					#endregion
					value = this._allocationHistoryBaseData.BGTDFNKEY;
					break;

				case "EMPID":
					#region AllocationHistory.EMPID.AllocationHistoryCollectionBase.GetDataValue.Case  Auto Load Test Code
					if (CanAutoLoad(name)) {LoadByKey();}
					#endregion
					value = this._allocationHistoryBaseData.EMPID;
					break;

				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}
		#endregion
		#endregion
		
		#region GetSchemaTable
		/// <summary>
#region GetSchemaTable static Remarks
		/// Gets a schema table for the given component.
		/// </summary>
		/// <param name="oTable">A schema table ($HSCHEMATABLE) object containing the schema information for the AllocationHistory.</param>
		/// <returns>'Empty' Result object.</returns>
#endregion
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return AllocationHistoryBase.GetSchemaTable(out oTable);
		}

		/// <summary>
#region GetSchemaTable Remarks
		/// Gets a schema table for the given component.
		/// </summary>
		/// <param name="oTable">A schema table ($HSCHEMATABLE) object containing the schema information for the AllocationHistory.</param>
		/// <returns>'Empty' Result object.</returns>
#endregion
		/// <example>
		#region GetSchemaTable Example
		/// This example demonstrates how to get a component Schema Table. This
		/// example gets the <c>AllocationHistoryCollection</c> component Schema Table.
		/// <code>
		/// ' This example assumes that an component called AllocationHistory exists with a 
		/// ' PERMID field.  We will create a new AllocationHistory instance, load data into
		/// ' that instance using a primary key, then assign a value to the field.
		/// ' The _mySec variable is a valid and instantiated Security object.
		/// ' This code would be contained within an WTW script.
		/// 
		/// Dim _ix = new AllocationHistory(_mySec)
		/// Dim _r as Result
		/// Dim _st = new SchemaTable()
		/// 
		/// _r = _ix.GetSchemaTable(_st)
		/// </code>
		#endregion
		/// </example>
		/// <code lang="WTW">
		#region GetSchemaTable Code
		/// GetSchemaTable must not be exposed to WTW
		#endregion
		/// </code>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return AllocationHistoryBase.GetSchemaTable(out oTable);
		}
		#endregion

		#region SetDataValue

		#region AllocationHistory.Scriptable.AllocationHistoryCollectionBase.SetDataValue.String_Object_Method
		/// <summary>
#region SetStringDataValue_scriptable Remarks
		/// Sets a value for a named field. If the field name is invalid, nothing is performed.
		/// </summary>
		/// <param name="value">The new value.</param>
		/// <param name="name">The name of the field.</param>
#endregion
		/// <example>
		#region SetStringDataValue_scriptable Example
		/// This example demonstrates how to set a single value to a component given a field name.
		/// <code>
		/// ' This example assumes that an component called Permit exists with a 
		/// ' PERMBY field.  We will create a new Permit instance, load data into
		/// ' that instance using a primary key, then assign a value to the field.
		/// ' The _mySec variable is a valid and instantiated Security object.
		/// ' This code would be contained within an WTW script.
		/// 
		/// Dim x as Permit
		/// x = new Permit(_mySec)
		/// x.LoadByKey("PERSUBKEY=12")
		/// Return = x.SetDataValue("S", "PERMBY")
		/// </code>
		#endregion
		/// </example>
		/// <code lang="WTW">
		#region SetStringDataValue_scriptable Code
		/// Sets the SetDataValue in the context of the value.
		/// <ProcLib>
		/// <ProcCode>
		///		Val2.SetDataValue Val1 , 'PERMBY'
		/// </ProcCode>
		/// </ProcLib>	
		#endregion
		/// </code>
		#endregion
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "ALLOCKEY":
					#region AllocationHistory.ALLOCKEY.AllocationHistoryCollectionBase.SetDataValue.Case  Auto Load Test Code
					if (CanAutoLoad(name)) {LoadByKey();}
					#endregion
					#region Automatically generated component property SetDataValue code for ALLOCKEY.
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._allocationHistoryBaseData.ALLOCKEY)
						{
							this._allocationHistoryBaseData.SetDirty("ALLOCKEY");
							this._allocationHistoryBaseData.ALLOCKEY = ((System.Int32)value);
							#region AllocationHistory.ALLOCKEY.AllocationHistoryCollectionBase.SetDataValue.Case  OnPropertyChanged Override Invocation
							InternalOnPropertyChanged("ALLOCKEY", this._allocationHistoryBaseData.ALLOCKEY);
							#endregion
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._allocationHistoryBaseData.SetNull("ALLOCKEY");
						}
						else
						{
							this._allocationHistoryBaseData.SetNotNull("ALLOCKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
					}
					#endregion
					break;

				case "BGTHISTKEY":
					#region Automatically generated component property SetDataValue code for BGTHISTKEY.
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._allocationHistoryBaseData.BGTHISTKEY)
						{
							this._allocationHistoryBaseData.SetDirty("BGTHISTKEY");
							IsValid = false;
							IsLoaded = false;
							this._allocationHistoryBaseData.BGTHISTKEY = ((System.Int32)value);
							NotifyParent();
							#region AllocationHistory.BGTHISTKEY.AllocationHistoryCollectionBase.SetDataValue.Case  OnPropertyChanged Override Invocation
							InternalOnPropertyChanged("BGTHISTKEY", this._allocationHistoryBaseData.BGTHISTKEY);
							#endregion
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._allocationHistoryBaseData.SetNull("BGTHISTKEY");
						}
						else
						{
							this._allocationHistoryBaseData.SetNotNull("BGTHISTKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
					}
					#endregion
					break;

				case "BGTDFNKEY":
					#region AllocationHistory.BGTDFNKEY.AllocationHistoryCollectionBase.SetDataValue.Case  Auto Load Test Code
					if (CanAutoLoad(name)) {LoadByKey();}
					#endregion
					#region Automatically generated component property SetDataValue code for BGTDFNKEY.
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._allocationHistoryBaseData.BGTDFNKEY)
						{
							this._allocationHistoryBaseData.SetDirty("BGTDFNKEY");
							this._allocationHistoryBaseData.BGTDFNKEY = ((System.Int32)value);
							#region AllocationHistory.BGTDFNKEY.AllocationHistoryCollectionBase.SetDataValue.Case  OnPropertyChanged Override Invocation
							InternalOnPropertyChanged("BGTDFNKEY", this._allocationHistoryBaseData.BGTDFNKEY);
							#endregion
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._allocationHistoryBaseData.SetNull("BGTDFNKEY");
						}
						else
						{
							this._allocationHistoryBaseData.SetNotNull("BGTDFNKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
					}
					#endregion
					break;

				case "EMPID":
					#region AllocationHistory.EMPID.AllocationHistoryCollectionBase.SetDataValue.Case  Auto Load Test Code
					if (CanAutoLoad(name)) {LoadByKey();}
					#endregion
					#region Automatically generated component property SetDataValue code for EMPID.
					if (value is System.String)
					{
						if ((System.String)value != this._allocationHistoryBaseData.EMPID)
						{
							this._allocationHistoryBaseData.SetDirty("EMPID");
							this._allocationHistoryBaseData.EMPID = ((System.String)value);
							#region AllocationHistory.EMPID.AllocationHistoryCollectionBase.SetDataValue.Case  OnPropertyChanged Override Invocation
							InternalOnPropertyChanged("EMPID", this._allocationHistoryBaseData.EMPID);
							#endregion
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._allocationHistoryBaseData.SetNull("EMPID");
						}
						else
						{
							this._allocationHistoryBaseData.SetNotNull("EMPID");
						}
					}
					else
					{
						result = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
					}
					#endregion
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion

		#region SetDefaultValues
		/// <summary>
		#region AllocationHistoryCollectionBase.SetDefaultValues(bool, bool) Remarks
		/// Sets the default values based on the configured field properties.
		#endregion
		/// </summary>
        public override void SetDefaultValues()
        {
			this._allocationHistoryBaseData.ADDBY = NullDefault.StringDefault;
			this._allocationHistoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._allocationHistoryBaseData.ALLOCAMT = NullDefault.DecimalDefault;
			this._allocationHistoryBaseData.ALLOCKEY = NullDefault.IntDefault;
			this._allocationHistoryBaseData.BGTDFNKEY = NullDefault.IntDefault;
			this._allocationHistoryBaseData.BGTHISTKEY = NullDefault.IntDefault;
			this._allocationHistoryBaseData.CHNGAMT = NullDefault.DecimalDefault;
			this._allocationHistoryBaseData.CHNGDTTM = NullDefault.DateTimeDefault;
			this._allocationHistoryBaseData.EMPID = NullDefault.StringDefault;
			this._allocationHistoryBaseData.MODBY = NullDefault.StringDefault;
			this._allocationHistoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._allocationHistoryBaseData.REASON = NullDefault.StringDefault;
			base.SetDefaultValues();
        }
		#endregion
    }
    #endregion
    #region AllocationHistoryCollection
    /// <summary>
    #region AllocationHistoryCollection Class Remarks
	/// The AllocationHistoryCollection wraps access to the AllocationHistory table, a Welririx.Core.Business.ComponentCollection.
    #endregion
    /// </summary>
	[Serializable]
    public class AllocationHistoryCollection : AllocationHistoryCollectionBase, Welririx.Budgeting.IAllocationHistoryCollection
	{
        #region Constructors

		/// <summary>
		#region AllocationHistoryCollection Constructor Remarks
		/// Class Constructor
		#endregion
		/// </summary>
        public AllocationHistoryCollection() : base()
        {
        }

		/// <summary>
		#region AllocationHistoryCollection Deserialization Constructor Remarks
		/// Deserialization Constructor
		#endregion
		/// </summary>	
		public AllocationHistoryCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
        #endregion

	}
    #endregion
}
