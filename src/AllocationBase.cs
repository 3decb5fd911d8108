namespace Welririx.Budgeting {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    [GeneratedCodeAttribute("Example Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AllocationBase : Welririx.Core.Business.Component, IAllocationBase {

        [GeneratedCodeAttribute("Example Generator Rev 8.4.0.0", "8.4.0.0")]
        public class AllocationBaseData : ComponentData<AllocationBaseData> {

            public AllocationBaseData() : 
                    base(12) {
            }

            public string ADDBY;

            public System.DateTime ADDDTTM;

            public decimal ALLOCAMT;

            public int ALLOCKEY;

            public int BGTDFNKEY;

            public int CATKEY;

            public System.DateTime CHNGDTTM;

            public string EMPID;

            public string MODBY;

            public System.DateTime MODDTTM;

            public int ORGKEY;

            public string REASON;

            public override int GetColumnIndex(string name) {
                int result = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                    result = 0;
                    break;
                    case "ADDDTTM":
                    result = 1;
                    break;
                    case "ALLOCAMT":
                    result = 2;
                    break;
                    case "ALLOCKEY":
                    result = 3;
                    break;
                    case "BGTDFNKEY":
                    result = 4;
                    break;
                    case "CATKEY":
                    result = 5;
                    break;
                    case "CHNGDTTM":
                    result = 6;
                    break;
                    case "EMPID":
                    result = 7;
                    break;
                    case "MODBY":
                    result = 8;
                    break;
                    case "MODDTTM":
                    result = 9;
                    break;
                    case "ORGKEY":
                    result = 10;
                    break;
                    case "REASON":
                    result = 11;
                    break;
                }
                return result;
            }

            /// <summary> 
            /// Copy all fields from one structure to another
            /// The entire purpose of this method to to allow us
            /// to use the compiler to enforce naming convetions
            /// </summary>
            protected override void Copy(AllocationBaseData from, AllocationBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ALLOCAMT = from.ALLOCAMT;
                to.ALLOCKEY = from.ALLOCKEY;
                to.BGTDFNKEY = from.BGTDFNKEY;
                to.CATKEY = from.CATKEY;
                to.CHNGDTTM = from.CHNGDTTM;
                to.EMPID = from.EMPID;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.ORGKEY = from.ORGKEY;
                to.REASON = from.REASON;
            }
        }

        #region Instance Variables, Structures, and Constructors 

        private AllocationBaseData _allocationBaseData = new AllocationBaseData();

        public AllocationBase() : 
                base() {
            m_sTableName = "BGTALLOC";

            KeyColumns.Add(new DBRef(m_sTableName, "ALLOCKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CATKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ORGKEY"));
            ParentLinkages.Add(new DBParentLinkage("CATKEY", "CATKEY", "BGTCAT"));
            ParentLinkages.Add(new DBParentLinkage("BGTDFNKEY", "BGTDFNKEY", "BGTDEFN"));
            ParentLinkages.Add(new DBParentLinkage("ORGKEY", "ORGKEY", "BGTORG"));
            SetDefaultValues();
        }
        
        public AllocationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            m_sTableName = "BGTALLOC";

            KeyColumns.Add(new DBRef(m_sTableName, "ALLOCKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CATKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ORGKEY"));
            ParentLinkages.Add(new DBParentLinkage("CATKEY", "CATKEY", "BGTCAT"));
            ParentLinkages.Add(new DBParentLinkage("BGTDFNKEY", "BGTDFNKEY", "BGTDEFN"));
            ParentLinkages.Add(new DBParentLinkage("ORGKEY", "ORGKEY", "BGTORG"));
            SetDefaultValues();
        }
        #endregion Instance Variables, Structures, and Constructors 

        #region Properties
        /// ALLOCAMT column of the BGTALLOC table
        public virtual decimal AllocationAmount {
            get {
                if (CanAutoLoad("ALLOCAMT")) {
                    LoadByKey();
                }
                return _allocationBaseData.ALLOCAMT;
            }
            set {
                if (CanAutoLoad("ALLOCAMT")) {
                    LoadByKey();
                }

                bool isChanged = false;

                if (_allocationBaseData.ALLOCAMT != value) {
                    _allocationBaseData.SetDirty("ALLOCAMT");
                    isChanged = true;
                }

                if (Component.IsEmptyValue(value)) {
                    _allocationBaseData.SetNull("ALLOCAMT");
                    _allocationBaseData.ALLOCAMT = NullDefault.DecimalDefault;
                }
                else {
                    _allocationBaseData.SetNotNull("ALLOCAMT");
                    _allocationBaseData.ALLOCAMT = Math.Round(value, 4);
                }

                if (isChanged) {
                    InternalOnPropertyChanged("ALLOCAMT", _allocationBaseData.ALLOCAMT);
                }
            }
        }
        /// Child collection for the parent  on the FK on BGTHIST (BGTHIST.ALLOCKEY = BGTALLOC.ALLOCKEY)
        public virtual IAllocationHistoryCollection AllocationHistories {
            get {
                IComponent oComp = null;
                Result oResult = GetChild("Welririx.Budgeting.AllocationHistoryCollection", "AllocationHistories", ref oComp);
                if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
                    ((IAllocationHistoryCollectionBase) oComp).Allocation = _allocationBaseData.ALLOCKEY;
                return (IAllocationHistoryCollection) oComp;
            }
        }
        /// ALLOCKEY column of the BGTALLOC table
        public virtual int AllocationKey {
            get {
                return _allocationBaseData.ALLOCKEY;
            }
            set {
                bool parentChanged = false;
                bool bIsChanging = false;

                if (_allocationBaseData.ALLOCKEY != value) {
                    _allocationBaseData.SetDirty("ALLOCKEY");
                    bIsChanging = true;
                    IsValid = false;
                    IsLoaded = false;    // Allow reload with new key
                    parentChanged = true;    // Will broadcast internally to parent
                }

                if (Component.IsEmptyValue(value)) {
                    _allocationBaseData.SetNull("ALLOCKEY");
                    _allocationBaseData.ALLOCKEY = NullDefault.IntDefault;
                }
                else {
                    _allocationBaseData.SetNotNull("ALLOCKEY");
                    _allocationBaseData.ALLOCKEY = value;
                }

                if (parentChanged) {
                    NotifyParent();
                }

                if (bIsChanging) {
                    InternalOnPropertyChanged("ALLOCKEY", _allocationBaseData.ALLOCKEY);
                }
            }
        }
        /// Reference to the FK on child BGTCAT (BGTCAT.CATKEY = BGTALLOC.CATKEY)
        public virtual ICategory BudgetCategory {
            get {
                if (CanAutoLoad("CATKEY")) {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComp = null;
                if (_allocationBaseData.CATKEY == NullDefault.IntDefault) {
                    _allocationBaseData.CATKEY = 1;
                    _allocationBaseData.SetNotNull("CATKEY");
                }
                oResult = GetChild("Welririx.Budgeting.Category", "BudgetCategory", ref oComp, true);
                if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED) {
                    // Load new component from database during check children
                    ((ICategoryBase) oComp).CategoryKey = _allocationBaseData.CATKEY;
                }
                else if (oComp != null) {
                    _allocationBaseData.CATKEY = ((ICategoryBase) oComp).CategoryKey;

                    InternalOnPropertyChanged("CATKEY", _allocationBaseData.CATKEY);
                }
                return (ICategory) oComp;
            }
            set {
                if (CanAutoLoad("CATKEY")) {
                    LoadByKey();
                }

                bool isChanged = false;

                if ((value == null && _allocationBaseData.CATKEY != NullDefault.IntDefault) || (value != null && _allocationBaseData.CATKEY != ((ICategoryBase) value).CategoryKey)) {
                    _allocationBaseData.SetDirty("CATKEY");
                    isChanged = true;
                    IsValid = false;

                    if (Component.IsEmptyValue(value)) {
                        AllocationKey = NullDefault.IntDefault;
                    }
                }
                if ((value == null) || (((ICategoryBase) value).CategoryKey == 0)) {
                    RemoveChild("Welririx.Budgeting.Category", "BudgetCategory");
                    _allocationBaseData.CATKEY = 1;
                }
                else {
                    SetChild("Welririx.Budgeting.Category", "BudgetCategory", value);
                    _allocationBaseData.CATKEY = ((ICategoryBase) value).CategoryKey;
                }
                _allocationBaseData.SetNotNull("CATKEY");
                if (isChanged) {
                    InternalOnPropertyChanged("CATKEY", _allocationBaseData.CATKEY);
                }
            }
        }
        /// Reference to the FK on child BGTDEFN (BGTDEFN.BGTDFNKEY = BGTALLOC.BGTDFNKEY)
        public virtual IBudget BudgetDefinition {
            get {
                if (CanAutoLoad("BGTDFNKEY")) {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComp = null;
                if (_allocationBaseData.BGTDFNKEY == NullDefault.IntDefault) {
                    _allocationBaseData.BGTDFNKEY = 1;
                    _allocationBaseData.SetNotNull("BGTDFNKEY");
                }
                oResult = GetChild("Welririx.Budgeting.Budget", "BudgetDefinition", ref oComp, true);
                if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED) {
                    // Load new component from database during check children
                    ((IBudgetBase) oComp).BudgetDefinitionKey = _allocationBaseData.BGTDFNKEY;
                }
                else if (oComp != null) {
                    _allocationBaseData.BGTDFNKEY = ((IBudgetBase) oComp).BudgetDefinitionKey;

                    InternalOnPropertyChanged("BGTDFNKEY", _allocationBaseData.BGTDFNKEY);
                }
                return (IBudget) oComp;
            }
            set {
                if (CanAutoLoad("BGTDFNKEY")) {
                    LoadByKey();
                }

                bool isChanged = false;

                if ((value == null && _allocationBaseData.BGTDFNKEY != NullDefault.IntDefault) || (value != null && _allocationBaseData.BGTDFNKEY != ((IBudgetBase) value).BudgetDefinitionKey)) {
                    _allocationBaseData.SetDirty("BGTDFNKEY");
                    isChanged = true;
                }
                if ((value == null) || (((IBudgetBase) value).BudgetDefinitionKey == 0)) {
                    RemoveChild("Welririx.Budgeting.Budget", "BudgetDefinition");
                    _allocationBaseData.BGTDFNKEY = 1;
                }
                else {
                    SetChild("Welririx.Budgeting.Budget", "BudgetDefinition", value);
                    _allocationBaseData.BGTDFNKEY = ((IBudgetBase) value).BudgetDefinitionKey;
                }
                _allocationBaseData.SetNotNull("BGTDFNKEY");
                if (isChanged) {
                    InternalOnPropertyChanged("BGTDFNKEY", _allocationBaseData.BGTDFNKEY);
                }
            }
        }
        /// Child collection for the parent  on the FK on CATBGTLINK (CATBGTLINK.ALLOCKEY = BGTALLOC.ALLOCKEY)
        public virtual ICategoryBudgetLinkCollection CategoryBudgets {
            get {
                IComponent oComp = null;
                Result oResult = GetChild("Welririx.Budgeting.CategoryBudgetLinkCollection", "CategoryBudgets", ref oComp);
                if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED)
                    ((ICategoryBudgetLinkCollectionBase) oComp).Allocation = _allocationBaseData.ALLOCKEY;
                return (ICategoryBudgetLinkCollection) oComp;
            }
        }
        /// CHNGDTTM column of the BGTALLOC table
        public virtual System.DateTime ChangedDateTime {
            get {
                if (CanAutoLoad("CHNGDTTM")) {
                    LoadByKey();
                }
                return _allocationBaseData.CHNGDTTM;
            }
            set {
                if (CanAutoLoad("CHNGDTTM")) {
                    LoadByKey();
                }

                bool isChanged = false;

                if (_allocationBaseData.CHNGDTTM != value) {
                    _allocationBaseData.SetDirty("CHNGDTTM");
                    isChanged = true;
                }

                if (Component.IsEmptyValue(value)) {
                    _allocationBaseData.SetNull("CHNGDTTM");
                    _allocationBaseData.CHNGDTTM = NullDefault.DateTimeDefault;
                }
                else {
                    _allocationBaseData.SetNotNull("CHNGDTTM");
                    _allocationBaseData.CHNGDTTM = value;
                }

                if (isChanged) {
                    InternalOnPropertyChanged("CHNGDTTM", _allocationBaseData.CHNGDTTM);
                }
            }
        }
        /// Reference to the FK on child EMPLOYEE (EMPLOYEE.EMPID = BGTALLOC.EMPID)
        public virtual Welririx.Resources.IEmployee Employee {
            get {
                if (CanAutoLoad("EMPID")) {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComp = null;
                if (_allocationBaseData.EMPID == NullDefault.StringDefault) {
                    _allocationBaseData.EMPID = " ";
                    _allocationBaseData.SetNotNull("EMPID");
                }
                oResult = GetChild("Welririx.Resources.Employee", "Employee", ref oComp, true);
                if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED) {
                    // Load new component from database during check children
                    ((Welririx.Resources.IEmployeeBase) oComp).EmployeeID = _allocationBaseData.EMPID;
                }
                else if (oComp != null) {
                    _allocationBaseData.EMPID = ((Welririx.Resources.IEmployeeBase) oComp).EmployeeID;

                    InternalOnPropertyChanged("EMPID", _allocationBaseData.EMPID);
                }
                return (Welririx.Resources.IEmployee) oComp;
            }
            set {
                if (CanAutoLoad("EMPID")) {
                    LoadByKey();
                }

                bool isChanged = false;

                if ((value == null && _allocationBaseData.EMPID != NullDefault.StringDefault) || (value != null && _allocationBaseData.EMPID != ((Welririx.Resources.IEmployeeBase) value).EmployeeID)) {
                    _allocationBaseData.SetDirty("EMPID");
                    isChanged = true;
                }
                if ((value == null) || (((Welririx.Resources.IEmployeeBase) value).EmployeeID == "")) {
                    RemoveChild("Welririx.Resources.Employee", "Employee");
                    _allocationBaseData.EMPID = " ";
                }
                else {
                    SetChild("Welririx.Resources.Employee", "Employee", value);
                    _allocationBaseData.EMPID = ((Welririx.Resources.IEmployeeBase) value).EmployeeID;
                }
                _allocationBaseData.SetNotNull("EMPID");
                if (isChanged) {
                    InternalOnPropertyChanged("EMPID", _allocationBaseData.EMPID);
                }
            }
        }
        /// Reference to the FK on child BGTORG (BGTORG.ORGKEY = BGTALLOC.ORGKEY)
        public virtual IBudgetOrganization OrganizationHeirarchy {
            get {
                if (CanAutoLoad("ORGKEY")) {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComp = null;
                if (_allocationBaseData.ORGKEY == NullDefault.IntDefault) {
                    _allocationBaseData.ORGKEY = 1;
                    _allocationBaseData.SetNotNull("ORGKEY");
                }
                oResult = GetChild("Welririx.Budgeting.BudgetOrganization", "OrganizationHeirarchy", ref oComp, true);
                if (oResult[0].Code == ResultCode.REQUEST_ACCEPTED) {
                    // Load new component from database during check children
                    ((IBudgetOrganizationBase) oComp).OrganizationHeirarchyKey = _allocationBaseData.ORGKEY;
                }
                else if (oComp != null) {
                    _allocationBaseData.ORGKEY = ((IBudgetOrganizationBase) oComp).OrganizationHeirarchyKey;

                    InternalOnPropertyChanged("ORGKEY", _allocationBaseData.ORGKEY);
                }
                return (IBudgetOrganization) oComp;
            }
            set {
                if (CanAutoLoad("ORGKEY")) {
                    LoadByKey();
                }

                bool isChanged = false;

                if ((value == null && _allocationBaseData.ORGKEY != NullDefault.IntDefault) || (value != null && _allocationBaseData.ORGKEY != ((IBudgetOrganizationBase) value).OrganizationHeirarchyKey)) {
                    _allocationBaseData.SetDirty("ORGKEY");
                    isChanged = true;
                    IsValid = false;

                    if (Component.IsEmptyValue(value)) {
                        AllocationKey = NullDefault.IntDefault;
                    }
                }
                if ((value == null) || (((IBudgetOrganizationBase) value).OrganizationHeirarchyKey == 0)) {
                    RemoveChild("Welririx.Budgeting.BudgetOrganization", "OrganizationHeirarchy");
                    _allocationBaseData.ORGKEY = 1;
                }
                else {
                    SetChild("Welririx.Budgeting.BudgetOrganization", "OrganizationHeirarchy", value);
                    _allocationBaseData.ORGKEY = ((IBudgetOrganizationBase) value).OrganizationHeirarchyKey;
                }
                _allocationBaseData.SetNotNull("ORGKEY");
                if (isChanged) {
                    InternalOnPropertyChanged("ORGKEY", _allocationBaseData.ORGKEY);
                }
            }
        }
        /// REASON column of the BGTALLOC table
        public virtual string ReasonForChange {
            get {
                if (CanAutoLoad("REASON")) {
                    LoadByKey();
                }
                return _allocationBaseData.REASON;
            }
            set {
                if (CanAutoLoad("REASON")) {
                    LoadByKey();
                }

                bool isChanged = false;

                if (_allocationBaseData.REASON != value) {
                    _allocationBaseData.SetDirty("REASON");
                    isChanged = true;
                }

                if (Component.IsEmptyValue(value)) {
                    _allocationBaseData.SetNull("REASON");
                    _allocationBaseData.REASON = NullDefault.StringDefault;
                }
                else {
                    _allocationBaseData.SetNotNull("REASON");
                    _allocationBaseData.REASON = value;
                }

                if (isChanged) {
                    InternalOnPropertyChanged("REASON", _allocationBaseData.REASON);
                }
            }
        }
        /// License required to use this component
        public override string SystemLicense {
            get {
                return "Budgeting";
            }
        }
        [ClientVisibility(ClientVisibility.VisibilityLevel.ADVANCED)]
        /// <summary> 
        /// Returns underlying data storage mechanism. This can either be the current instance or
        /// a seperate class instance.
        /// 
        /// WARNING!!! This is an advanced method and should not be used with causion.  This should
        /// only be used by the product's own developers.  Changing the value of the underlying data
        /// could result in corrupt data.
        /// </summary>
        public override IComponentData UnderlyingDataStore {
            get {
                return _allocationBaseData;
            }
        }
        #endregion Properties

        /// <summary>
        /// Verifies that all field marked as allownull="no" are not NULL.  This method will also check
        /// each child collection recursively by looping though each item in the child collection
        /// and calling CheckAllRequired()
        /// 
        /// Components that need specialize logic should override this method and append results
        /// to the result structure. The override implementation should make calls to the base
        /// implementation and append results if necessary.
        /// </summary>
        protected override Result CheckAllRequired() {
            Result results = Result.Success;
            Result innerResults = Result.Success;

            results = base.CheckAllRequired();
            if (IsNull("ALLOCKEY") && (ComponentStatus != ComponentProcessStatus.Inserting)) {
                results = results.Add(new Result(1484000, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[] {
                                "AllocationKey",
                                "Allocation"})));
            }

            return results;
        }

        /// <summary>
        /// Validates that the current state of the component and its child components exist in the database.
        /// 
        /// Components that need specialize logic should override this method and append results
        /// to the result structure. The override implementation should make calls to the base
        /// implementation and append results if necessary.
        /// </summary>
        protected override Result CheckChildrenInDatabase() {
            Result results = Result.Success;
            Result innerResults = Result.Success;

            results = base.CheckChildrenInDatabase();

            if (BudgetCategory != null) {
                innerResults = BudgetCategory.CheckInDatabase();

                if (!innerResults.IsSuccess) {
                    results = results.Add(new Result(1484004, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "BudgetCategory"})));
                    results = results.Add(innerResults);
                }
                else if (IsDirty("CATKEY") && (!BudgetCategory.IsEffective && BudgetCategory.IsLoaded)) {
                    results = results.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "BudgetCategory"})));
                } else {
                    BudgetCategory = BudgetCategory;
                }
            }

            if (BudgetDefinition != null) {
                innerResults = BudgetDefinition.CheckInDatabase();

                if (!innerResults.IsSuccess) {
                    results = results.Add(new Result(1484002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "BudgetDefinition"})));
                    results = results.Add(innerResults);
                }
                else if (IsDirty("BGTDFNKEY") && (!BudgetDefinition.IsEffective && BudgetDefinition.IsLoaded)) {
                    results = results.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "BudgetDefinition"})));
                } else {
                    BudgetDefinition = BudgetDefinition;
                }
            }

            if (Employee != null) {
                innerResults = Employee.CheckInDatabase();

                if (!innerResults.IsSuccess) {
                    results = results.Add(new Result(1484005, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "Employee"})));
                    results = results.Add(innerResults);
                }
                else if (IsDirty("EMPID") && (!Employee.IsEffective && Employee.IsLoaded)) {
                    results = results.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "Employee"})));
                } else {
                    Employee = Employee;
                }
            }

            if (OrganizationHeirarchy != null) {
                innerResults = OrganizationHeirarchy.CheckInDatabase();

                if (!innerResults.IsSuccess) {
                    results = results.Add(new Result(1484007, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "OrganizationHeirarchy"})));
                    results = results.Add(innerResults);
                }
                else if (IsDirty("ORGKEY") && (!OrganizationHeirarchy.IsEffective && OrganizationHeirarchy.IsLoaded)) {
                    results = results.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "OrganizationHeirarchy"})));
                } else {
                    OrganizationHeirarchy = OrganizationHeirarchy;
                }
            }

            return results;
        }

        /// <summary>
        /// Gets the value of a property
        /// </summary>
        /// <param name="name">Name of property to get.</param>
        /// <returns>Value of the property</returns>
        public override object GetDataValue(string name) {
            object oValue = null;

            switch (name.ToUpper()) {
                case "ADDBY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                oValue = _allocationBaseData.ADDBY;
                break;
                case "ADDDTTM":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                oValue = _allocationBaseData.ADDDTTM;
                break;
                case "ALLOCAMT":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                oValue = _allocationBaseData.ALLOCAMT;
                break;
                case "ALLOCKEY":
                oValue = _allocationBaseData.ALLOCKEY;
                break;
                case "BGTDFNKEY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                oValue = _allocationBaseData.BGTDFNKEY;
                break;
                case "CATKEY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                oValue = _allocationBaseData.CATKEY;
                break;
                case "CHNGDTTM":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                oValue = _allocationBaseData.CHNGDTTM;
                break;
                case "EMPID":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                oValue = _allocationBaseData.EMPID;
                break;
                case "MODBY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                oValue = _allocationBaseData.MODBY;
                break;
                case "MODDTTM":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                oValue = _allocationBaseData.MODDTTM;
                break;
                case "ORGKEY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                oValue = _allocationBaseData.ORGKEY;
                break;
                case "REASON":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                oValue = _allocationBaseData.REASON;
                break;
                default:
                oValue = base.GetDataValue(name);
                break;
            }
            return oValue;
        }

        /// <summary>
        /// This method returns a pool of objects representing the FK relationships defined for this component.
        /// </summary>
        /// <param name="oFKRelationships">A hashtable of existing FK realtionships, to which this method will
        /// add the FK relationships defined for this component. This should be declared 
        /// in the caller without any items and passed in as an empty pool.  When the method returns,
        /// the pool will be populated with the relationship items.</param>
        /// <returns>Process result</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result oResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_BGTALLOC_CATKEY1")) {
                CRelation oFKrel = new CRelation();
                oFKrel.Name = "FK_BGTALLOC_CATKEY";
                oFKrel.FromProdFamAndTable = "Budgeting.BGTALLOC";
                oFKrel.FromKey = "CATKEY";
                oFKrel.ToProdFamAndTable = "Budgeting.BGTCAT";
                oFKrel.ToKey = "CATKEY";
                oFKrel.CommonID = "Allocations";
                oFKRelationships.Add("FK_BGTALLOC_CATKEY1", oFKrel);
            }
            if (!oFKRelationships.ContainsKey("FK_BGTALLOC_BGTDFNKEY1")) {
                CRelation oFKrel = new CRelation();
                oFKrel.Name = "FK_BGTALLOC_BGTDFNKEY";
                oFKrel.FromProdFamAndTable = "Budgeting.BGTALLOC";
                oFKrel.FromKey = "BGTDFNKEY";
                oFKrel.ToProdFamAndTable = "Budgeting.BGTDEFN";
                oFKrel.ToKey = "BGTDFNKEY";
                oFKrel.CommonID = "Allocations";
                oFKRelationships.Add("FK_BGTALLOC_BGTDFNKEY1", oFKrel);
            }
            if (!oFKRelationships.ContainsKey("FK_BGTALLOC_EMPID1")) {
                CRelation oFKrel = new CRelation();
                oFKrel.Name = "FK_BGTALLOC_EMPID";
                oFKrel.FromProdFamAndTable = "Budgeting.BGTALLOC";
                oFKrel.FromKey = "EMPID";
                oFKrel.ToProdFamAndTable = "Resources.EMPLOYEE";
                oFKrel.ToKey = "EMPID";
                oFKrel.CommonID = "Allocations";
                oFKRelationships.Add("FK_BGTALLOC_EMPID1", oFKrel);
            }
            if (!oFKRelationships.ContainsKey("FK_BGTALLOC_ORGKEY1")) {
                CRelation oFKrel = new CRelation();
                oFKrel.Name = "FK_BGTALLOC_ORGKEY";
                oFKrel.FromProdFamAndTable = "Budgeting.BGTALLOC";
                oFKrel.FromKey = "ORGKEY";
                oFKrel.ToProdFamAndTable = "Budgeting.BGTORG";
                oFKrel.ToKey = "ORGKEY";
                oFKrel.CommonID = "Allocations";
                oFKRelationships.Add("FK_BGTALLOC_ORGKEY1", oFKrel);
            }
            return oResult;
        }

        /// <summary> 
        /// Creates and returns a populated SchmeaTable class for the BGTALLOC table.
        /// 
        /// Each component (class that inherits from Component) and table (metadata) are
        /// directly related one to one.  This method is used by the component at run-time
        /// to dynamically generate SQL and will be called the first time a CLASS instance
        /// is constructed.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable) {

            Result oResult = Result.Success;

            if (m_SchemaTable == null) {
                lock (m_SchemaTableSync) {
                    if (m_SchemaTable == null) {
                        // Table
                        oTable = new SchemaTable();
                        oTable.Name = "BGTALLOC";
                        oTable.Owner = "Budgeting";
                        oTable.CommonID = "Allocation";
                        oTable.ProductFamily = "Budgeting";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Budgeting.Allocation";
                        oTable.TableType = TableType.Transaction;
                        SchemaColumn scolADDBY = new SchemaColumn();
                        scolADDBY.Name = "ADDBY";
                        scolADDBY.CommonID = "AddedBy";
                        scolADDBY.DataType = "V";
                        scolADDBY.ParentObject = oTable;
                        scolADDBY.Length = 30;
                        scolADDBY.UseSearchOrder = 0;
                        scolADDBY.ShowSearchOrder = 0;
                        scolADDBY.DefaultValue = "";
                        scolADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", scolADDBY);
                        SchemaColumn scolADDDTTM = new SchemaColumn();
                        scolADDDTTM.Name = "ADDDTTM";
                        scolADDDTTM.CommonID = "AddedDateTime";
                        scolADDDTTM.DataType = "T";
                        scolADDDTTM.ParentObject = oTable;
                        scolADDDTTM.Length = 0;
                        scolADDDTTM.UseSearchOrder = 0;
                        scolADDDTTM.ShowSearchOrder = 0;
                        scolADDDTTM.DefaultValue = "GETDATE()";
                        scolADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", scolADDDTTM);
                        SchemaColumn scolALLOCAMT = new SchemaColumn();
                        scolALLOCAMT.Name = "ALLOCAMT";
                        scolALLOCAMT.CommonID = "AllocationAmount";
                        scolALLOCAMT.DataType = "C";
                        scolALLOCAMT.ParentObject = oTable;
                        scolALLOCAMT.Length = 0;
                        scolALLOCAMT.UseSearchOrder = 0;
                        scolALLOCAMT.ShowSearchOrder = 0;
                        scolALLOCAMT.DefaultValue = "";
                        scolALLOCAMT.HasCheckConstraint = false;
                        oTable.Columns.Add("ALLOCAMT", scolALLOCAMT);
                        SchemaColumn scolALLOCKEY = new SchemaColumn();
                        scolALLOCKEY.Name = "ALLOCKEY";
                        scolALLOCKEY.CommonID = "AllocationKey";
                        scolALLOCKEY.DataType = "I";
                        scolALLOCKEY.ParentObject = oTable;
                        scolALLOCKEY.Length = 0;
                        scolALLOCKEY.UseSearchOrder = 0;
                        scolALLOCKEY.ShowSearchOrder = 0;
                        scolALLOCKEY.DefaultValue = "";
                        scolALLOCKEY.HasCheckConstraint = false;
                        scolALLOCKEY.Key = "PRIMARY";
                        scolALLOCKEY.RefTable = "ZEQ_BGTALLOC";
                        oTable.PrimaryKeyColl.Add("ALLOCKEY");
                        oTable.Columns.Add("ALLOCKEY", scolALLOCKEY);
                        SchemaColumn scolCATKEY = new SchemaColumn();
                        scolCATKEY.Name = "CATKEY";
                        scolCATKEY.CommonID = "BudgetCategory";
                        scolCATKEY.DataType = "I";
                        scolCATKEY.ParentObject = oTable;
                        scolCATKEY.Length = 0;
                        scolCATKEY.UseSearchOrder = 0;
                        scolCATKEY.ShowSearchOrder = 0;
                        scolCATKEY.DefaultValue = "1";
                        scolCATKEY.HasCheckConstraint = false;
                        scolCATKEY.FKey = "Budgeting.BGTCAT";
                        scolCATKEY.FKeyAsCommonID = "Budgeting.Category";
                        scolCATKEY.FKeyColName = "CATKEY";
                        scolCATKEY.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("BudgetCategory");
                        oTable.Columns.Add("CATKEY", scolCATKEY);
                        SchemaColumn scolBGTDFNKEY = new SchemaColumn();
                        scolBGTDFNKEY.Name = "BGTDFNKEY";
                        scolBGTDFNKEY.CommonID = "BudgetDefinition";
                        scolBGTDFNKEY.DataType = "I";
                        scolBGTDFNKEY.ParentObject = oTable;
                        scolBGTDFNKEY.Length = 0;
                        scolBGTDFNKEY.UseSearchOrder = 0;
                        scolBGTDFNKEY.ShowSearchOrder = 0;
                        scolBGTDFNKEY.DefaultValue = "1";
                        scolBGTDFNKEY.HasCheckConstraint = false;
                        scolBGTDFNKEY.FKey = "Budgeting.BGTDEFN";
                        scolBGTDFNKEY.FKeyAsCommonID = "Budgeting.Budget";
                        scolBGTDFNKEY.FKeyColName = "BGTDFNKEY";
                        oTable.Columns.Add("BGTDFNKEY", scolBGTDFNKEY);
                        SchemaColumn scolCHNGDTTM = new SchemaColumn();
                        scolCHNGDTTM.Name = "CHNGDTTM";
                        scolCHNGDTTM.CommonID = "ChangedDateTime";
                        scolCHNGDTTM.DataType = "T";
                        scolCHNGDTTM.ParentObject = oTable;
                        scolCHNGDTTM.Length = 0;
                        scolCHNGDTTM.UseSearchOrder = 0;
                        scolCHNGDTTM.ShowSearchOrder = 0;
                        scolCHNGDTTM.DefaultValue = "";
                        scolCHNGDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("CHNGDTTM", scolCHNGDTTM);
                        SchemaColumn scolEMPID = new SchemaColumn();
                        scolEMPID.Name = "EMPID";
                        scolEMPID.CommonID = "Employee";
                        scolEMPID.DataType = "V";
                        scolEMPID.ParentObject = oTable;
                        scolEMPID.Length = 12;
                        scolEMPID.UseSearchOrder = 0;
                        scolEMPID.ShowSearchOrder = 0;
                        scolEMPID.DefaultValue = " ";
                        scolEMPID.HasCheckConstraint = false;
                        scolEMPID.FKey = "Resources.EMPLOYEE";
                        scolEMPID.FKeyAsCommonID = "Resources.Employee";
                        scolEMPID.FKeyColName = "EMPID";
                        oTable.Columns.Add("EMPID", scolEMPID);
                        SchemaColumn scolMODBY = new SchemaColumn();
                        scolMODBY.Name = "MODBY";
                        scolMODBY.CommonID = "LastModifiedBy";
                        scolMODBY.DataType = "V";
                        scolMODBY.ParentObject = oTable;
                        scolMODBY.Length = 30;
                        scolMODBY.UseSearchOrder = 0;
                        scolMODBY.ShowSearchOrder = 0;
                        scolMODBY.DefaultValue = "";
                        scolMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", scolMODBY);
                        SchemaColumn scolMODDTTM = new SchemaColumn();
                        scolMODDTTM.Name = "MODDTTM";
                        scolMODDTTM.CommonID = "LastModifiedDateTime";
                        scolMODDTTM.DataType = "T";
                        scolMODDTTM.ParentObject = oTable;
                        scolMODDTTM.Length = 0;
                        scolMODDTTM.UseSearchOrder = 0;
                        scolMODDTTM.ShowSearchOrder = 0;
                        scolMODDTTM.DefaultValue = "";
                        scolMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", scolMODDTTM);
                        SchemaColumn scolORGKEY = new SchemaColumn();
                        scolORGKEY.Name = "ORGKEY";
                        scolORGKEY.CommonID = "OrganizationHeirarchy";
                        scolORGKEY.DataType = "I";
                        scolORGKEY.ParentObject = oTable;
                        scolORGKEY.Length = 0;
                        scolORGKEY.UseSearchOrder = 0;
                        scolORGKEY.ShowSearchOrder = 0;
                        scolORGKEY.DefaultValue = "1";
                        scolORGKEY.HasCheckConstraint = false;
                        scolORGKEY.FKey = "Budgeting.BGTORG";
                        scolORGKEY.FKeyAsCommonID = "Budgeting.BudgetOrganization";
                        scolORGKEY.FKeyColName = "ORGKEY";
                        scolORGKEY.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("OrganizationHeirarchy");
                        oTable.Columns.Add("ORGKEY", scolORGKEY);
                        SchemaColumn scolREASON = new SchemaColumn();
                        scolREASON.Name = "REASON";
                        scolREASON.CommonID = "ReasonForChange";
                        scolREASON.DataType = "V";
                        scolREASON.ParentObject = oTable;
                        scolREASON.Length = 300;
                        scolREASON.UseSearchOrder = 0;
                        scolREASON.ShowSearchOrder = 0;
                        scolREASON.DefaultValue = "";
                        scolREASON.HasCheckConstraint = false;
                        oTable.Columns.Add("REASON", scolREASON);
                        m_SchemaTable = oTable;
                    }
                }
            }

            // Return value
            oTable = m_SchemaTable;
            return oResult;
        }

        /// <summary>
        /// This method is used by meta data gathering utilities to know which component
        /// should be instantiated and called in this component's method or multiple methods
        /// where there are child collection. It is basically used 
        /// to traverse a component, its child components, and children's child 
        /// components without needing to instantiate the parent compnent.
        /// 
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            if (sFKCommonID.CompareTo("AllocationHistories") == 0) {
                return "Budgeting.AllocationHistory";
            }
            if (sFKCommonID.CompareTo("CategoryBudgets") == 0) {
                return "Budgeting.CategoryBudgetLink";
            }
            return null;
        }

        /// <summary>
        /// Retrieves the schema information for the current component.  
        /// 
        /// This method is chained to the derived Component's GetTheSchemaTable
        /// such that the derived Component's schema information is
        /// appended to that of this component through a call to 
        /// AppendParentClassColumnsToSchema.
        ///
        /// </summary>
        /// <param name="oTable">
        /// The schema information for this component and its parent component.
        /// </param>
        /// <returns>Process result</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {

            Result oResult = Result.Success;

            // Initialize results
            oTable = null;

            // Append this components schema to that of the derived component
            oResult = GetSchemaTable(out oTable);

            if (oResult.IsSuccess) {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;
        }

        /// <summary>
        /// Sets the value of a property
        /// </summary>
        /// <param name="name">Name of property to get.</param>
        /// <param name="value">A value for the property.  This object must be of the 
        /// appropriate type.</param>
        /// <returns>Process result</returns>
        public override Result SetDataValue(string name, object value) {
            Result oResult = Result.Success;

            switch (name.ToUpper()) {
                case "ADDBY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                if (value is string) {
                    if ((string) value != _allocationBaseData.ADDBY) {
                        _allocationBaseData.SetDirty("ADDBY");
                        _allocationBaseData.ADDBY = (string) value;
                        InternalOnPropertyChanged("ADDBY", _allocationBaseData.ADDBY);
                    }

                    if (IsEmptyValue(value)) {
                        _allocationBaseData.SetNull("ADDBY");
                    }
                    else {
                        _allocationBaseData.SetNotNull("ADDBY");
                    }
                }
                else {
                    oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.String",
                                    Convert.ToString(value)}));
                }
                break;
                case "ADDDTTM":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                if (value is DateTime) {
                    if ((DateTime) value != _allocationBaseData.ADDDTTM) {
                        _allocationBaseData.SetDirty("ADDDTTM");
                        _allocationBaseData.ADDDTTM = (DateTime) value;
                        InternalOnPropertyChanged("ADDDTTM", _allocationBaseData.ADDDTTM);
                    }

                    if (IsEmptyValue(value)) {
                        _allocationBaseData.SetNull("ADDDTTM");
                    }
                    else {
                        _allocationBaseData.SetNotNull("ADDDTTM");
                    }
                }
                else {
                    oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.DateTime",
                                    Convert.ToString(value)}));
                }
                break;
                case "ALLOCAMT":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                if (value is decimal) {
                    if ((decimal) value != _allocationBaseData.ALLOCAMT) {
                        _allocationBaseData.SetDirty("ALLOCAMT");
                        _allocationBaseData.ALLOCAMT = Math.Round((decimal) value, 4);
                        InternalOnPropertyChanged("ALLOCAMT", _allocationBaseData.ALLOCAMT);
                    }

                    if (IsEmptyValue(value)) {
                        _allocationBaseData.SetNull("ALLOCAMT");
                    }
                    else {
                        _allocationBaseData.SetNotNull("ALLOCAMT");
                    }
                }
                else {
                    oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.Decimal",
                                    Convert.ToString(value)}));
                }
                break;
                case "ALLOCKEY":
                if (value is int) {
                    if ((int) value != _allocationBaseData.ALLOCKEY) {
                        _allocationBaseData.SetDirty("ALLOCKEY");
                        IsValid = false;
                        IsLoaded = false; // Allow reload with new key

                        _allocationBaseData.ALLOCKEY = (int) value;
                        NotifyParent();

                        InternalOnPropertyChanged("ALLOCKEY", _allocationBaseData.ALLOCKEY);
                    }

                    if (IsEmptyValue(value)) {
                        _allocationBaseData.SetNull("ALLOCKEY");
                    }
                    else {
                        _allocationBaseData.SetNotNull("ALLOCKEY");
                    }
                }
                else {
                    oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.Int32",
                                    Convert.ToString(value)}));
                }
                break;
                case "BGTDFNKEY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                if (value is int) {
                    if ((int) value != _allocationBaseData.BGTDFNKEY) {
                        _allocationBaseData.SetDirty("BGTDFNKEY");
                        _allocationBaseData.BGTDFNKEY = (int) value;
                        InternalOnPropertyChanged("BGTDFNKEY", _allocationBaseData.BGTDFNKEY);
                    }

                    if (IsEmptyValue(value)) {
                        _allocationBaseData.SetNull("BGTDFNKEY");
                    }
                    else {
                        _allocationBaseData.SetNotNull("BGTDFNKEY");
                    }
                }
                else {
                    oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.Int32",
                                    Convert.ToString(value)}));
                }
                break;
                case "CATKEY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                if (value is int) {
                    if ((int) value != _allocationBaseData.CATKEY) {
                        _allocationBaseData.SetDirty("CATKEY");
                        IsValid = false;
                        _allocationBaseData.CATKEY = (int) value;
                        InternalOnPropertyChanged("CATKEY", _allocationBaseData.CATKEY);

                        if (IsEmptyValue(value)) {
                            this.SetDataValue("ALLOCKEY", NullDefault.IntDefault);
                        }
                    }

                    if (IsEmptyValue(value)) {
                        _allocationBaseData.SetNull("CATKEY");
                    }
                    else {
                        _allocationBaseData.SetNotNull("CATKEY");
                    }
                }
                else {
                    oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.Int32",
                                    Convert.ToString(value)}));
                }
                break;
                case "CHNGDTTM":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                if (value is DateTime) {
                    if ((DateTime) value != _allocationBaseData.CHNGDTTM) {
                        _allocationBaseData.SetDirty("CHNGDTTM");
                        _allocationBaseData.CHNGDTTM = (DateTime) value;
                        InternalOnPropertyChanged("CHNGDTTM", _allocationBaseData.CHNGDTTM);
                    }

                    if (IsEmptyValue(value)) {
                        _allocationBaseData.SetNull("CHNGDTTM");
                    }
                    else {
                        _allocationBaseData.SetNotNull("CHNGDTTM");
                    }
                }
                else {
                    oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.DateTime",
                                    Convert.ToString(value)}));
                }
                break;
                case "EMPID":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                if (value is string) {
                    if ((string) value != _allocationBaseData.EMPID) {
                        _allocationBaseData.SetDirty("EMPID");
                        _allocationBaseData.EMPID = (string) value;
                        InternalOnPropertyChanged("EMPID", _allocationBaseData.EMPID);
                    }

                    if (IsEmptyValue(value)) {
                        _allocationBaseData.SetNull("EMPID");
                    }
                    else {
                        _allocationBaseData.SetNotNull("EMPID");
                    }
                }
                else {
                    oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.String",
                                    Convert.ToString(value)}));
                }
                break;
                case "MODBY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                if (value is string) {
                    if ((string) value != _allocationBaseData.MODBY) {
                        _allocationBaseData.SetDirty("MODBY");
                        _allocationBaseData.MODBY = (string) value;
                        InternalOnPropertyChanged("MODBY", _allocationBaseData.MODBY);
                    }

                    if (IsEmptyValue(value)) {
                        _allocationBaseData.SetNull("MODBY");
                    }
                    else {
                        _allocationBaseData.SetNotNull("MODBY");
                    }
                }
                else {
                    oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.String",
                                    Convert.ToString(value)}));
                }
                break;
                case "MODDTTM":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                if (value is DateTime) {
                    if ((DateTime) value != _allocationBaseData.MODDTTM) {
                        _allocationBaseData.SetDirty("MODDTTM");
                        _allocationBaseData.MODDTTM = (DateTime) value;
                        InternalOnPropertyChanged("MODDTTM", _allocationBaseData.MODDTTM);
                    }

                    if (IsEmptyValue(value)) {
                        _allocationBaseData.SetNull("MODDTTM");
                    }
                    else {
                        _allocationBaseData.SetNotNull("MODDTTM");
                    }
                }
                else {
                    oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.DateTime",
                                    Convert.ToString(value)}));
                }
                break;
                case "ORGKEY":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                if (value is int) {
                    if ((int) value != _allocationBaseData.ORGKEY) {
                        _allocationBaseData.SetDirty("ORGKEY");
                        IsValid = false;
                        _allocationBaseData.ORGKEY = (int) value;
                        InternalOnPropertyChanged("ORGKEY", _allocationBaseData.ORGKEY);

                        if (IsEmptyValue(value)) {
                            this.SetDataValue("ALLOCKEY", NullDefault.IntDefault);
                        }
                    }

                    if (IsEmptyValue(value)) {
                        _allocationBaseData.SetNull("ORGKEY");
                    }
                    else {
                        _allocationBaseData.SetNotNull("ORGKEY");
                    }
                }
                else {
                    oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.Int32",
                                    Convert.ToString(value)}));
                }
                break;
                case "REASON":
                if (CanAutoLoad(name)) {
                    LoadByKey();
                }
                if (value is string) {
                    if ((string) value != _allocationBaseData.REASON) {
                        _allocationBaseData.SetDirty("REASON");
                        _allocationBaseData.REASON = (string) value;
                        InternalOnPropertyChanged("REASON", _allocationBaseData.REASON);
                    }

                    if (IsEmptyValue(value)) {
                        _allocationBaseData.SetNull("REASON");
                    }
                    else {
                        _allocationBaseData.SetNotNull("REASON");
                    }
                }
                else {
                    oResult = new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.String",
                                    Convert.ToString(value)}));
                }
                break;
                default:
                oResult = base.SetDataValue(name, value);
                break;
            }
            return oResult;
        }

        public override void SetDefaultValues() {
            // Populate struct with column defaults
            _allocationBaseData.ADDBY = NullDefault.StringDefault;
            _allocationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _allocationBaseData.ALLOCAMT = NullDefault.DecimalDefault;
            _allocationBaseData.ALLOCKEY = NullDefault.IntDefault;
            _allocationBaseData.BGTDFNKEY = NullDefault.IntDefault;
            _allocationBaseData.CATKEY = NullDefault.IntDefault;
            _allocationBaseData.CHNGDTTM = NullDefault.DateTimeDefault;
            _allocationBaseData.EMPID = NullDefault.StringDefault;
            _allocationBaseData.MODBY = NullDefault.StringDefault;
            _allocationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _allocationBaseData.ORGKEY = NullDefault.IntDefault;
            _allocationBaseData.REASON = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();
    }
}
