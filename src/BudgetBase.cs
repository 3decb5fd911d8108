namespace Welririx.Budgeting
{
	#region Using Statements
	using System;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	#endregion

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class BudgetBase : Component, IBudgetBase
	{
		#region Fields

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private BudgetBaseData _budgetBaseData = new BudgetBaseData();

		#endregion

		#region Full Constructor

		public BudgetBase()
		{
			m_sTableName = "BGTDEFN";
			KeyColumns.Add(new DBRef(m_sTableName, "BGTDFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "BGTID"));
			SetDefaultValues();
		}

		#endregion

		public BudgetBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			m_sTableName = "BGTDEFN";
			KeyColumns.Add(new DBRef(m_sTableName, "BGTDFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "BGTID"));
			SetDefaultValues();
		}


		#region Public Properties

		public override string SystemLicense
		{
			get
			{
				return "Budgeting";
			}
		}
		#endregion
        #region Public Child Collection Properties

		
		/// <summary>
		/// Gets the child collection of <see cref="IAllocationHistoryCollection{IAllocationHistory}"/> containing <see cref="IAllocationHistory"/> elements.
		/// </summary>
		public virtual IAllocationHistoryCollection AllocationHistories
		{
			get
			{
				IComponent oChild = null;
				Result oResult = GetChild("Welririx.Budgeting.AllocationHistoryCollection", "AllocationHistories", ref oChild);
				if(oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					((IAllocationHistoryCollectionBase)oChild).BudgetDefinition = _budgetBaseData.BGTDFNKEY;
				}
				return (IAllocationHistoryCollection)oChild;
			}
		}
		
		/// <summary>
		/// Gets the child collection of <see cref="IAllocationCollection{IAllocation}"/> containing <see cref="IAllocation"/> elements.
		/// </summary>
		public virtual IAllocationCollection Allocations
		{
			get
			{
				IComponent oChild = null;
				Result oResult = GetChild("Welririx.Budgeting.AllocationCollection", "Allocations", ref oChild);
				if(oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					((IAllocationCollectionBase)oChild).BudgetDefinition = _budgetBaseData.BGTDFNKEY;
				}
				return (IAllocationCollection)oChild;
			}
		}
		
		/// <summary>
		/// Gets the child collection of <see cref="IBudgetOrganizationCollection{IBudgetOrganization}"/> containing <see cref="IBudgetOrganization"/> elements.
		/// </summary>
		public virtual IBudgetOrganizationCollection BudgetOrganizations
		{
			get
			{
				IComponent oChild = null;
				Result oResult = GetChild("Welririx.Budgeting.BudgetOrganizationCollection", "BudgetOrganizations", ref oChild);
				if(oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					((IBudgetOrganizationCollectionBase)oChild).BudgetDefinition = _budgetBaseData.BGTDFNKEY;
				}
				return (IBudgetOrganizationCollection)oChild;
			}
		}
		
		/// <summary>
		/// Gets the child collection of <see cref="ICategoryCollection{ICategory}"/> containing <see cref="ICategory"/> elements.
		/// </summary>
		public virtual ICategoryCollection Categories
		{
			get
			{
				IComponent oChild = null;
				Result oResult = GetChild("Welririx.Budgeting.CategoryCollection", "Categories", ref oChild);
				if(oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					((ICategoryCollectionBase)oChild).BudgetDefinition = _budgetBaseData.BGTDFNKEY;
				}
				return (ICategoryCollection)oChild;
			}
		}
		
		/// <summary>
		/// Gets the child collection of <see cref="ICategoryBudgetLinkCollection{ICategoryBudgetLink}"/> containing <see cref="ICategoryBudgetLink"/> elements.
		/// </summary>
		public virtual ICategoryBudgetLinkCollection CategoryBudgets
		{
			get
			{
				IComponent oChild = null;
				Result oResult = GetChild("Welririx.Budgeting.CategoryBudgetLinkCollection", "CategoryBudgets", ref oChild);
				if(oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					((ICategoryBudgetLinkCollectionBase)oChild).BudgetDefinition = _budgetBaseData.BGTDFNKEY;
				}
				return (ICategoryBudgetLinkCollection)oChild;
			}
		}
		
		/// <summary>
		/// Gets the child collection of <see cref="IOrganizationAuthorizationCollection{IOrganizationAuthorization}"/> containing <see cref="IOrganizationAuthorization"/> elements.
		/// </summary>
		public virtual IOrganizationAuthorizationCollection OrganizationAuthorizations
		{
			get
			{
				IComponent oChild = null;
				Result oResult = GetChild("Welririx.Budgeting.OrganizationAuthorizationCollection", "OrganizationAuthorizations", ref oChild);
				if(oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					((IOrganizationAuthorizationCollectionBase)oChild).BudgetDefinition = _budgetBaseData.BGTDFNKEY;
				}
				return (IOrganizationAuthorizationCollection)oChild;
			}
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets and sets the value of BudgetDefinitionKey which corresponds to the data store column BGTDFNKEY.
		/// </summary>
		public virtual int BudgetDefinitionKey
		{
			get
			{
				return _budgetBaseData.BGTDFNKEY;
			}
			set
			{
				bool bNotify = false;
				bool bNotifyChild = false;
				if(_budgetBaseData.BGTDFNKEY != value)
				{
					_budgetBaseData.SetDirty("BGTDFNKEY");
					bNotifyChild = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_budgetBaseData.SetNull("BGTDFNKEY");
					_budgetBaseData.BGTDFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_budgetBaseData.SetNotNull("BGTDFNKEY");
					_budgetBaseData.BGTDFNKEY = value;
				}
				if (bNotify)
				{
					NotifyParent();
				}
				if (bNotifyChild)
				{
					InternalOnPropertyChanged("BGTDFNKEY", _budgetBaseData.BGTDFNKEY);
				}
			}

		}

		/// <summary>
		/// Gets and sets the value of BudgetID which corresponds to the data store column BGTID.
		/// </summary>
		public virtual string BudgetID
		{
			get
			{
				if(CanAutoLoad("BGTID"))
				{
					LoadByKey();
				}
				return _budgetBaseData.BGTID;
			}
			set
			{
				if(CanAutoLoad("BGTID"))
				{
					LoadByKey();
				}
				bool bNotifyChild = false;
				if(_budgetBaseData.BGTID != value)
				{
					_budgetBaseData.SetDirty("BGTID");
					bNotifyChild = true;
					this.IsValid = false;
					if(Component.IsEmptyValue(value))
					{
						BudgetDefinitionKey = NullDefault.IntDefault;
					}
				}
				if (Component.IsEmptyValue(value))
				{
					_budgetBaseData.SetNull("BGTID");
					_budgetBaseData.BGTID = NullDefault.StringDefault;
				}
				else
				{
					_budgetBaseData.SetNotNull("BGTID");
					_budgetBaseData.BGTID = value;
				}
				if(bNotifyChild)
				{
					this.InternalOnPropertyChanged("BGTID", _budgetBaseData.BGTID);
				}
			}

		}

		/// <summary>
		/// Gets and sets the value of Comments which corresponds to the data store column COMMENTS.
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if(CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _budgetBaseData.COMMENTS;
			}
			set
			{
				if(CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool bNotifyChild = false;
				if(_budgetBaseData.COMMENTS != value)
				{
					_budgetBaseData.SetDirty("COMMENTS");
					bNotifyChild = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_budgetBaseData.SetNull("COMMENTS");
					_budgetBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_budgetBaseData.SetNotNull("COMMENTS");
					_budgetBaseData.COMMENTS = value;
				}
				if(bNotifyChild)
				{
					this.InternalOnPropertyChanged("COMMENTS", _budgetBaseData.COMMENTS);
				}
			}

		}

		/// <summary>
		/// Gets and sets the value of Description which corresponds to the data store column BGTDESC.
		/// </summary>
		public virtual string Description
		{
			get
			{
				if(CanAutoLoad("BGTDESC"))
				{
					LoadByKey();
				}
				return _budgetBaseData.BGTDESC;
			}
			set
			{
				if(CanAutoLoad("BGTDESC"))
				{
					LoadByKey();
				}
				bool bNotifyChild = false;
				if(_budgetBaseData.BGTDESC != value)
				{
					_budgetBaseData.SetDirty("BGTDESC");
					bNotifyChild = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_budgetBaseData.SetNull("BGTDESC");
					_budgetBaseData.BGTDESC = NullDefault.StringDefault;
				}
				else
				{
					_budgetBaseData.SetNotNull("BGTDESC");
					_budgetBaseData.BGTDESC = value;
				}
				if(bNotifyChild)
				{
					this.InternalOnPropertyChanged("BGTDESC", _budgetBaseData.BGTDESC);
				}
			}

		}

		/// <summary>
		/// Gets and sets the value of EndingDate which corresponds to the data store column ENDDT.
		/// </summary>
		public virtual DateTime EndingDate
		{
			get
			{
				if(CanAutoLoad("ENDDT"))
				{
					LoadByKey();
				}
				return _budgetBaseData.ENDDT;
			}
			set
			{
				if(CanAutoLoad("ENDDT"))
				{
					LoadByKey();
				}
				bool bNotifyChild = false;
				if(_budgetBaseData.ENDDT != value)
				{
					_budgetBaseData.SetDirty("ENDDT");
					bNotifyChild = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_budgetBaseData.SetNull("ENDDT");
					_budgetBaseData.ENDDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_budgetBaseData.SetNotNull("ENDDT");
					_budgetBaseData.ENDDT = value;
				}
				if(bNotifyChild)
				{
					this.InternalOnPropertyChanged("ENDDT", _budgetBaseData.ENDDT);
				}
			}

		}

		/// <summary>
		/// Gets and sets the value of StartDate which corresponds to the data store column STARTDT.
		/// </summary>
		public virtual DateTime StartDate
		{
			get
			{
				if(CanAutoLoad("STARTDT"))
				{
					LoadByKey();
				}
				return _budgetBaseData.STARTDT;
			}
			set
			{
				if(CanAutoLoad("STARTDT"))
				{
					LoadByKey();
				}
				bool bNotifyChild = false;
				if(_budgetBaseData.STARTDT != value)
				{
					_budgetBaseData.SetDirty("STARTDT");
					bNotifyChild = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_budgetBaseData.SetNull("STARTDT");
					_budgetBaseData.STARTDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_budgetBaseData.SetNotNull("STARTDT");
					_budgetBaseData.STARTDT = value;
				}
				if(bNotifyChild)
				{
					this.InternalOnPropertyChanged("STARTDT", _budgetBaseData.STARTDT);
				}
			}

		}

		/// <summary>
		/// Provides access to directly manipulate the underlying ComponentData.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.NativeClient)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _budgetBaseData;
			}
		}
		#endregion

		#region Protected Methods

		/// <summary>
		/// Check that all <see cref="IColumn"/> with DataRequirement of <see cref="ColumnDataRequirement.Required"/> are not null.
		/// </summary>
		/// <returns><see cref="Result"/> containing <see cref="ResultCode"/> or error<br/></returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oPropResult = Result.Success;
			oResult = base.CheckAllRequired();
			if( IsNull("BGTDFNKEY") && ComponentStatus != ComponentProcessStatus.Inserting)
			{
				oResult = oResult.Add(new Result(1479000L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[] {"BudgetDefinitionKey","Budget"})));
			}
			if( IsNull("BGTID"))
			{
				oResult = oResult.Add(new Result(1479001L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[] {"BudgetID","Budget"})));
			}
			return oResult;
		}

		/// <summary>
		/// Check that all <see cref="Component"/>, <see cref="ComponentCollection"/> and <see cref="Association"/> components that may or may not be loaded
		/// in this <see cref="Component"/> are already saved in the data store.
		/// </summary>
		/// <returns><see cref="Result"/> containing <see cref="ResultCode"/> or error<br/></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oPropResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			return oResult;
		}

		/// <summary>
		/// Returns the value of a given data column within this component.
		/// </summary>
		/// <param name="name">Component Parameter Name or DataStore Column CommonID<br/></param>
		/// <returns>Value of database column in query result set<br/></returns>
		public override object GetDataValue(string name)
		{
			object oDataValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oDataValue = _budgetBaseData.ADDBY;
					break;					
				}
				case "ADDDTTM":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oDataValue = _budgetBaseData.ADDDTTM;
					break;					
				}
				case "BGTDESC":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oDataValue = _budgetBaseData.BGTDESC;
					break;					
				}
				case "BGTDFNKEY":
				{
					oDataValue = _budgetBaseData.BGTDFNKEY;
					break;					
				}
				case "BGTID":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oDataValue = _budgetBaseData.BGTID;
					break;					
				}
				case "COMMENTS":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oDataValue = _budgetBaseData.COMMENTS;
					break;					
				}
				case "COMMENTS_SEARCH":
				{
					oDataValue = _budgetBaseData.COMMENTS_SEARCH;
					break;					
				}
				case "ENDDT":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oDataValue = _budgetBaseData.ENDDT;
					break;					
				}
				case "MODBY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oDataValue = _budgetBaseData.MODBY;
					break;					
				}
				case "MODDTTM":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oDataValue = _budgetBaseData.MODDTTM;
					break;					
				}
				case "STARTDT":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oDataValue = _budgetBaseData.STARTDT;
					break;					
				}
				default:
				{
					oDataValue = base.GetDataValue(name);
					break;					
				}
			}
			return oDataValue;
		}

		#endregion	
		
		#region Public Static Methods

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "BGTDEFN";
						oTable.Owner = "Budgeting";
						oTable.CommonID = "Budget";
						oTable.ProductFamily = "Budgeting";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Budgeting.Budget";
						oTable.TableType = TableType.Process;
						SchemaColumn oColumn;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BGTDFNKEY";
						oColumn.CommonID = "BudgetDefinitionKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_BGTDEFN";
						oTable.PrimaryKeyColl.Add("BGTDFNKEY");

						oTable.Columns.Add("BGTDFNKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BGTID";
						oColumn.CommonID = "BudgetID";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 20;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("BudgetID");
						oTable.Columns.Add("BGTID", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BGTDESC";
						oColumn.CommonID = "Description";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("BGTDESC", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ENDDT";
						oColumn.CommonID = "EndingDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ENDDT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "STARTDT";
						oColumn.CommonID = "StartDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("STARTDT", oColumn);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("Allocations") == 0)
			{
				return "Budgeting.Allocation";
			}
			if(sFKCommonID.CompareTo("AllocationHistories") == 0)
			{
				return "Budgeting.AllocationHistory";
			}
			if(sFKCommonID.CompareTo("BudgetOrganizations") == 0)
			{
				return "Budgeting.BudgetOrganization";
			}
			if(sFKCommonID.CompareTo("CategoryBudgets") == 0)
			{
				return "Budgeting.CategoryBudgetLink";
			}
			if(sFKCommonID.CompareTo("Categories") == 0)
			{
				return "Budgeting.Category";
			}
			if(sFKCommonID.CompareTo("OrganizationAuthorizations") == 0)
			{
				return "Budgeting.OrganizationAuthorization";
			}
			return null;
		}

		#endregion

		#region Protected Methods
		/// <summary>
		/// Retrieves the static schema object for this component object.
		/// </summary>
		/// <param name="oTable"><see cref="SchemaTable"/> object</param>
		/// <returns><see cref="Result"/> containing <see cref="ResultCode"/> or error</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		/// <summary>
		///  Sets the value of a given data column within this component.
		/// </summary>
		/// <param name="name">Component Parameter Name or DataStore Column CommonID</param>
		/// <param name="value">Value to set on the non-primary key database column in the query result set</param>
		/// <returns><see cref="Result"/> containing <see cref="ResultCode"/> or error</returns>
		public override Result SetDataValue(string name, Object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _budgetBaseData.ADDBY)
						{
							_budgetBaseData.SetDirty("ADDBY");
							_budgetBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _budgetBaseData.ADDBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetBaseData.SetNull("ADDBY");
						}
						else
						{
							_budgetBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;					
				}
				case "ADDDTTM":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _budgetBaseData.ADDDTTM)
						{
							_budgetBaseData.SetDirty("ADDDTTM");
							_budgetBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _budgetBaseData.ADDDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_budgetBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;					
				}
				case "BGTDESC":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _budgetBaseData.BGTDESC)
						{
							_budgetBaseData.SetDirty("BGTDESC");
							_budgetBaseData.BGTDESC = (string)value;
							InternalOnPropertyChanged("BGTDESC", _budgetBaseData.BGTDESC);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetBaseData.SetNull("BGTDESC");
						}
						else
						{
							_budgetBaseData.SetNotNull("BGTDESC");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;					
				}
				case "BGTDFNKEY":
				{
					if(value is int)
					{
						if((int)value != _budgetBaseData.BGTDFNKEY)
						{
							_budgetBaseData.SetDirty("BGTDFNKEY");
							IsValid = false;
							IsLoaded = false;
							_budgetBaseData.BGTDFNKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("BGTDFNKEY", _budgetBaseData.BGTDFNKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetBaseData.SetNull("BGTDFNKEY");
						}
						else
						{
							_budgetBaseData.SetNotNull("BGTDFNKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;					
				}
				case "BGTID":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _budgetBaseData.BGTID)
						{
							_budgetBaseData.SetDirty("BGTID");
							IsValid = false;
							_budgetBaseData.BGTID = (string)value;
							InternalOnPropertyChanged("BGTID", _budgetBaseData.BGTID);
							if(Component.IsEmptyValue(value))
							{
								SetDataValue("BGTDFNKEY", NullDefault.IntDefault);
							}
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetBaseData.SetNull("BGTID");
						}
						else
						{
							_budgetBaseData.SetNotNull("BGTID");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;					
				}
				case "COMMENTS":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _budgetBaseData.COMMENTS)
						{
							_budgetBaseData.SetDirty("COMMENTS");
							_budgetBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _budgetBaseData.COMMENTS);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetBaseData.SetNull("COMMENTS");
						}
						else
						{
							_budgetBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;					
				}
				case "COMMENTS_SEARCH":
				{
					if(value is string)
					{
						if((string)value != _budgetBaseData.COMMENTS_SEARCH)
						{
							_budgetBaseData.SetDirty("COMMENTS_SEARCH");
							_budgetBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _budgetBaseData.COMMENTS);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_budgetBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;					
				}
				case "ENDDT":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _budgetBaseData.ENDDT)
						{
							_budgetBaseData.SetDirty("ENDDT");
							_budgetBaseData.ENDDT = (DateTime)value;
							InternalOnPropertyChanged("ENDDT", _budgetBaseData.ENDDT);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetBaseData.SetNull("ENDDT");
						}
						else
						{
							_budgetBaseData.SetNotNull("ENDDT");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;					
				}
				case "MODBY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _budgetBaseData.MODBY)
						{
							_budgetBaseData.SetDirty("MODBY");
							_budgetBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _budgetBaseData.MODBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetBaseData.SetNull("MODBY");
						}
						else
						{
							_budgetBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;					
				}
				case "MODDTTM":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _budgetBaseData.MODDTTM)
						{
							_budgetBaseData.SetDirty("MODDTTM");
							_budgetBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _budgetBaseData.MODDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetBaseData.SetNull("MODDTTM");
						}
						else
						{
							_budgetBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;					
				}
				case "STARTDT":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _budgetBaseData.STARTDT)
						{
							_budgetBaseData.SetDirty("STARTDT");
							_budgetBaseData.STARTDT = (DateTime)value;
							InternalOnPropertyChanged("STARTDT", _budgetBaseData.STARTDT);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetBaseData.SetNull("STARTDT");
						}
						else
						{
							_budgetBaseData.SetNotNull("STARTDT");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;					
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;					
				}
			}
			return oResult;
		}

		/// <summary>
		/// Set every database column in the <see cref="BudgetBase.BudgetBaseData"/> object to its default value.
		/// </summary>
		public override void SetDefaultValues()
		{
			_budgetBaseData.ADDBY = NullDefault.StringDefault;
			_budgetBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_budgetBaseData.BGTDESC = NullDefault.StringDefault;
			_budgetBaseData.BGTDFNKEY = NullDefault.IntDefault;
			_budgetBaseData.BGTID = NullDefault.StringDefault;
			_budgetBaseData.COMMENTS = NullDefault.StringDefault;
			_budgetBaseData.ENDDT = NullDefault.DateTimeDefault;
			_budgetBaseData.MODBY = NullDefault.StringDefault;
			_budgetBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_budgetBaseData.STARTDT = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region Private and Protected Classes

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class BudgetBaseData : ComponentData<BudgetBase.BudgetBaseData>
		{
			#region Fields
			
			public string ADDBY;
			public DateTime ADDDTTM;
			public string BGTDESC;
			public int BGTDFNKEY;
			public string BGTID;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public DateTime ENDDT;
			public string MODBY;
			public DateTime MODDTTM;
			public DateTime STARTDT;
			#endregion
			#region Constructor
			public BudgetBaseData() : base(11)
			{
			}
			#endregion
			#region Public Methods
			public override int  GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": 
					{
						nIndex = 0;
						break;
					}
					case "ADDDTTM": 
					{
						nIndex = 1;
						break;
					}
					case "BGTDESC": 
					{
						nIndex = 2;
						break;
					}
					case "BGTDFNKEY": 
					{
						nIndex = 3;
						break;
					}
					case "BGTID": 
					{
						nIndex = 4;
						break;
					}
					case "COMMENTS": 
					{
						nIndex = 5;
						break;
					}
					case "COMMENTS_SEARCH": 
					{
						nIndex = 6;
						break;
					}
					case "ENDDT": 
					{
						nIndex = 7;
						break;
					}
					case "MODBY": 
					{
						nIndex = 8;
						break;
					}
					case "MODDTTM": 
					{
						nIndex = 9;
						break;
					}
					case "STARTDT": 
					{
						nIndex = 10;
						break;
					}
				}

				return nIndex;
			}

			#endregion
			#region Protected Methods
			protected override void Copy(BudgetBase.BudgetBaseData from, BudgetBase.BudgetBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BGTDESC = from.BGTDESC;
				to.BGTDFNKEY = from.BGTDFNKEY;
				to.BGTID = from.BGTID;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.ENDDT = from.ENDDT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STARTDT = from.STARTDT;
			}

 			#endregion
		}

		#endregion
	}
}
