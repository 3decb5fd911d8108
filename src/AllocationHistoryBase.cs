namespace Welririx.Budgeting
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Budgeting;
    using Welririx.Resources;

    /// <summary>
    /// Base class for a change to an allocation's amount.
    /// <para>Contains data access and manipulation methods for the  business entity.</para>
    /// <para>The code generated class AllocationHistoryBase implements IAllocationHistoryBase.</para>
    /// </summary>
    /// <remarks>
    /// Derived from Component.
    /// <seealso>IAllocationHistoryBase</seealso>
    /// </remarks>
    [GeneratedCode("Contoso Code Generator 8.4.0.0", "8.4.0.0")]
    public abstract class AllocationHistoryBase : Component, IAllocationHistoryBase
    {
        //definition of Data Object to contain values for all properties
        #region class AllocationHistoryBaseData 
        /// <summary>
        /// Data object to contain values for the persistent properties of AllocationHistory.
        /// Allows for strong typing of properties > 4000 chars that are backed by string, which are not supported by ComponentData._alStringData.
        /// </summary>
        /// <remarks>
        /// When the the number of properties increases above 500 properties, this class should be regenerated using embedded data.cst template.
        /// </remarks>
        [GeneratedCode("Contoso Code Generator 8.4.0.0", "8.4.0.0")]
        public class AllocationHistoryBaseData : ComponentData<AllocationHistoryBaseData>
        {
            /// <summary>
            /// public constructor defines the number of storage variables required by the properties of this component.  
            /// </summary>
            /// <remarks>
            /// number of stored properties + number of CurrentCultureName (localization) properties + 1
            /// </remarks>
            public AllocationHistoryBaseData() : base(12)
            {}
            
            /// <summary>
            /// Name of the user that created the record. 
            /// </summary>
            public System.String ADDBY;
            
            /// <summary>
            /// Date and time the user created the record. 
            /// </summary>
            public System.DateTime ADDDTTM;
            
            /// <summary>
            /// The amount allocated that will be deducted from this budget.
            /// </summary>
            public decimal ALLOCAMT;
            
            /// <summary>
            /// Primary key of the budget allocation transaction.  This allocation can be to any definition type being a different budget, workflow task, sla definition to name a few.  This allowcation can also be to an entity being a person, organization, location, or service item.
            /// </summary>
            public System.Int32 ALLOCKEY;
            
            /// <summary>
            /// Defines which type of information this budget is used for. The chosen definition will also establish other key budgeting framework options, such as processing sequences, hierarchies, appropriations, or allocations.
            /// </summary>
            public System.Int32 BGTDFNKEY;
            
            /// <summary>
            /// The primary key of the entity budget history record.
            /// </summary>
            public System.Int32 BGTHISTKEY;
            
            /// <summary>
            /// Amount that this record was changed for.
            /// </summary>
            public decimal CHNGAMT;
            
            /// <summary>
            /// Time that this change was made.
            /// </summary>
            public System.DateTime CHNGDTTM;
            
            /// <summary>
            /// Empid of the employee responsible for the change.
            /// </summary>
            public System.String EMPID;
            
            /// <summary>
            /// Name of the user that last modified the record. 
            /// </summary>
            public System.String MODBY;
            
            /// <summary>
            /// Date and time of the last modification to the record. 
            /// </summary>
            public System.DateTime MODDTTM;
            
            /// <summary>
            /// The explanation for this budget history record being created.  Typically this can be overridden by workflow scripts or Welririx methods that understand more about the work associated to this transaction.
            /// </summary>
            public System.String REASON;
            
            /// <summary>
            /// Returns the zero-based index number that maps to the element of the data store that contains a value dependent on the name passed.
            /// </summary>
            /// <param name="name">Value which is a property or install specific field name.</param>
            /// <returns>The index number of the data element of the class containing the cached value for that property or field. -1 is returned if there is no match.</returns>
            public override int GetColumnIndex(string name)
            {
                int intIndex = -1;
                switch(name.ToUpper())
                {
                    case "ADDBY":
                        intIndex = 0;
                        break;
                    case "ADDDTTM":
                        intIndex = 1;
                        break;
                    case "ALLOCAMT":
                        intIndex = 2;
                        break;
                    case "ALLOCKEY":
                        intIndex = 3;
                        break;
                    case "BGTDFNKEY":
                        intIndex = 4;
                        break;
                    case "BGTHISTKEY":
                        intIndex = 5;
                        break;
                    case "CHNGAMT":
                        intIndex = 6;
                        break;
                    case "CHNGDTTM":
                        intIndex = 7;
                        break;
                    case "EMPID":
                        intIndex = 8;
                        break;
                    case "MODBY":
                        intIndex = 9;
                        break;
                    case "MODDTTM":
                        intIndex = 10;
                        break;
                    case "REASON":
                        intIndex = 11;
                        break;
                }
                return intIndex;
            }

            /// <summary>
            /// Transfers all values from one object to another.
            /// </summary> 
            /// <param name="from">Where the values are coming from</param>
            /// <param name="to">Which object the values are going to.</param>
            protected override void Copy(AllocationHistoryBaseData from, AllocationHistoryBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ALLOCAMT = from.ALLOCAMT;
                to.ALLOCKEY = from.ALLOCKEY;
                to.BGTDFNKEY = from.BGTDFNKEY;
                to.BGTHISTKEY = from.BGTHISTKEY;
                to.CHNGAMT = from.CHNGAMT;
                to.CHNGDTTM = from.CHNGDTTM;
                to.EMPID = from.EMPID;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.REASON = from.REASON;
            }
		}
		#endregion

        /// <summary>
        /// Cached schema description of the table behind this component.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

		AllocationHistoryBaseData _allocationHistoryBaseData = new AllocationHistoryBaseData();

        #region Constructors

        /// <summary>
        /// BusinessLayer generated base constructor for this entity that derive from Component.
        /// </summary>
        /// <remarks>
		/// Will be invoked whenever any constructor in the Business Layer is called.
		/// Place any custom initialization code in the OnConstruction() event handler in the main component class.
        /// </remarks>
        /// <seealso cref="Component"/>
        public AllocationHistoryBase()
        {
            base.m_sTableName = "BGTHIST";
            base.KeyColumns.Add(new DBRef(base.m_sTableName, "BGTHISTKEY"));
            ParentLinkages.Add(new DBParentLinkage("ALLOCKEY", "ALLOCKEY", "BGTALLOC"));
            ParentLinkages.Add(new DBParentLinkage("BGTDFNKEY", "BGTDFNKEY", "BGTDEFN"));
            SetDefaultValues();
        }
        /// <summary>
        /// BusinessLayer generated base constructor for this entity that derive from Component.
        /// </summary>
        /// <remarks>
		/// Will be invoked whenever any constructor in the Business Layer is called.
		/// Place any custom initialization code in the OnConstruction() event handler in the main component class.
		/// See .Net documentation for System.Runtime.Serialization.ISerializable
        /// </remarks>
        /// <seealso cref="Component"/>
		public AllocationHistoryBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "BGTHIST";
            KeyColumns.Add(new DBRef(m_sTableName, "BGTHISTKEY"));
            ParentLinkages.Add(new DBParentLinkage("ALLOCKEY", "ALLOCKEY", "BGTALLOC"));
            ParentLinkages.Add(new DBParentLinkage("BGTDFNKEY", "BGTDFNKEY", "BGTDEFN"));
            SetDefaultValues();
        }
        #endregion //Constructors

        #region Data Access
        /// <summary>
        /// Returns the AllocationHistoryBaseData reference for base classes to interact with the AllocationHistoryBaseData instance of this object general use.
        /// </summary>
        [ClientVisibility(VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
            get
            {
                return _allocationHistoryBaseData;
            }
        }

        /// <summary>
        /// Resets all persistent properties to their null default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _allocationHistoryBaseData.ADDBY = NullDefault.StringDefault;
            _allocationHistoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _allocationHistoryBaseData.ALLOCAMT = NullDefault.DecimalDefault;
            _allocationHistoryBaseData.ALLOCKEY = NullDefault.IntDefault;
            _allocationHistoryBaseData.BGTDFNKEY = NullDefault.IntDefault;
            _allocationHistoryBaseData.BGTHISTKEY = NullDefault.IntDefault;
            _allocationHistoryBaseData.CHNGAMT = NullDefault.DecimalDefault;
            _allocationHistoryBaseData.CHNGDTTM = NullDefault.DateTimeDefault;
            _allocationHistoryBaseData.EMPID = NullDefault.StringDefault;
            _allocationHistoryBaseData.MODBY = NullDefault.StringDefault;
            _allocationHistoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _allocationHistoryBaseData.REASON = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion //DataAccess

        #region Schema
        /// <summary>
        /// Returns the schema description of the BGTHIST table, building and caching it on first use.
        /// </summary>
        /// <param name="oTable">The schema table describing the columns of this component.</param>
        /// <returns>Result of any errors that happened or Result.SUCCESS.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        SchemaColumn oColumn = null;
                        oTable = new SchemaTable();
                        oTable.Name = "BGTHIST";
                        oTable.Owner = "Budgeting";
                        oTable.CommonID = "AllocationHistory";
                        oTable.ProductFamily = "Budgeting";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Budgeting.AllocationHistory";
                        oTable.TableType = TableType.Transaction;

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
                        oColumn.Name = "ALLOCKEY";
                        oColumn.CommonID = "Allocation";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Budgeting.BGTALLOC";
                        oColumn.FKeyAsCommonID = "Budgeting.Allocation";
                        oColumn.FKeyColName = "ALLOCKEY";
                        oTable.Columns.Add("ALLOCKEY", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "ALLOCAMT";
                        oColumn.CommonID = "AllocationAmount";
                        oColumn.DataType = "C";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ALLOCAMT", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "BGTHISTKEY";
                        oColumn.CommonID = "BudgetAllocationKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
                        oColumn.RefTable = "ZEQ_BGTHIST";
                        oTable.PrimaryKeyColl.Add("BGTHISTKEY");
                        oTable.Columns.Add("BGTHISTKEY", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "BGTDFNKEY";
                        oColumn.CommonID = "BudgetDefinition";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Budgeting.BGTDEFN";
                        oColumn.FKeyAsCommonID = "Budgeting.Budget";
                        oColumn.FKeyColName = "BGTDFNKEY";
                        oTable.Columns.Add("BGTDFNKEY", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "CHNGAMT";
                        oColumn.CommonID = "ChangedAmount";
                        oColumn.DataType = "C";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("CHNGAMT", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "CHNGDTTM";
                        oColumn.CommonID = "ChangedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("CHNGDTTM", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "EMPID";
                        oColumn.CommonID = "Employee";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 12;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("EMPID", oColumn);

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
                        oColumn.Name = "REASON";
                        oColumn.CommonID = "ReasonForChange";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 300;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("REASON", oColumn);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }

        /// <summary>
        /// Returns the table name of a child collection for the given foreign key common id.
        /// </summary>
        /// <param name="sFKCommonID">Common id of the foreign key.</param>
        /// <returns>Always null, as this component has no child collections.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        /// <summary>
        /// Returns the schema table of this component including the columns of its parent classes.
        /// </summary>
        /// <param name="oTable">The schema table describing the columns of this component.</param>
        /// <returns>Result of any errors that happened or Result.SUCCESS.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
        #endregion //Schema

        #region Foriegn Key Handling
        /// <summary>
        /// Allows the businesslayer to keep the relationships correct between database tables.
        /// </summary>
        /// <param name="oFKRelationships">A structure used to store the relationship information between a foreign key and a parent key. This information is used by the BusinessLayer to properly reflect the relation as a property in the corresponding business object.
        /// </param>
        /// <returns>Result of any errors that happened or Result.SUCCESS.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_BGTHIST_ALLOCKEY1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BGTHIST_ALLOCKEY";
                oRelation.FromProdFamAndTable = "Budgeting.BGTHIST";
                oRelation.FromKey = "ALLOCKEY";
                oRelation.ToProdFamAndTable = "Budgeting.BGTALLOC";
                oRelation.ToKey = "ALLOCKEY";
                oRelation.CommonID = "AllocationHistories";
                oFKRelationships.Add("FK_BGTHIST_ALLOCKEY1", oRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_BGTHIST_BGTDFNKEY1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BGTHIST_BGTDFNKEY";
                oRelation.FromProdFamAndTable = "Budgeting.BGTHIST";
                oRelation.FromKey = "BGTDFNKEY";
                oRelation.ToProdFamAndTable = "Budgeting.BGTDEFN";
                oRelation.ToKey = "BGTDFNKEY";
                oRelation.CommonID = "AllocationHistories";
                oFKRelationships.Add("FK_BGTHIST_BGTDFNKEY1", oRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_BGTHIST_EMPID1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BGTHIST_EMPID";
                oRelation.FromProdFamAndTable = "Budgeting.BGTHIST";
                oRelation.FromKey = "EMPID";
                oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelation.ToKey = "EMPID";
                oRelation.CommonID = "AllocationHistories";
                oFKRelationships.Add("FK_BGTHIST_EMPID1", oRelation);
            }
            return oResult;
        }
        /// <summary>
        /// Validates that the raw field values for required fields are not blank, which would indicate a database null value. Used by CheckInDatabase().
        /// </summary>
        /// <returns>Result of any errors that happened or Result.SUCCESS.</returns>
		/// <seealso cref = "CheckInDatabase()" />
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            oResult = base.CheckAllRequired();
            if(IsNull("BGTHISTKEY") && ComponentStatus != ComponentProcessStatus.Inserting)
            {
                oResult = oResult.Add(new Result(1486004, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[] { "BudgetAllocationKey", "AllocationHistory" })));
            }
            return oResult;
        } //Generated Function CheckAllRequired()
    
        /// <summary>
        /// Checks that the children of this object represent actual rows in the database.  This method is called from checkInDatabase() and is not intended to be called by client code.
        /// </summary>
        /// <returns>Result of any errors that happened or Result.SUCCESS.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oCheckInDBResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();
            //Check if this component is in the database
            if(Allocation != null)
            {
                oCheckInDBResult = Allocation.CheckInDatabase();
                if(!oCheckInDBResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(1486001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Allocation" })));
                    oResult = oResult.Add(oCheckInDBResult);
                }
                else
                    if(IsDirty("ALLOCKEY") && !Allocation.IsEffective && ((IReadOnlyComponent)Allocation).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "Allocation" })));
                }
                else
                {
                    Allocation = Allocation;
                }
            }
            //Check if this component is in the database
            if(BudgetDefinition != null)
            {
                oCheckInDBResult = BudgetDefinition.CheckInDatabase();
                if(!oCheckInDBResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(1486003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "BudgetDefinition" })));
                    oResult = oResult.Add(oCheckInDBResult);
                }
                else
                    if(IsDirty("BGTDFNKEY") && !BudgetDefinition.IsEffective && ((IReadOnlyComponent)BudgetDefinition).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "BudgetDefinition" })));
                }
                else
                {
                    BudgetDefinition = BudgetDefinition;
                }
            }
            //Check if this component is in the database
            if(Employee != null)
            {
                oCheckInDBResult = Employee.CheckInDatabase();
                if(!oCheckInDBResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(1486005, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Employee" })));
                    oResult = oResult.Add(oCheckInDBResult);
                }
                else
                    if(IsDirty("EMPID") && !Employee.IsEffective && ((IReadOnlyComponent)Employee).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "Employee" })));
                }
                else
                {
                    Employee = Employee;
                }
            }
            return oResult;
        } //CheckChildrenInDatabase()
        #endregion //Foriegn Key Handling
    
        #region Property Accessors
        /// <summary>
        /// Gets and sets the currently active allocation object(s) for this object.
        /// </summary>
		/// <remarks>
		/// The value is loaded if not already.
		/// Can be set to a new object, which results in the old object being unlinked and the new object linked in its place.
		/// Works for one-many or one-one child components.
		/// </remarks>
		public virtual Welririx.Budgeting.IAllocation  Allocation
		{
			get
			{
				if(CanAutoLoad("ALLOCKEY"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oChild = null;
				if (_allocationHistoryBaseData.ALLOCKEY==NullDefault.IntDefault) 
				{
					_allocationHistoryBaseData.ALLOCKEY=1;
					_allocationHistoryBaseData.SetNotNull("ALLOCKEY");
				}
				oResult = GetChild("Welririx.Budgeting.Allocation", "Allocation", out oChild, true);
				if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					//change property to reflect the inserted placeholder record if necessary
					(oChild as IAllocation).AllocationKey=_allocationHistoryBaseData.ALLOCKEY;
				}
				else
					if (oChild!=null)
					{
						_allocationHistoryBaseData.ALLOCKEY=(oChild as IAllocation).AllocationKey;
						//update property back to 0 if the object is empty
						InternalOnPropertyChanged("ALLOCKEY", _allocationHistoryBaseData.ALLOCKEY);
					}
				return oChild as IAllocation;
			}
			
			set
			{
				//first load myself since this could affect the foreign key value
                if (CanAutoLoad("ALLOCKEY"))
				{
					LoadByKey();
				}
				bool bPropIsDirty = false;
				if(
					(value == null && _allocationHistoryBaseData.ALLOCKEY != NullDefault.IntDefault) //not already null
					||(value != null && _allocationHistoryBaseData.ALLOCKEY != (value as IAllocationBase).AllocationKey))
				{
					_allocationHistoryBaseData.SetDirty("ALLOCKEY");
					bPropIsDirty = true;
				}
				//Remove child if setting to null
				if(value == null || (value as IAllocationBase).AllocationKey == 0)
				{
					RemoveChild("Welririx.Budgeting.Allocation", "Allocation");
					_allocationHistoryBaseData.ALLOCKEY=1;//default for foreign key is 1 resulting in a child object being created, but a primary key of 0 means to treat as empty object
				}
				else
				{
					SetChild("Welririx.Budgeting.Allocation", "Allocation", value);
					_allocationHistoryBaseData.ALLOCKEY=(value as IAllocationBase).AllocationKey;
				}
				_allocationHistoryBaseData.SetNotNull("ALLOCKEY"); //object or not, the property or key is now set
				if(bPropIsDirty)
				{
					InternalOnPropertyChanged("ALLOCKEY", _allocationHistoryBaseData.ALLOCKEY);
				}
			}
		}
		
        /// <summary>
        /// Gets and sets the AllocationAmount.
        /// </summary>
        public virtual System.Decimal AllocationAmount
        {
			get  
			{
                if(CanAutoLoad("ALLOCAMT"))	
	   			{
					LoadByKey();
				}
				return _allocationHistoryBaseData.ALLOCAMT;
			}
			set 
			{
                if(CanAutoLoad("ALLOCAMT"))	
	   			{
					LoadByKey();
				}
				bool bPropIsDirty = false;
				if(_allocationHistoryBaseData.ALLOCAMT != value)
				{
					_allocationHistoryBaseData.SetDirty("ALLOCAMT");
					bPropIsDirty = true;
				}
				if(IsEmptyValue(value))
				{
					_allocationHistoryBaseData.SetNull("ALLOCAMT");
					_allocationHistoryBaseData.ALLOCAMT = NullDefault.DecimalDefault;
				}
				else
				{
					_allocationHistoryBaseData.SetNotNull("ALLOCAMT");
					_allocationHistoryBaseData.ALLOCAMT = Math.Round(value, 4);
				}
				if(bPropIsDirty)
				{
					InternalOnPropertyChanged("ALLOCAMT", _allocationHistoryBaseData.ALLOCAMT);
				}
			}
		}
		
        /// <summary>
        /// Gets and sets the BudgetAllocationKey.
        /// </summary>
		/// <remarks>
		/// This is the primary key of the table.  It may not be set to null.
		/// </remarks>
        public virtual System.Int32 BudgetAllocationKey
        {
			get  
			{
				return _allocationHistoryBaseData.BGTHISTKEY;
			}
			set 
			{
				bool bPropIsDirty = false;
				bool bMarkedDirty = false;
				if(_allocationHistoryBaseData.BGTHISTKEY != value)
				{
					_allocationHistoryBaseData.SetDirty("BGTHISTKEY");
					bMarkedDirty = true;
					IsValid = false;
					IsLoaded = false;
					bPropIsDirty = true;
				}
				if(IsEmptyValue(value))
				{
					_allocationHistoryBaseData.SetNull("BGTHISTKEY");
					_allocationHistoryBaseData.BGTHISTKEY = NullDefault.IntDefault;
				}
				else
				{
					_allocationHistoryBaseData.SetNotNull("BGTHISTKEY");
					_allocationHistoryBaseData.BGTHISTKEY = value;
				}
				if(bMarkedDirty)
				{
					NotifyParent();
				}
				if(bPropIsDirty)
				{
					InternalOnPropertyChanged("BGTHISTKEY", _allocationHistoryBaseData.BGTHISTKEY);
				}
			}
		}
		
		/// <summary>
        /// Gets and sets the currently active budgetdefinition object(s) for this object.
        /// </summary>
		/// <remarks>
		/// The value is loaded if not already.
		/// Can be set to a new object, which results in the old object being unlinked and the new object linked in its place.
		/// Works for one-many or one-one child components.
		/// </remarks>
		public virtual Welririx.Budgeting.IBudget  BudgetDefinition
		{
			get
			{
				if(CanAutoLoad("BGTDFNKEY"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oChild = null;
				if (_allocationHistoryBaseData.BGTDFNKEY==NullDefault.IntDefault) 
				{
					_allocationHistoryBaseData.BGTDFNKEY=1;
					_allocationHistoryBaseData.SetNotNull("BGTDFNKEY");
				}
				oResult = GetChild("Welririx.Budgeting.Budget", "BudgetDefinition", out oChild, true);
				if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					//change property to reflect the inserted placeholder record if necessary
					(oChild as IBudget).BudgetDefinitionKey=_allocationHistoryBaseData.BGTDFNKEY;
				}
				else
					if (oChild!=null)
					{
						_allocationHistoryBaseData.BGTDFNKEY=(oChild as IBudget).BudgetDefinitionKey;
						//update property back to 0 if the object is empty
						InternalOnPropertyChanged("BGTDFNKEY", _allocationHistoryBaseData.BGTDFNKEY);
					}
				return oChild as IBudget;
			}
			
			set
			{
				//first load myself since this could affect the foreign key value
                if (CanAutoLoad("BGTDFNKEY"))
				{
					LoadByKey();
				}
				bool bPropIsDirty = false;
				if(
					(value == null && _allocationHistoryBaseData.BGTDFNKEY != NullDefault.IntDefault) //not already null
					||(value != null && _allocationHistoryBaseData.BGTDFNKEY != (value as IBudgetBase).BudgetDefinitionKey))
				{
					_allocationHistoryBaseData.SetDirty("BGTDFNKEY");
					bPropIsDirty = true;
				}
				//Remove child if setting to null
				if(value == null || (value as IBudgetBase).BudgetDefinitionKey == 0)
				{
					RemoveChild("Welririx.Budgeting.Budget", "BudgetDefinition");
					_allocationHistoryBaseData.BGTDFNKEY=1;//default for foreign key is 1 resulting in a child object being created, but a primary key of 0 means to treat as empty object
				}
				else
				{
					SetChild("Welririx.Budgeting.Budget", "BudgetDefinition", value);
					_allocationHistoryBaseData.BGTDFNKEY=(value as IBudgetBase).BudgetDefinitionKey;
				}
				_allocationHistoryBaseData.SetNotNull("BGTDFNKEY"); //object or not, the property or key are now set
				if(bPropIsDirty)
				{
					InternalOnPropertyChanged("BGTDFNKEY", _allocationHistoryBaseData.BGTDFNKEY);
				}
			}
		}
		
        /// <summary>
        /// Gets and sets the ChangedAmount.
        /// </summary>
        public virtual System.Decimal ChangedAmount
        {
			get  
			{
                if(CanAutoLoad("CHNGAMT"))	
	   			{
					LoadByKey();
				}
				return _allocationHistoryBaseData.CHNGAMT;
			}
			set 
			{
                if(CanAutoLoad("CHNGAMT"))	
	   			{
					LoadByKey();
				}
				bool bPropIsDirty = false;
				if(_allocationHistoryBaseData.CHNGAMT != value)
				{
					_allocationHistoryBaseData.SetDirty("CHNGAMT");
					bPropIsDirty = true;
				}
				if(IsEmptyValue(value))
				{
					_allocationHistoryBaseData.SetNull("CHNGAMT");
					_allocationHistoryBaseData.CHNGAMT = NullDefault.DecimalDefault;
				}
				else
				{
					_allocationHistoryBaseData.SetNotNull("CHNGAMT");
					_allocationHistoryBaseData.CHNGAMT = Math.Round(value, 4);
				}
				if(bPropIsDirty)
				{
					InternalOnPropertyChanged("CHNGAMT", _allocationHistoryBaseData.CHNGAMT);
				}
			}
		}
		
        /// <summary>
        /// Gets and sets the ChangedDateTime.
        /// </summary>
        public virtual System.DateTime ChangedDateTime
        {
			get  
			{
                if(CanAutoLoad("CHNGDTTM"))	
	   			{
					LoadByKey();
				}
				return _allocationHistoryBaseData.CHNGDTTM;
			}
			set 
			{
                if(CanAutoLoad("CHNGDTTM"))	
	   			{
					LoadByKey();
				}
				bool bPropIsDirty = false;
				if(_allocationHistoryBaseData.CHNGDTTM != value)
				{
					_allocationHistoryBaseData.SetDirty("CHNGDTTM");
					bPropIsDirty = true;
				}
				if(IsEmptyValue(value))
				{
					_allocationHistoryBaseData.SetNull("CHNGDTTM");
					_allocationHistoryBaseData.CHNGDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_allocationHistoryBaseData.SetNotNull("CHNGDTTM");
					_allocationHistoryBaseData.CHNGDTTM = value;
				}
				if(bPropIsDirty)
				{
					InternalOnPropertyChanged("CHNGDTTM", _allocationHistoryBaseData.CHNGDTTM);
				}
			}
		}
		
		/// <summary>
        /// Gets and sets the currently active employee object(s) for this object.
        /// </summary>
		/// <remarks>
		/// The value is loaded if not already.
		/// Can be set to a new object, which results in the old object being unlinked and the new object linked in its place.
		/// Works for one-many or one-one child components.
		/// </remarks>
		public virtual Welririx.Resources.IEmployee  Employee
		{
			get
			{
				if(CanAutoLoad("EMPID"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oChild = null;
				if (_allocationHistoryBaseData.EMPID==NullDefault.StringDefault) 
				{
					_allocationHistoryBaseData.EMPID=" ";
					_allocationHistoryBaseData.SetNotNull("EMPID");
				}
				oResult = GetChild("Welririx.Resources.Employee", "Employee", out oChild, true);
				if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
				{
					//change property to reflect the inserted placeholder record if necessary
					(oChild as IEmployee).EmployeeID=_allocationHistoryBaseData.EMPID;
				}
				else
					if (oChild!=null)
					{
						_allocationHistoryBaseData.EMPID=(oChild as IEmployee).EmployeeID;
						//update property back to the blank key if the object is empty
						InternalOnPropertyChanged("EMPID", _allocationHistoryBaseData.EMPID);
					}
				return oChild as IEmployee;
			}
			
			set
			{
				//first load myself since this could affect the foreign key value
                if (CanAutoLoad("EMPID"))
				{
					LoadByKey();
				}
				bool bPropIsDirty = false;
				if(
					(value == null && _allocationHistoryBaseData.EMPID != NullDefault.StringDefault) //not already null
					||(value != null && _allocationHistoryBaseData.EMPID != (value as IEmployeeBase).EmployeeID))
				{
					_allocationHistoryBaseData.SetDirty("EMPID");
					bPropIsDirty = true;
				}
				//Remove child if setting to null
				if(value == null || (value as IEmployeeBase).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "Employee");
					_allocationHistoryBaseData.EMPID=" ";//default for foreign key is a single space resulting in a child object being created, but a primary key of "" means to treat as empty object
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Employee", value);
					_allocationHistoryBaseData.EMPID=(value as IEmployeeBase).EmployeeID;
				}
				_allocationHistoryBaseData.SetNotNull("EMPID"); //object or not, the property or key are now set
				if(bPropIsDirty)
				{
					InternalOnPropertyChanged("EMPID", _allocationHistoryBaseData.EMPID);
				}
			}
		}
		
        /// <summary>
        /// Gets and sets the ReasonForChange.
        /// </summary>
        public virtual System.String ReasonForChange
        {
			get  
			{
                if(CanAutoLoad("REASON"))	
	   			{
					LoadByKey();
				}
				return _allocationHistoryBaseData.REASON;
			}
			set 
			{
                if(CanAutoLoad("REASON"))	
	   			{
					LoadByKey();
				}
				bool bPropIsDirty = false;
				if(_allocationHistoryBaseData.REASON != value)
				{
					_allocationHistoryBaseData.SetDirty("REASON");
					bPropIsDirty = true;
				}
				if(IsEmptyValue(value))
				{
					_allocationHistoryBaseData.SetNull("REASON");
					_allocationHistoryBaseData.REASON = NullDefault.StringDefault;
				}
				else
				{
					_allocationHistoryBaseData.SetNotNull("REASON");
					_allocationHistoryBaseData.REASON = value;
				}
				if(bPropIsDirty)
				{
					InternalOnPropertyChanged("REASON", _allocationHistoryBaseData.REASON);
				}
			}
		}
		#endregion //property accessors
    
	    #region Misc Methods
        /// <summary>
        /// Returns a string indicating what system license is required to access objects derived from this component (not object instances of this component).  Empty string means no license is required for use.
        /// </summary>
        /// <remarks>
        /// The contract is that this be overriden as and when classes derive from it.
        /// </remarks>
        /// <returns>String containing the name of the license for specific derived generated components. Empty string is returned for core platform components.</returns>
        public override string SystemLicense
        {
            get
            {
                return "Budgeting";
            }
        }
        #endregion

		#region Data Member Property Accessor
        /// <summary>
        /// Gets the value of an arbitrary property for interactions between objects or presenting values to the user, which are not defined as custom data properties.
        /// </summary>
        /// <param name="name">Name (system alias) of the property (case-insensitive). This also matches the install specific fieldname to the install specific fieldvalue.</param>
        /// <returns>The current value of the property.</returns>
        public override object GetDataValue(string name)
        {
            object value = null;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    value = _allocationHistoryBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    value = _allocationHistoryBaseData.ADDDTTM;
                    break;
                case "ALLOCAMT":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    value = _allocationHistoryBaseData.ALLOCAMT;
                    break;
                case "ALLOCKEY":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    value = _allocationHistoryBaseData.ALLOCKEY;
                    break;
                case "BGTDFNKEY":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    value = _allocationHistoryBaseData.BGTDFNKEY;
                    break;
                case "BGTHISTKEY":
                    value = _allocationHistoryBaseData.BGTHISTKEY;
                    break;
                case "CHNGAMT":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    value = _allocationHistoryBaseData.CHNGAMT;
                    break;
                case "CHNGDTTM":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    value = _allocationHistoryBaseData.CHNGDTTM;
                    break;
                case "EMPID":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    value = _allocationHistoryBaseData.EMPID;
                    break;
                case "MODBY":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    value = _allocationHistoryBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    value = _allocationHistoryBaseData.MODDTTM;
                    break;
                case "REASON":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    value = _allocationHistoryBaseData.REASON;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        } //GetDataValue(name)
        #endregion //Misc.

        #region SetDataValue

        /// <summary>
        /// Sets the value of an arbitrary property for interactions between objects or presenting values to the user, which are not defined as custom data properties.
        /// </summary>
        /// <param name="name">Name (system alias) of the property (case-insensitive). This also matches the install specific fieldname to the install specific fieldvalue.</param>
        /// <param name="value">The new value that the property should be set to.</param>
        /// <returns>Result of any errors that happened or Result.SUCCESS.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    if(value is System.String)
                    {
                        if((System.String)value != _allocationHistoryBaseData.ADDBY)
                        {
                            _allocationHistoryBaseData.SetDirty("ADDBY");
                            _allocationHistoryBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY", _allocationHistoryBaseData.ADDBY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _allocationHistoryBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _allocationHistoryBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    if(value is System.DateTime)
                    {
                        if((System.DateTime)value != _allocationHistoryBaseData.ADDDTTM)
                        {
                            _allocationHistoryBaseData.SetDirty("ADDDTTM");
                            _allocationHistoryBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _allocationHistoryBaseData.ADDDTTM);
                        }
                        if(IsEmptyValue(value))
                        {
                            _allocationHistoryBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _allocationHistoryBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "ALLOCAMT":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    if(value is System.Decimal)
                    {
                        if((System.Decimal)value != _allocationHistoryBaseData.ALLOCAMT)
                        {
                            _allocationHistoryBaseData.SetDirty("ALLOCAMT");
                            _allocationHistoryBaseData.ALLOCAMT = Math.Round((System.Decimal)value, 4);
                            InternalOnPropertyChanged("ALLOCAMT", _allocationHistoryBaseData.ALLOCAMT);
                        }
                        if(IsEmptyValue(value))
                        {
                            _allocationHistoryBaseData.SetNull("ALLOCAMT");
                        }
                        else
                        {
                            _allocationHistoryBaseData.SetNotNull("ALLOCAMT");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
                    }
                    break;
                case "ALLOCKEY":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    if(value is System.Int32)
                    {
                        if((System.Int32)value != _allocationHistoryBaseData.ALLOCKEY)
                        {
                            _allocationHistoryBaseData.SetDirty("ALLOCKEY");
                            _allocationHistoryBaseData.ALLOCKEY = (System.Int32)value;
                            InternalOnPropertyChanged("ALLOCKEY", _allocationHistoryBaseData.ALLOCKEY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _allocationHistoryBaseData.SetNull("ALLOCKEY");
                        }
                        else
                        {
                            _allocationHistoryBaseData.SetNotNull("ALLOCKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "BGTDFNKEY":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    if(value is System.Int32)
                    {
                        if((System.Int32)value != _allocationHistoryBaseData.BGTDFNKEY)
                        {
                            _allocationHistoryBaseData.SetDirty("BGTDFNKEY");
                            _allocationHistoryBaseData.BGTDFNKEY = (System.Int32)value;
                            InternalOnPropertyChanged("BGTDFNKEY", _allocationHistoryBaseData.BGTDFNKEY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _allocationHistoryBaseData.SetNull("BGTDFNKEY");
                        }
                        else
                        {
                            _allocationHistoryBaseData.SetNotNull("BGTDFNKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "BGTHISTKEY":
                    if(value is System.Int32)
                    {
                        if((System.Int32)value != _allocationHistoryBaseData.BGTHISTKEY)
                        {
                            _allocationHistoryBaseData.SetDirty("BGTHISTKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _allocationHistoryBaseData.BGTHISTKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("BGTHISTKEY", _allocationHistoryBaseData.BGTHISTKEY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _allocationHistoryBaseData.SetNull("BGTHISTKEY");
                        }
                        else
                        {
                            _allocationHistoryBaseData.SetNotNull("BGTHISTKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "CHNGAMT":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    if(value is System.Decimal)
                    {
                        if((System.Decimal)value != _allocationHistoryBaseData.CHNGAMT)
                        {
                            _allocationHistoryBaseData.SetDirty("CHNGAMT");
                            _allocationHistoryBaseData.CHNGAMT = Math.Round((System.Decimal)value, 4);
                            InternalOnPropertyChanged("CHNGAMT", _allocationHistoryBaseData.CHNGAMT);
                        }
                        if(IsEmptyValue(value))
                        {
                            _allocationHistoryBaseData.SetNull("CHNGAMT");
                        }
                        else
                        {
                            _allocationHistoryBaseData.SetNotNull("CHNGAMT");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
                    }
                    break;
                case "CHNGDTTM":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    if(value is System.DateTime)
                    {
                        if((System.DateTime)value != _allocationHistoryBaseData.CHNGDTTM)
                        {
                            _allocationHistoryBaseData.SetDirty("CHNGDTTM");
                            _allocationHistoryBaseData.CHNGDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("CHNGDTTM", _allocationHistoryBaseData.CHNGDTTM);
                        }
                        if(IsEmptyValue(value))
                        {
                            _allocationHistoryBaseData.SetNull("CHNGDTTM");
                        }
                        else
                        {
                            _allocationHistoryBaseData.SetNotNull("CHNGDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "EMPID":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    if(value is System.String)
                    {
                        if((System.String)value != _allocationHistoryBaseData.EMPID)
                        {
                            _allocationHistoryBaseData.SetDirty("EMPID");
                            _allocationHistoryBaseData.EMPID = (System.String)value;
                            InternalOnPropertyChanged("EMPID", _allocationHistoryBaseData.EMPID);
                        }
                        if(IsEmptyValue(value))
                        {
                            _allocationHistoryBaseData.SetNull("EMPID");
                        }
                        else
                        {
                            _allocationHistoryBaseData.SetNotNull("EMPID");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    if(value is System.String)
                    {
                        if((System.String)value != _allocationHistoryBaseData.MODBY)
                        {
                            _allocationHistoryBaseData.SetDirty("MODBY");
                            _allocationHistoryBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY", _allocationHistoryBaseData.MODBY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _allocationHistoryBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _allocationHistoryBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    if(value is System.DateTime)
                    {
                        if((System.DateTime)value != _allocationHistoryBaseData.MODDTTM)
                        {
                            _allocationHistoryBaseData.SetDirty("MODDTTM");
                            _allocationHistoryBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _allocationHistoryBaseData.MODDTTM);
                        }
                        if(IsEmptyValue(value))
                        {
                            _allocationHistoryBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _allocationHistoryBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "REASON":
                    if(CanAutoLoad(name))	
                    {
                        LoadByKey();
                    }
                    if(value is System.String)
                    {
                        if((System.String)value != _allocationHistoryBaseData.REASON)
                        {
                            _allocationHistoryBaseData.SetDirty("REASON");
                            _allocationHistoryBaseData.REASON = (System.String)value;
                            InternalOnPropertyChanged("REASON", _allocationHistoryBaseData.REASON);
                        }
                        if(IsEmptyValue(value))
                        {
                            _allocationHistoryBaseData.SetNull("REASON");
                        }
                        else
                        {
                            _allocationHistoryBaseData.SetNotNull("REASON");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                default:
                    //allow setting of values in the base class, which may have supported properties
                    oResult = base.SetDataValue(name, value);
                    break;
            } //end switch based on name  
            return oResult;
        } //SetDataValue(name, value)
        #endregion
    } // class
} // namespace
