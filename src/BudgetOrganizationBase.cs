namespace Welririx.Budgeting
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;

	/// <summary>
	/// This is the BudgetOrganizationBase component.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class BudgetOrganizationBase : Welririx.Core.Business.Component,
		 IBudgetOrganizationBase
	{
		/// <summary>
		/// Constructor for the BudgetOrganizationBase Component type.
		/// </summary>
		public BudgetOrganizationBase()
		{
			m_sTableName = "BGTORG";
			base.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ORGKEY"));
			base.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage( "BGTDFNKEY", "BGTDFNKEY", "BGTDEFN" ));
			base.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage( "PARENTKEY", "ORGKEY", "BGTORG" ));
			SetDefaultValues();

		}

		/// <summary>
		/// Deserialization constructor for the BudgetOrganizationBase Component type.
		/// </summary>
		/// <param name="info">The serialization info for the component's data.</param>
		/// <param name="context">The streaming context for the serialization.</param>
		public BudgetOrganizationBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BGTORG";
			base.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ORGKEY"));
			base.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage( "BGTDFNKEY", "BGTDFNKEY", "BGTDEFN" ));
			base.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage( "PARENTKEY", "ORGKEY", "BGTORG" ));
			SetDefaultValues();

		}

		#region Fields

		private BudgetOrganizationBaseData _budgetOrganizationBaseData = new BudgetOrganizationBaseData();

		#region Static
		// the schema for the table that stores the data for BudgetOrganizationBase
		protected static SchemaTable m_SchemaTable;
		// the lock object guarding the creation of the schema table
		private static object m_SchemaTableSync = new object();
		#endregion //Static

		#endregion //Fields

		#region Properties

		/// <summary>
		/// Gets/sets the component's Allocations.
		/// </summary>
		public virtual IAllocationCollection Allocations
		{
			get
			{
				IComponent Value = null;
				Result oResult = base.GetChild("Welririx.Budgeting.AllocationCollection", "Allocations", ref Value);
				if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					((IAllocationCollectionBase)Value).OrganizationHeirarchy = _budgetOrganizationBaseData.ORGKEY;
				}
				return (IAllocationCollection)Value;
			}
		}

		/// <summary>
		/// Gets/sets the component's BudgetDefinition.
		/// </summary>
		public virtual IBudget BudgetDefinition
		{
			get
			{
				if (CanAutoLoad("BGTDFNKEY"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent Value = null;
				if (_budgetOrganizationBaseData.BGTDFNKEY == NullDefault.IntDefault)
				{
					_budgetOrganizationBaseData.BGTDFNKEY = 1;
					_budgetOrganizationBaseData.SetNotNull("BGTDFNKEY");
				}
				oResult = base.GetChild("Welririx.Budgeting.Budget", "BudgetDefinition", ref Value, true);
				if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					((IBudgetBase)Value).BudgetDefinitionKey = _budgetOrganizationBaseData.BGTDFNKEY;
				}
				else if (Value != null)
				{
					_budgetOrganizationBaseData.BGTDFNKEY = ((IBudgetBase)Value).BudgetDefinitionKey;
					this.InternalOnPropertyChanged(@"BGTDFNKEY", _budgetOrganizationBaseData.BGTDFNKEY);
				}
				return (IBudget)Value;
			}
			set
			{
				if (CanAutoLoad("BGTDFNKEY"))
				{
					LoadByKey();
				}
				bool bChangeOccurred = false;
				if (((value == null) && (_budgetOrganizationBaseData.BGTDFNKEY != NullDefault.IntDefault)) || ((value != null) && (_budgetOrganizationBaseData.BGTDFNKEY != ((IBudgetBase)value).BudgetDefinitionKey)))
				{
					_budgetOrganizationBaseData.SetDirty("BGTDFNKEY");
					bChangeOccurred = true;
				}
				if ((value == null) || (((IBudgetBase)value).BudgetDefinitionKey == 0))
				{
					base.RemoveChild("Welririx.Budgeting.Budget", "BudgetDefinition");
					_budgetOrganizationBaseData.BGTDFNKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Budgeting.Budget", "BudgetDefinition", value);
					_budgetOrganizationBaseData.BGTDFNKEY = ((IBudgetBase)value).BudgetDefinitionKey;
				}
				_budgetOrganizationBaseData.SetNotNull("BGTDFNKEY");
				if (bChangeOccurred)
				{
					this.InternalOnPropertyChanged(@"BGTDFNKEY", _budgetOrganizationBaseData.BGTDFNKEY);
				}
			}
		}

		/// <summary>
		/// Gets/sets the component's BudgetOrganizations.
		/// </summary>
		public virtual IBudgetOrganizationCollection BudgetOrganizations
		{
			get
			{
				IComponent Value = null;
				Result oResult = base.GetChild("Welririx.Budgeting.BudgetOrganizationCollection", "BudgetOrganizations", ref Value);
				if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					((IBudgetOrganizationCollectionBase)Value).ParentOrganization = _budgetOrganizationBaseData.ORGKEY;
				}
				return (IBudgetOrganizationCollection)Value;
			}
		}

		/// <summary>
		/// Gets/sets the component's Organization.
		/// </summary>
		public virtual string Organization
		{
			get
			{
				if (CanAutoLoad("ORGDESC"))
				{
					LoadByKey();
				}
				return _budgetOrganizationBaseData.ORGDESC;
			}
			set
			{
				if (CanAutoLoad("ORGDESC"))
				{
					LoadByKey();
				}
				bool bChangeOccurred = false;
				if (_budgetOrganizationBaseData.ORGDESC != value)
				{
					_budgetOrganizationBaseData.SetDirty("ORGDESC");
					bChangeOccurred = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_budgetOrganizationBaseData.SetNull("ORGDESC");
					_budgetOrganizationBaseData.ORGDESC = NullDefault.StringDefault;
				}
				else
				{
					_budgetOrganizationBaseData.SetNotNull("ORGDESC");
					_budgetOrganizationBaseData.ORGDESC = value;
				}
				// call this function to notify any listeners for database server side changes
				if (bChangeOccurred)
				{
					this.InternalOnPropertyChanged("ORGDESC", _budgetOrganizationBaseData.ORGDESC);
				}
			}
		}

		/// <summary>
		/// Gets/sets the component's OrganizationAuthorizations.
		/// </summary>
		public virtual IOrganizationAuthorizationCollection OrganizationAuthorizations
		{
			get
			{
				IComponent Value = null;
				Result oResult = base.GetChild("Welririx.Budgeting.OrganizationAuthorizationCollection", "OrganizationAuthorizations", ref Value);
				if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					((IOrganizationAuthorizationCollectionBase)Value).OrganizationHeirarchy = _budgetOrganizationBaseData.ORGKEY;
				}
				return (IOrganizationAuthorizationCollection)Value;
			}
		}

		/// <summary>
		/// Gets/sets the component's OrganizationHeirarchyKey.
		/// </summary>
		public virtual int OrganizationHeirarchyKey
		{
			get
			{
				return _budgetOrganizationBaseData.ORGKEY;
			}
			set
			{
				bool bParentChanged = false;
				bool bChangeOccurred = false;
				if (_budgetOrganizationBaseData.ORGKEY != value)
				{
					_budgetOrganizationBaseData.SetDirty("ORGKEY");
					bChangeOccurred = true;
					base.IsValid = false;
					this.IsLoaded = false;
					bParentChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_budgetOrganizationBaseData.SetNull("ORGKEY");
					_budgetOrganizationBaseData.ORGKEY = NullDefault.IntDefault;
				}
				else
				{
					_budgetOrganizationBaseData.SetNotNull("ORGKEY");
					_budgetOrganizationBaseData.ORGKEY = value;
				}
				// call this function to notify any listeners for database server side changes
				if (bParentChanged)
				{
					NotifyParent();
				}
				if (bChangeOccurred)
				{
					this.InternalOnPropertyChanged("ORGKEY", _budgetOrganizationBaseData.ORGKEY);
				}
			}
		}

		/// <summary>
		/// Gets/sets the component's OrganizationID.
		/// </summary>
		public virtual string OrganizationID
		{
			get
			{
				if (CanAutoLoad("ORGID"))
				{
					LoadByKey();
				}
				return _budgetOrganizationBaseData.ORGID;
			}
			set
			{
				if (CanAutoLoad("ORGID"))
				{
					LoadByKey();
				}
				bool bChangeOccurred = false;
				if (_budgetOrganizationBaseData.ORGID != value)
				{
					_budgetOrganizationBaseData.SetDirty("ORGID");
					bChangeOccurred = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_budgetOrganizationBaseData.SetNull("ORGID");
					_budgetOrganizationBaseData.ORGID = NullDefault.StringDefault;
				}
				else
				{
					_budgetOrganizationBaseData.SetNotNull("ORGID");
					_budgetOrganizationBaseData.ORGID = value;
				}
				// call this function to notify any listeners for database server side changes
				if (bChangeOccurred)
				{
					this.InternalOnPropertyChanged("ORGID", _budgetOrganizationBaseData.ORGID);
				}
			}
		}

		/// <summary>
		/// Gets/sets the component's ParentOrganization.
		/// </summary>
		public virtual IBudgetOrganization ParentOrganization
		{
			get
			{
				if (CanAutoLoad("PARENTKEY"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent Value = null;
				if (_budgetOrganizationBaseData.PARENTKEY == NullDefault.IntDefault)
				{
					_budgetOrganizationBaseData.PARENTKEY = 1;
					_budgetOrganizationBaseData.SetNotNull("PARENTKEY");
				}
				oResult = base.GetChild("Welririx.Budgeting.BudgetOrganization", "ParentOrganization", ref Value, true);
				if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					((IBudgetOrganizationBase)Value).OrganizationHeirarchyKey = _budgetOrganizationBaseData.PARENTKEY;
				}
				else if (Value != null)
				{
					_budgetOrganizationBaseData.PARENTKEY = ((IBudgetOrganizationBase)Value).OrganizationHeirarchyKey;
					this.InternalOnPropertyChanged("PARENTKEY", _budgetOrganizationBaseData.PARENTKEY);
				}
				return (IBudgetOrganization)Value;
			}
			set
			{
				if (CanAutoLoad("PARENTKEY"))
				{
					LoadByKey();
				}
				bool bChangeOccurred = false;
				if (((value == null) && (_budgetOrganizationBaseData.PARENTKEY != NullDefault.IntDefault)) || ((value != null) && (_budgetOrganizationBaseData.PARENTKEY != ((IBudgetOrganizationBase)value).OrganizationHeirarchyKey)))
				{
					_budgetOrganizationBaseData.SetDirty("PARENTKEY");
					bChangeOccurred = true;
				}
				if ((value == null) || (((IBudgetOrganizationBase)value).OrganizationHeirarchyKey == 0))
				{
					base.RemoveChild("Welririx.Budgeting.BudgetOrganization", "ParentOrganization");
					_budgetOrganizationBaseData.PARENTKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Budgeting.BudgetOrganization", "ParentOrganization", value);
					_budgetOrganizationBaseData.PARENTKEY = ((IBudgetOrganizationBase)value).OrganizationHeirarchyKey;
				}
				_budgetOrganizationBaseData.SetNotNull("PARENTKEY");
				if (bChangeOccurred)
				{
					this.InternalOnPropertyChanged("PARENTKEY", _budgetOrganizationBaseData.PARENTKEY);
				}
			}
		}

		/// <summary>
		/// The license needed to work with this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Budgeting";
			}
		}

		/// <value>This component's UnderlyingDataStore.</value>
		///
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _budgetOrganizationBaseData;
			}
		}
		#endregion //Properties

		#region Methods

		/// <summary>
		///     Checks to make sure that all required fields have values.
		/// </summary>
		/// <returns>SUCCESS or a detailed FAILURE result.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result oResult = Result.Success;

			result = base.CheckAllRequired();

			if ((IsNull("ORGKEY")) && (this.ComponentStatus != ComponentProcessStatus.Inserting))
			{
				result = result.Add(new Result(
					1480003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "OrganizationHeirarchyKey", "BudgetOrganization")));
			}
			if (IsNull("ORGID"))
			{
				result = result.Add(new Result(
					1480002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "OrganizationID", "BudgetOrganization")));
			}
			return result;
		}

		/// <summary>
		///     Checks the infrastructure elements of Child components, that have been loaded into the Children Collection of this component, in the database.
		///     The Infrastructure methods perform checks such as FK, PK, Effective date checks, etc
		///     Do not call this method if the component has been deleted.
		/// </summary>
		/// <returns>SUCCESS or a detailed FAILURE result.</returns>
		/// <remarks>
		///     This method calls "CheckInDatabase()" for each Child component in the children collection.
		/// </remarks>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result oResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (BudgetDefinition != null)
			{
				oResult = ((IComponent)BudgetDefinition).CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					result = result.Add(new Result(
						1480001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BudgetDefinition")));
					result = result.Add(oResult);
				}
				else if ((IsDirty("BGTDFNKEY")) && (!((IComponent)BudgetDefinition).IsEffective) && (((IReadOnlyComponent)BudgetDefinition).IsLoaded))
				{
					result = result.Add(new Result(
						2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "BudgetDefinition")));
				}
				//This is to just force a load of the BudgetDefinition, to ensure the appropriate keys are loaded, if needed
				else
				{
					BudgetDefinition = BudgetDefinition;
				}
			}

			if (ParentOrganization != null)
			{
				oResult = ((IComponent)ParentOrganization).CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					result = result.Add(new Result(
						1480005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ParentOrganization")));
					result = result.Add(oResult);
				}
				else if ((IsDirty("PARENTKEY")) && (!((IComponent)ParentOrganization).IsEffective) && (((IReadOnlyComponent)ParentOrganization).IsLoaded))
				{
					result = result.Add(new Result(
						2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "ParentOrganization")));
				}
				//This is to just force a load of the ParentOrganization, to ensure the appropriate keys are loaded, if needed
				else
				{
					ParentOrganization = ParentOrganization;
				}
			}

			return result;
		}

		/// <summary>
		///     Overridden GetDataValue method.
		/// </summary>
		/// <param name="name">ADDBY, ADDDTTM, BGTDFNKEY, MODBY, MODDTTM, ORGDESC, ORGID, ORGKEY or PARENTKEY</param>
		/// <returns>The data specified by the name parameter, as an object.</returns>
		public override object GetDataValue(string name)
		{
			object _return = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					_return = _budgetOrganizationBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					_return = _budgetOrganizationBaseData.ADDDTTM;
					break;
				case "BGTDFNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					_return = _budgetOrganizationBaseData.BGTDFNKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					_return = _budgetOrganizationBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					_return = _budgetOrganizationBaseData.MODDTTM;
					break;
				case "ORGDESC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					_return = _budgetOrganizationBaseData.ORGDESC;
					break;
				case "ORGID":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					_return = _budgetOrganizationBaseData.ORGID;
					break;
				case "ORGKEY":
					_return = _budgetOrganizationBaseData.ORGKEY;
					break;
				case "PARENTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					_return = _budgetOrganizationBaseData.PARENTKEY;
					break;
				default:
					_return = base.GetDataValue(name);
					break;
			}
			return _return;
		}

		/// <summary>
		///     Gets the Relationships (not child components) of the component.
		/// </summary>
		/// <param name="oFKRelationships">A collection of relationships to be returned.</param>
		/// <returns>Success or failure depending on whether any errors occur while getting the relationships.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result _result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_BGTORG_BGTDFNKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name="FK_BGTORG_BGTDFNKEY";
				oRelation.FromProdFamAndTable="Budgeting.BGTORG";
				oRelation.FromKey="BGTDFNKEY";
				oRelation.ToProdFamAndTable="Budgeting.BGTDEFN";
				oRelation.ToKey="BGTDFNKEY";
				oRelation.CommonID="BudgetOrganizations";
				oFKRelationships.Add("FK_BGTORG_BGTDFNKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BGTORG_PARENTKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name="FK_BGTORG_PARENTKEY";
				oRelation.FromProdFamAndTable="Budgeting.BGTORG";
				oRelation.FromKey="PARENTKEY";
				oRelation.ToProdFamAndTable="Budgeting.BGTORG";
				oRelation.ToKey="ORGKEY";
				oRelation.CommonID="BudgetOrganizations";
				oFKRelationships.Add("FK_BGTORG_PARENTKEY1", oRelation);
			}
			return _result;
		}

		/// <summary>
		///     Gets the Schema Table for the BudgetOrganizationBase component.
		/// </summary>
		/// <param name="oTable"> </param>
		/// <returns>SUCCESS</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result _result = Result.Success;
			lock(m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
					oTable = new SchemaTable();
					oTable.Name="BGTORG";
					oTable.Owner="Budgeting";
					oTable.CommonID="BudgetOrganization";
					oTable.ProductFamily="Budgeting";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.Budgeting.BudgetOrganization";
					oTable.TableType = TableType.Form;

					SchemaColumn _schemaColumn0 = new SchemaColumn();
					_schemaColumn0.Name="ADDBY";
					_schemaColumn0.CommonID="AddedBy";
					_schemaColumn0.DataType="V";
					_schemaColumn0.ParentObject=oTable;
					_schemaColumn0.Length=30;
					_schemaColumn0.UseSearchOrder=0;
					_schemaColumn0.ShowSearchOrder=0;
					_schemaColumn0.DefaultValue="";
					_schemaColumn0.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", _schemaColumn0);

					SchemaColumn _schemaColumn1 = new SchemaColumn();
					_schemaColumn1.Name="ADDDTTM";
					_schemaColumn1.CommonID="AddedDateTime";
					_schemaColumn1.DataType="T";
					_schemaColumn1.ParentObject=oTable;
					_schemaColumn1.Length=0;
					_schemaColumn1.UseSearchOrder=0;
					_schemaColumn1.ShowSearchOrder=0;
					_schemaColumn1.DefaultValue="GETDATE()";
					_schemaColumn1.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", _schemaColumn1);

					SchemaColumn _schemaColumn2 = new SchemaColumn();
					_schemaColumn2.Name="BGTDFNKEY";
					_schemaColumn2.CommonID="BudgetDefinition";
					_schemaColumn2.DataType="I";
					_schemaColumn2.ParentObject=oTable;
					_schemaColumn2.Length=0;
					_schemaColumn2.UseSearchOrder=0;
					_schemaColumn2.ShowSearchOrder=0;
					_schemaColumn2.DefaultValue="1";
					_schemaColumn2.HasCheckConstraint = false;
					_schemaColumn2.FKey = "Budgeting.BGTDEFN";
					_schemaColumn2.FKeyAsCommonID = "Budgeting.Budget";
					_schemaColumn2.FKeyColName = "BGTDFNKEY";
					oTable.Columns.Add("BGTDFNKEY", _schemaColumn2);

					SchemaColumn _schemaColumn3 = new SchemaColumn();
					_schemaColumn3.Name="MODBY";
					_schemaColumn3.CommonID="LastModifiedBy";
					_schemaColumn3.DataType="V";
					_schemaColumn3.ParentObject=oTable;
					_schemaColumn3.Length=30;
					_schemaColumn3.UseSearchOrder=0;
					_schemaColumn3.ShowSearchOrder=0;
					_schemaColumn3.DefaultValue="";
					_schemaColumn3.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", _schemaColumn3);

					SchemaColumn _schemaColumn4 = new SchemaColumn();
					_schemaColumn4.Name="MODDTTM";
					_schemaColumn4.CommonID="LastModifiedDateTime";
					_schemaColumn4.DataType="T";
					_schemaColumn4.ParentObject=oTable;
					_schemaColumn4.Length=0;
					_schemaColumn4.UseSearchOrder=0;
					_schemaColumn4.ShowSearchOrder=0;
					_schemaColumn4.DefaultValue="";
					_schemaColumn4.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", _schemaColumn4);

					SchemaColumn _schemaColumn5 = new SchemaColumn();
					_schemaColumn5.Name="ORGDESC";
					_schemaColumn5.CommonID="Organization";
					_schemaColumn5.DataType="V";
					_schemaColumn5.ParentObject=oTable;
					_schemaColumn5.Length=300;
					_schemaColumn5.UseSearchOrder=0;
					_schemaColumn5.ShowSearchOrder=0;
					_schemaColumn5.DefaultValue="";
					_schemaColumn5.HasCheckConstraint = false;
					oTable.Columns.Add("ORGDESC", _schemaColumn5);

					SchemaColumn _schemaColumn6 = new SchemaColumn();
					_schemaColumn6.Name="ORGKEY";
					_schemaColumn6.CommonID="OrganizationHeirarchyKey";
					_schemaColumn6.DataType="I";
					_schemaColumn6.ParentObject=oTable;
					_schemaColumn6.Length=0;
					_schemaColumn6.UseSearchOrder=0;
					_schemaColumn6.ShowSearchOrder=0;
					_schemaColumn6.DefaultValue="";
					_schemaColumn6.HasCheckConstraint = false;
					_schemaColumn6.Key = "PRIMARY";
					_schemaColumn6.RefTable = "ZEQ_BGTORG";
					oTable.PrimaryKeyColl.Add("ORGKEY");
					oTable.Columns.Add("ORGKEY", _schemaColumn6);

					SchemaColumn _schemaColumn7 = new SchemaColumn();
					_schemaColumn7.Name="ORGID";
					_schemaColumn7.CommonID="OrganizationID";
					_schemaColumn7.DataType="V";
					_schemaColumn7.ParentObject=oTable;
					_schemaColumn7.Length=20;
					_schemaColumn7.UseSearchOrder=0;
					_schemaColumn7.ShowSearchOrder=0;
					_schemaColumn7.DefaultValue="";
					_schemaColumn7.HasCheckConstraint = false;
					oTable.Columns.Add("ORGID", _schemaColumn7);

					SchemaColumn _schemaColumn8 = new SchemaColumn();
					_schemaColumn8.Name="PARENTKEY";
					_schemaColumn8.CommonID="ParentOrganization";
					_schemaColumn8.DataType="I";
					_schemaColumn8.ParentObject=oTable;
					_schemaColumn8.Length=0;
					_schemaColumn8.UseSearchOrder=0;
					_schemaColumn8.ShowSearchOrder=0;
					_schemaColumn8.DefaultValue="1";
					_schemaColumn8.HasCheckConstraint = false;
					_schemaColumn8.FKey = "Budgeting.BGTORG";
					_schemaColumn8.FKeyAsCommonID = "Budgeting.BudgetOrganization";
					_schemaColumn8.FKeyColName = "ORGKEY";
					oTable.Columns.Add("PARENTKEY", _schemaColumn8);
					m_SchemaTable = oTable;
				}
			}
			oTable = m_SchemaTable;
			return _result;
		}

		/// <summary>
		/// Get the name of the child collection's table for use with schema.
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns>Table name of the FK or null if the FK does not exist</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("Allocations") == 0)
			{
				return "Budgeting.Allocation";
			}
			if(sFKCommonID.CompareTo("BudgetOrganizations") == 0)
			{
				return "Budgeting.BudgetOrganization";
			}
			if(sFKCommonID.CompareTo("OrganizationAuthorizations") == 0)
			{
				return "Budgeting.OrganizationAuthorization";
			}
			return null;
		}
		/// <summary>
		/// This method populates the class's SchemaTable object.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
			oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		/// <summary>
		///     Overridden SetDataValue method.
		/// </summary>
		/// <param name="name">ADDBY, ADDDTTM, BGTDFNKEY, MODBY, MODDTTM, ORGDESC, ORGID, ORGKEY or PARENTKEY</param>
		/// <param name="value">The value to set the individual element specified by "name" to.</param>
		/// <returns>SUCCESS or a detailed FAILURE result.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _budgetOrganizationBaseData.ADDBY)
						{
							_budgetOrganizationBaseData.SetDirty("ADDBY");
							_budgetOrganizationBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _budgetOrganizationBaseData.ADDBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetOrganizationBaseData.SetNull("ADDBY");
						}
						else
						{
							_budgetOrganizationBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _budgetOrganizationBaseData.ADDDTTM)
						{
							_budgetOrganizationBaseData.SetDirty("ADDDTTM");
							_budgetOrganizationBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _budgetOrganizationBaseData.ADDDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetOrganizationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_budgetOrganizationBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "BGTDFNKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.Int32)
					{
						if((System.Int32)value != _budgetOrganizationBaseData.BGTDFNKEY)
						{
							_budgetOrganizationBaseData.SetDirty("BGTDFNKEY");
							_budgetOrganizationBaseData.BGTDFNKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("BGTDFNKEY", _budgetOrganizationBaseData.BGTDFNKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetOrganizationBaseData.SetNull("BGTDFNKEY");
						}
						else
						{
							_budgetOrganizationBaseData.SetNotNull("BGTDFNKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _budgetOrganizationBaseData.MODBY)
						{
							_budgetOrganizationBaseData.SetDirty("MODBY");
							_budgetOrganizationBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _budgetOrganizationBaseData.MODBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetOrganizationBaseData.SetNull("MODBY");
						}
						else
						{
							_budgetOrganizationBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _budgetOrganizationBaseData.MODDTTM)
						{
							_budgetOrganizationBaseData.SetDirty("MODDTTM");
							_budgetOrganizationBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _budgetOrganizationBaseData.MODDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetOrganizationBaseData.SetNull("MODDTTM");
						}
						else
						{
							_budgetOrganizationBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "ORGDESC":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _budgetOrganizationBaseData.ORGDESC)
						{
							_budgetOrganizationBaseData.SetDirty("ORGDESC");
							_budgetOrganizationBaseData.ORGDESC = (string)value;
							this.InternalOnPropertyChanged("ORGDESC", _budgetOrganizationBaseData.ORGDESC);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetOrganizationBaseData.SetNull("ORGDESC");
						}
						else
						{
							_budgetOrganizationBaseData.SetNotNull("ORGDESC");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ORGID":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _budgetOrganizationBaseData.ORGID)
						{
							_budgetOrganizationBaseData.SetDirty("ORGID");
							_budgetOrganizationBaseData.ORGID = (string)value;
							this.InternalOnPropertyChanged("ORGID", _budgetOrganizationBaseData.ORGID);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetOrganizationBaseData.SetNull("ORGID");
						}
						else
						{
							_budgetOrganizationBaseData.SetNotNull("ORGID");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ORGKEY":
					if(value is System.Int32)
					{
						if((System.Int32)value != _budgetOrganizationBaseData.ORGKEY)
						{
							_budgetOrganizationBaseData.SetDirty("ORGKEY");
							base.IsValid = false;
							this.IsLoaded = false;
							_budgetOrganizationBaseData.ORGKEY = (System.Int32)value;
							base.NotifyParent();
							this.InternalOnPropertyChanged("ORGKEY", _budgetOrganizationBaseData.ORGKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetOrganizationBaseData.SetNull("ORGKEY");
						}
						else
						{
							_budgetOrganizationBaseData.SetNotNull("ORGKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "PARENTKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.Int32)
					{
						if((System.Int32)value != _budgetOrganizationBaseData.PARENTKEY)
						{
							_budgetOrganizationBaseData.SetDirty("PARENTKEY");
							_budgetOrganizationBaseData.PARENTKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("PARENTKEY", _budgetOrganizationBaseData.PARENTKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_budgetOrganizationBaseData.SetNull("PARENTKEY");
						}
						else
						{
							_budgetOrganizationBaseData.SetNotNull("PARENTKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		///     Sets the default values on all of the properties.
		/// </summary>
		public override void SetDefaultValues()
		{
			_budgetOrganizationBaseData.ADDBY = NullDefault.StringDefault;
			_budgetOrganizationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_budgetOrganizationBaseData.BGTDFNKEY = NullDefault.IntDefault;
			_budgetOrganizationBaseData.MODBY = NullDefault.StringDefault;
			_budgetOrganizationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_budgetOrganizationBaseData.ORGDESC = NullDefault.StringDefault;
			_budgetOrganizationBaseData.ORGID = NullDefault.StringDefault;
			_budgetOrganizationBaseData.ORGKEY = NullDefault.IntDefault;
			_budgetOrganizationBaseData.PARENTKEY = NullDefault.IntDefault;
			// call the parent's SetDefaultValues()
			base.SetDefaultValues();
		}
		#endregion //Methods
		#region Subobjects
		/// <summary>
		///     The underlying data for BudgetOrganizationBase.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class BudgetOrganizationBaseData : Welririx.Core.Business.ComponentData<BudgetOrganizationBaseData>
		{

			/// <summary>
			///		Initializes a new instance of the <see cref="BudgetOrganizationBaseData" /> class.
			/// </summary>
			public BudgetOrganizationBaseData() : base(9)
			{
			}

			#region Methods
			/// <summary>
			///     Gets the Ordinal Position of a given Column Name.
			/// </summary>
			/// <param name="name">The column name to get the ordinal value for.</param>
			/// <returns>The ordinal value of the given name.</returns>
			public override int GetColumnIndex(string name)
			{
				int _return = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						_return = 0;
						break;
					case "ADDDTTM":
						_return = 1;
						break;
					case "BGTDFNKEY":
						_return = 2;
						break;
					case "MODBY":
						_return = 3;
						break;
					case "MODDTTM":
						_return = 4;
						break;
					case "ORGDESC":
						_return = 5;
						break;
					case "ORGID":
						_return = 6;
						break;
					case "ORGKEY":
						_return = 7;
						break;
					case "PARENTKEY":
						_return = 8;
						break;
				}
				return _return;
			}

			/// <summary>
			///     Copies the data from one instance to this instance.
			/// </summary>
			/// <param name="from">The instance to copy data from.</param>
			/// <param name="to">The instance to copy data to.</param>
			protected override void Copy(BudgetOrganizationBaseData from, BudgetOrganizationBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BGTDFNKEY = from.BGTDFNKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ORGDESC = from.ORGDESC;
				to.ORGID = from.ORGID;
				to.ORGKEY = from.ORGKEY;
				to.PARENTKEY = from.PARENTKEY;
			}
			#endregion //Methods

			#region Fields
			/// <summary>
			///     The "ADDBY" column's data as string.
			/// </summary>
			public string ADDBY;

			/// <summary>
			///     The "ADDDTTM" column's data as System.DateTime.
			/// </summary>
			public System.DateTime ADDDTTM;

			/// <summary>
			///     The "BGTDFNKEY" column's data as int.
			/// </summary>
			public int BGTDFNKEY;

			/// <summary>
			///     The "MODBY" column's data as string.
			/// </summary>
			public string MODBY;

			/// <summary>
			///     The "MODDTTM" column's data as System.DateTime.
			/// </summary>
			public System.DateTime MODDTTM;

			/// <summary>
			///     The "ORGDESC" column's data as string.
			/// </summary>
			public string ORGDESC;

			/// <summary>
			///     The "ORGID" column's data as string.
			/// </summary>
			public string ORGID;

			/// <summary>
			///     The "ORGKEY" column's data as int.
			/// </summary>
			public int ORGKEY;

			/// <summary>
			///     The "PARENTKEY" column's data as int.
			/// </summary>
			public int PARENTKEY;
			#endregion //Fields
		}
		#endregion //Subobjects
	}
}
