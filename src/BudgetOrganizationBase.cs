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
				IComponent oChild = null;
				Result oResult = base.GetChild("Welririx.Budgeting.AllocationCollection", "Allocations", ref oChild);
				if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					((IAllocationCollectionBase)oChild).OrganizationHeirarchy = _budgetOrganizationBaseData.ORGKEY;
				}
				return (IAllocationCollection)oChild;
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
				IComponent oChild = null;
				if (_budgetOrganizationBaseData.BGTDFNKEY == NullDefault.IntDefault)
				{
					_budgetOrganizationBaseData.BGTDFNKEY = 1;
					_budgetOrganizationBaseData.SetNotNull("BGTDFNKEY");
				}
				oResult = base.GetChild("Welririx.Budgeting.Budget", "BudgetDefinition", ref oChild, true);
				if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					((IBudgetBase)oChild).BudgetDefinitionKey = _budgetOrganizationBaseData.BGTDFNKEY;
				}
				else if (oChild != null)
				{
					_budgetOrganizationBaseData.BGTDFNKEY = ((IBudgetBase)oChild).BudgetDefinitionKey;
					this.InternalOnPropertyChanged(@"BGTDFNKEY", _budgetOrganizationBaseData.BGTDFNKEY);
				}
				return (IBudget)oChild;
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
				IComponent oChild = null;
				Result oResult = base.GetChild("Welririx.Budgeting.BudgetOrganizationCollection", "BudgetOrganizations", ref oChild);
				if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					((IBudgetOrganizationCollectionBase)oChild).ParentOrganization = _budgetOrganizationBaseData.ORGKEY;
				}
				return (IBudgetOrganizationCollection)oChild;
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
				IComponent oChild = null;
				Result oResult = base.GetChild("Welririx.Budgeting.OrganizationAuthorizationCollection", "OrganizationAuthorizations", ref oChild);
				if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					((IOrganizationAuthorizationCollectionBase)oChild).OrganizationHeirarchy = _budgetOrganizationBaseData.ORGKEY;
				}
				return (IOrganizationAuthorizationCollection)oChild;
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
				IComponent oChild = null;
				if (_budgetOrganizationBaseData.PARENTKEY == NullDefault.IntDefault)
				{
					_budgetOrganizationBaseData.PARENTKEY = 1;
					_budgetOrganizationBaseData.SetNotNull("PARENTKEY");
				}
				oResult = base.GetChild("Welririx.Budgeting.BudgetOrganization", "ParentOrganization", ref oChild, true);
				if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					((IBudgetOrganizationBase)oChild).OrganizationHeirarchyKey = _budgetOrganizationBaseData.PARENTKEY;
				}
				else if (oChild != null)
				{
					_budgetOrganizationBaseData.PARENTKEY = ((IBudgetOrganizationBase)oChild).OrganizationHeirarchyKey;
					this.InternalOnPropertyChanged("PARENTKEY", _budgetOrganizationBaseData.PARENTKEY);
				}
				return (IBudgetOrganization)oChild;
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
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _budgetOrganizationBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _budgetOrganizationBaseData.ADDDTTM;
					break;
				case "BGTDFNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _budgetOrganizationBaseData.BGTDFNKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _budgetOrganizationBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _budgetOrganizationBaseData.MODDTTM;
					break;
				case "ORGDESC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _budgetOrganizationBaseData.ORGDESC;
					break;
				case "ORGID":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _budgetOrganizationBaseData.ORGID;
					break;
				case "ORGKEY":
					oValue = _budgetOrganizationBaseData.ORGKEY;
					break;
				case "PARENTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _budgetOrganizationBaseData.PARENTKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		/// <summary>
		///     Gets the Relationships (not child components) of the component.
		/// </summary>
		/// <param name="oFKRelationships">A collection of relationships to be returned.</param>
		/// <returns>Success or failure depending on whether any errors occur while getting the relationships.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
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
			return oResult;
		}

		/// <summary>
		///     Gets the Schema Table for the BudgetOrganizationBase component.
		/// </summary>
		/// <param name="oTable"> </param>
		/// <returns>SUCCESS</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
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

					SchemaColumn oColADDBY = new SchemaColumn();
					oColADDBY.Name="ADDBY";
					oColADDBY.CommonID="AddedBy";
					oColADDBY.DataType="V";
					oColADDBY.ParentObject=oTable;
					oColADDBY.Length=30;
					oColADDBY.UseSearchOrder=0;
					oColADDBY.ShowSearchOrder=0;
					oColADDBY.DefaultValue="";
					oColADDBY.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", oColADDBY);

					SchemaColumn oColADDDTTM = new SchemaColumn();
					oColADDDTTM.Name="ADDDTTM";
					oColADDDTTM.CommonID="AddedDateTime";
					oColADDDTTM.DataType="T";
					oColADDDTTM.ParentObject=oTable;
					oColADDDTTM.Length=0;
					oColADDDTTM.UseSearchOrder=0;
					oColADDDTTM.ShowSearchOrder=0;
					oColADDDTTM.DefaultValue="GETDATE()";
					oColADDDTTM.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", oColADDDTTM);

					SchemaColumn oColBGTDFNKEY = new SchemaColumn();
					oColBGTDFNKEY.Name="BGTDFNKEY";
					oColBGTDFNKEY.CommonID="BudgetDefinition";
					oColBGTDFNKEY.DataType="I";
					oColBGTDFNKEY.ParentObject=oTable;
					oColBGTDFNKEY.Length=0;
					oColBGTDFNKEY.UseSearchOrder=0;
					oColBGTDFNKEY.ShowSearchOrder=0;
					oColBGTDFNKEY.DefaultValue="1";
					oColBGTDFNKEY.HasCheckConstraint = false;
					oColBGTDFNKEY.FKey = "Budgeting.BGTDEFN";
					oColBGTDFNKEY.FKeyAsCommonID = "Budgeting.Budget";
					oColBGTDFNKEY.FKeyColName = "BGTDFNKEY";
					oTable.Columns.Add("BGTDFNKEY", oColBGTDFNKEY);

					SchemaColumn oColMODBY = new SchemaColumn();
					oColMODBY.Name="MODBY";
					oColMODBY.CommonID="LastModifiedBy";
					oColMODBY.DataType="V";
					oColMODBY.ParentObject=oTable;
					oColMODBY.Length=30;
					oColMODBY.UseSearchOrder=0;
					oColMODBY.ShowSearchOrder=0;
					oColMODBY.DefaultValue="";
					oColMODBY.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", oColMODBY);

					SchemaColumn oColMODDTTM = new SchemaColumn();
					oColMODDTTM.Name="MODDTTM";
					oColMODDTTM.CommonID="LastModifiedDateTime";
					oColMODDTTM.DataType="T";
					oColMODDTTM.ParentObject=oTable;
					oColMODDTTM.Length=0;
					oColMODDTTM.UseSearchOrder=0;
					oColMODDTTM.ShowSearchOrder=0;
					oColMODDTTM.DefaultValue="";
					oColMODDTTM.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", oColMODDTTM);

					SchemaColumn oColORGDESC = new SchemaColumn();
					oColORGDESC.Name="ORGDESC";
					oColORGDESC.CommonID="Organization";
					oColORGDESC.DataType="V";
					oColORGDESC.ParentObject=oTable;
					oColORGDESC.Length=300;
					oColORGDESC.UseSearchOrder=0;
					oColORGDESC.ShowSearchOrder=0;
					oColORGDESC.DefaultValue="";
					oColORGDESC.HasCheckConstraint = false;
					oTable.Columns.Add("ORGDESC", oColORGDESC);

					SchemaColumn oColORGKEY = new SchemaColumn();
					oColORGKEY.Name="ORGKEY";
					oColORGKEY.CommonID="OrganizationHeirarchyKey";
					oColORGKEY.DataType="I";
					oColORGKEY.ParentObject=oTable;
					oColORGKEY.Length=0;
					oColORGKEY.UseSearchOrder=0;
					oColORGKEY.ShowSearchOrder=0;
					oColORGKEY.DefaultValue="";
					oColORGKEY.HasCheckConstraint = false;
					oColORGKEY.Key = "PRIMARY";
					oColORGKEY.RefTable = "ZEQ_BGTORG";
					oTable.PrimaryKeyColl.Add("ORGKEY");
					oTable.Columns.Add("ORGKEY", oColORGKEY);

					SchemaColumn oColORGID = new SchemaColumn();
					oColORGID.Name="ORGID";
					oColORGID.CommonID="OrganizationID";
					oColORGID.DataType="V";
					oColORGID.ParentObject=oTable;
					oColORGID.Length=20;
					oColORGID.UseSearchOrder=0;
					oColORGID.ShowSearchOrder=0;
					oColORGID.DefaultValue="";
					oColORGID.HasCheckConstraint = false;
					oTable.Columns.Add("ORGID", oColORGID);

					SchemaColumn oColPARENTKEY = new SchemaColumn();
					oColPARENTKEY.Name="PARENTKEY";
					oColPARENTKEY.CommonID="ParentOrganization";
					oColPARENTKEY.DataType="I";
					oColPARENTKEY.ParentObject=oTable;
					oColPARENTKEY.Length=0;
					oColPARENTKEY.UseSearchOrder=0;
					oColPARENTKEY.ShowSearchOrder=0;
					oColPARENTKEY.DefaultValue="1";
					oColPARENTKEY.HasCheckConstraint = false;
					oColPARENTKEY.FKey = "Budgeting.BGTORG";
					oColPARENTKEY.FKeyAsCommonID = "Budgeting.BudgetOrganization";
					oColPARENTKEY.FKeyColName = "ORGKEY";
					oTable.Columns.Add("PARENTKEY", oColPARENTKEY);
					m_SchemaTable = oTable;
				}
			}
			oTable = m_SchemaTable;
			return oResult;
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
				int oValue = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						oValue = 0;
						break;
					case "ADDDTTM":
						oValue = 1;
						break;
					case "BGTDFNKEY":
						oValue = 2;
						break;
					case "MODBY":
						oValue = 3;
						break;
					case "MODDTTM":
						oValue = 4;
						break;
					case "ORGDESC":
						oValue = 5;
						break;
					case "ORGID":
						oValue = 6;
						break;
					case "ORGKEY":
						oValue = 7;
						break;
					case "PARENTKEY":
						oValue = 8;
						break;
				}
				return oValue;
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
