namespace Welririx.Budgeting {
    
    
    /// <summary>
    /// Business object base class that models Category.
    /// It condenses multiple database tables into one object,
    /// with the root table being the BGTCAT table.
    /// <para>See class <c>Category</c>.</para>
    /// <list type="table">
    /// <listheader>
    /// <term>SourceProductFamily</term>
    /// <description>Budgeting</description>
    /// </listheader>
    /// <listheader>
    /// <term>SourceModule</term>
    /// <description>Custom Object Model</description>
    /// </listheader>
    /// </list>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class CategoryBase : Welririx.Core.Business.Component, ICategoryBase {
        
        /// <summary>
        /// Schema definition of the BGTCAT table, along with its relationships.
        /// </summary>
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        /// <summary>
        /// Lock object guarding the creation of the schema definition.
        /// </summary>
        private static object m_SchemaTableSync = new object();
        
        #region " SchemaType "
        
        /// <summary>
        /// Schema type serializable object used for data store buffer.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class CategoryBaseData : Welririx.Core.Business.ComponentData<CategoryBase.CategoryBaseData> {
            
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int BGTDFNKEY;
            public string CATDESC;
            public string CATID;
            public int CATKEY;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int PARENTKEY;
            
            public CategoryBaseData() : 
                    base(9) {
            }
            
            public override int GetColumnIndex(string name) {
                int index = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "BGTDFNKEY":
                        index = 2;
                        break;
                    case "CATDESC":
                        index = 3;
                        break;
                    case "CATID":
                        index = 4;
                        break;
                    case "CATKEY":
                        index = 5;
                        break;
                    case "MODBY":
                        index = 6;
                        break;
                    case "MODDTTM":
                        index = 7;
                        break;
                    case "PARENTKEY":
                        index = 8;
                        break;
                }
                return index;
            }
            
            protected override void Copy(CategoryBase.CategoryBaseData from, CategoryBase.CategoryBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.BGTDFNKEY = from.BGTDFNKEY;
                to.CATDESC = from.CATDESC;
                to.CATID = from.CATID;
                to.CATKEY = from.CATKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PARENTKEY = from.PARENTKEY;
            }
        }
        
        /// <summary>
        /// Data store used by the component to save underlying table data.
        /// </summary>
        private CategoryBaseData _categoryBaseData = new CategoryBaseData();
        #endregion
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public CategoryBase() : 
                base() {
            m_sTableName = "BGTCAT";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CATKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("BGTDFNKEY", "BGTDFNKEY", "BGTDEFN"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PARENTKEY", "CATKEY", "BGTCAT"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Deserialize constructor, used during remoting.
        /// </summary>
        public CategoryBase(System.Runtime.Serialization.SerializationInfo info, 
                System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            m_sTableName = "BGTCAT";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CATKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("BGTDFNKEY", "BGTDFNKEY", "BGTDEFN"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PARENTKEY", "CATKEY", "BGTCAT"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Child collection of Allocation.
        /// Called to return the default collection, with all records that should exist for specified parent.
        /// </summary>
        /// <remarks>
        /// View table indexes:
        /// Table index #1:
        /// Columns: BGTCATKEY
        /// </remarks>
        public virtual IAllocationCollection Allocations {
            get {
                Welririx.Core.Business.IComponent child = default(Welririx.Core.Business.IComponent);
                Welririx.Core.Result defaultResult = base.GetChild("Welririx.Budgeting.AllocationCollection", "Allocations", out child);
                if ((defaultResult[0].Code == Welririx.Core.ResultCode.REQUEST_ACCEPTED)) {
                    ((IAllocationCollectionBase)(child)).BudgetCategory = this._categoryBaseData.CATKEY;
                }
                return ((IAllocationCollection)(child));
            }
        }
        
        #region " FK 'Budgeting.BudgetDefinition' "
        
        /// <summary>
        /// Parent or Dependent.
        /// Its ID was provided during instantiation and is the UID of the component that this is related to.
        /// If no instance exists, then it returns a new one that does not exist in the database.
        /// <para>Relationship 'FK_BGTCAT_BGTDFNKEY'</para>
        /// </summary>
        public virtual IBudget BudgetDefinition {
            get {
                if (base.CanAutoLoad("BGTDFNKEY")) {
                    base.LoadByKey();
                }
                Welririx.Core.Result defaultResult = null;
                Welririx.Core.Business.IComponent child = null;
                if ((this._categoryBaseData.BGTDFNKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    this._categoryBaseData.BGTDFNKEY = 1;
                    this._categoryBaseData.SetNotNull("BGTDFNKEY");
                }
                defaultResult = base.GetChild("Welririx.Budgeting.Budget", "BudgetDefinition", out child, true);
                if ((defaultResult[0].Code == Welririx.Core.ResultCode.REQUEST_ACCEPTED)) {
                    ((IBudgetBase)(child)).BudgetDefinitionKey = this._categoryBaseData.BGTDFNKEY;
                }
                else if ((child != null)) {
                    this._categoryBaseData.BGTDFNKEY = ((IBudgetBase)(child)).BudgetDefinitionKey;
                    base.InternalOnPropertyChanged("BGTDFNKEY", this._categoryBaseData.BGTDFNKEY);
                }
                return ((IBudget)(child));
            }
            set {
                if (base.CanAutoLoad("BGTDFNKEY")) {
                    base.LoadByKey();
                }
                bool hasChanged = false;
                if ((((value == null) 
                            && (this._categoryBaseData.BGTDFNKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._categoryBaseData.BGTDFNKEY != ((IBudgetBase)(value)).BudgetDefinitionKey)))) {
                    this._categoryBaseData.SetDirty("BGTDFNKEY");
                    hasChanged = true;
                }
                if (((value == null) 
                            || (((IBudgetBase)(value)).BudgetDefinitionKey == 0))) {
                    base.RemoveChild("Welririx.Budgeting.Budget", "BudgetDefinition");
                    this._categoryBaseData.BGTDFNKEY = 1;
                }
                else {
                    base.SetChild("Welririx.Budgeting.Budget", "BudgetDefinition", ((Welririx.Core.Business.IComponent)(value)));
                    this._categoryBaseData.BGTDFNKEY = ((IBudgetBase)(value)).BudgetDefinitionKey;
                }
                this._categoryBaseData.SetNotNull("BGTDFNKEY");
                if (hasChanged) {
                    base.InternalOnPropertyChanged("BGTDFNKEY", this._categoryBaseData.BGTDFNKEY);
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Child collection of Category.
        /// Called to return the default collection, with all records that should exist for specified parent.
        /// </summary>
        /// <remarks>
        /// View table indexes:
        /// Table index #1:
        /// Columns: BGTCATKEY
        /// </remarks>
        public virtual ICategoryCollection Categories {
            get {
                Welririx.Core.Business.IComponent child = default(Welririx.Core.Business.IComponent);
                Welririx.Core.Result defaultResult = base.GetChild("Welririx.Budgeting.CategoryCollection", "Categories", out child);
                if ((defaultResult[0].Code == Welririx.Core.ResultCode.REQUEST_ACCEPTED)) {
                    ((ICategoryCollectionBase)(child)).OwningCategory = this._categoryBaseData.CATKEY;
                }
                return ((ICategoryCollection)(child));
            }
        }
        
        #region " Column 'CATID' "
        
        /// <summary>
        /// Category ID
        /// </summary>
        /// <remarks>
        /// Table index #1
        /// </remarks>
        public virtual string CategoryID {
            get {
                if (base.CanAutoLoad("CATID")) {
                    base.LoadByKey();
                }
                return this._categoryBaseData.CATID;
            }
            set {
                if (base.CanAutoLoad("CATID")) {
                    base.LoadByKey();
                }
                bool hasChanged = false;
                if ((this._categoryBaseData.CATID != value)) {
                    this._categoryBaseData.SetDirty("CATID");
                    hasChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._categoryBaseData.SetNull("CATID");
                    this._categoryBaseData.CATID = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    this._categoryBaseData.SetNotNull("CATID");
                    this._categoryBaseData.CATID = value;
                }
                if (hasChanged) {
                    base.InternalOnPropertyChanged("CATID", this._categoryBaseData.CATID);
                }
            }
        }
        #endregion
        
        #region " Column 'CATKEY' "
        
        /// <summary>
        /// Category Key
        /// </summary>
        /// <remarks>
        /// Table index #1
        /// </remarks>
        public virtual int CategoryKey {
            get {
                return this._categoryBaseData.CATKEY;
            }
            set {
                bool notifyParent = false;
                bool hasChanged = false;
                if ((this._categoryBaseData.CATKEY != value)) {
                    this._categoryBaseData.SetDirty("CATKEY");
                    hasChanged = true;
                    // Invalidate this key data
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._categoryBaseData.SetNull("CATKEY");
                    this._categoryBaseData.CATKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    this._categoryBaseData.SetNotNull("CATKEY");
                    this._categoryBaseData.CATKEY = value;
                }
                if (notifyParent) {
                    base.NotifyParent();
                }
                if (hasChanged) {
                    base.InternalOnPropertyChanged("CATKEY", this._categoryBaseData.CATKEY);
                }
            }
        }
        #endregion
        
        #region " Column 'CATDESC' "
        
        /// <summary>
        /// Description
        /// </summary>
        /// <remarks>
        /// Table index #1
        /// </remarks>
        public virtual string Description {
            get {
                if (base.CanAutoLoad("CATDESC")) {
                    base.LoadByKey();
                }
                return this._categoryBaseData.CATDESC;
            }
            set {
                if (base.CanAutoLoad("CATDESC")) {
                    base.LoadByKey();
                }
                bool hasChanged = false;
                if ((this._categoryBaseData.CATDESC != value)) {
                    this._categoryBaseData.SetDirty("CATDESC");
                    hasChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._categoryBaseData.SetNull("CATDESC");
                    this._categoryBaseData.CATDESC = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    this._categoryBaseData.SetNotNull("CATDESC");
                    this._categoryBaseData.CATDESC = value;
                }
                if (hasChanged) {
                    base.InternalOnPropertyChanged("CATDESC", this._categoryBaseData.CATDESC);
                }
            }
        }
        #endregion
        
        #region " FK 'Budgeting.OwningCategory' "
        
        /// <summary>
        /// Parent or Dependent.
        /// Its ID was provided during instantiation and is the UID of the component that this is related to.
        /// If no instance exists, then it returns a new one that does not exist in the database.
        /// <para>Relationship 'FK_BGTCAT_PARENTKEY'</para>
        /// </summary>
        public virtual ICategory OwningCategory {
            get {
                if (base.CanAutoLoad("PARENTKEY")) {
                    base.LoadByKey();
                }
                Welririx.Core.Result defaultResult = null;
                Welririx.Core.Business.IComponent child = null;
                if ((this._categoryBaseData.PARENTKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    this._categoryBaseData.PARENTKEY = 1;
                    this._categoryBaseData.SetNotNull("PARENTKEY");
                }
                defaultResult = base.GetChild("Welririx.Budgeting.Category", "OwningCategory", out child, true);
                if ((defaultResult[0].Code == Welririx.Core.ResultCode.REQUEST_ACCEPTED)) {
                    ((ICategoryBase)(child)).CategoryKey = this._categoryBaseData.PARENTKEY;
                }
                else if ((child != null)) {
                    this._categoryBaseData.PARENTKEY = ((ICategoryBase)(child)).CategoryKey;
                    base.InternalOnPropertyChanged("PARENTKEY", this._categoryBaseData.PARENTKEY);
                }
                return ((ICategory)(child));
            }
            set {
                if (base.CanAutoLoad("PARENTKEY")) {
                    base.LoadByKey();
                }
                bool hasChanged = false;
                if ((((value == null) 
                            && (this._categoryBaseData.PARENTKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._categoryBaseData.PARENTKEY != ((ICategoryBase)(value)).CategoryKey)))) {
                    this._categoryBaseData.SetDirty("PARENTKEY");
                    hasChanged = true;
                }
                if (((value == null) 
                            || (((ICategoryBase)(value)).CategoryKey == 0))) {
                    base.RemoveChild("Welririx.Budgeting.Category", "OwningCategory");
                    this._categoryBaseData.PARENTKEY = 1;
                }
                else {
                    base.SetChild("Welririx.Budgeting.Category", "OwningCategory", ((Welririx.Core.Business.IComponent)(value)));
                    this._categoryBaseData.PARENTKEY = ((ICategoryBase)(value)).CategoryKey;
                }
                this._categoryBaseData.SetNotNull("PARENTKEY");
                if (hasChanged) {
                    base.InternalOnPropertyChanged("PARENTKEY", this._categoryBaseData.PARENTKEY);
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Returns the license string of the asset (of the asset's assembly code file
        /// that was auto-generated).
        /// </summary>
        public override string SystemLicense {
            get {
                return "Budgeting";
            }
        }
        
        /// <summary>
        /// Returns the underlying data store of this component.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.DoNotSerialize)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return this._categoryBaseData;
            }
        }
        
        /// <summary>
        /// Validate required columns columns and FK relationships are not null.
        /// </summary>
        /// <returns>
        /// Success (or any other information, warning or failure code) 
        /// that data required for entry is available.
        /// </returns>
        protected override Welririx.Core.Result CheckAllRequired() {
            Welririx.Core.Result combinedResult = Welririx.Core.Result.Success;
            Welririx.Core.Result defaultResult = Welririx.Core.Result.Success;
            combinedResult = base.CheckAllRequired();
            if (this.IsNull("CATID")) {
                combinedResult = combinedResult.Add(new Welririx.Core.Result(1483002, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] {
                                    "CategoryID",
                                    "Category"})));
            }
            if ((this.IsNull("CATKEY") 
                        && (this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Inserting))) {
                combinedResult = combinedResult.Add(new Welririx.Core.Result(1483003, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] {
                                    "CategoryKey",
                                    "Category"})));
            }
            return combinedResult;
        }
        
        /// <summary>
        /// For relationship that are not nullable, this checks that there are not children records
        /// that reference this record being deleted.  If the relationship is not specified to be a cascade
        /// delete, then each related child record will be checked.
        /// </summary>
        /// <remarks>Assumes the relationships are valid.</remarks>
        /// <returns>Success (or any other information, warning or failure code)
        /// that related child data exists, thereby failing the database integrity constraints, if this record is deleted.</returns>
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result combinedResult = Welririx.Core.Result.Success;
            Welririx.Core.Result defaultResult = Welririx.Core.Result.Success;
            combinedResult = base.CheckChildrenInDatabase();
            if ((this.BudgetDefinition != null)) {
                defaultResult = ((Welririx.Core.Business.IComponent)(this.BudgetDefinition)).CheckInDatabase();
                if ((defaultResult.IsSuccess == false)) {
                    combinedResult = combinedResult.Add(new Welririx.Core.Result(1483001, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "BudgetDefinition"})));
                    combinedResult = combinedResult.Add(defaultResult);
                }
                else if ((this.IsDirty("BGTDFNKEY") 
                            && (((Welririx.Core.Business.IComponent)(this.BudgetDefinition)).IsEffective == false) 
                            && ((Welririx.Core.Business.IReadOnlyComponent)(this.BudgetDefinition)).IsLoaded))  {
                    combinedResult = combinedResult.Add(new Welririx.Core.Result(2029, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "BudgetDefinition"})));
                }
                else {
                    this.BudgetDefinition = this.BudgetDefinition;
                }
            }
            if ((this.OwningCategory != null)) {
                defaultResult = ((Welririx.Core.Business.IComponent)(this.OwningCategory)).CheckInDatabase();
                if ((defaultResult.IsSuccess == false)) {
                    combinedResult = combinedResult.Add(new Welririx.Core.Result(1483005, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "OwningCategory"})));
                    combinedResult = combinedResult.Add(defaultResult);
                }
                else if ((this.IsDirty("PARENTKEY") 
                            && (((Welririx.Core.Business.IComponent)(this.OwningCategory)).IsEffective == false) 
                            && ((Welririx.Core.Business.IReadOnlyComponent)(this.OwningCategory)).IsLoaded))  {
                    combinedResult = combinedResult.Add(new Welririx.Core.Result(2029, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "OwningCategory"})));
                }
                else {
                    this.OwningCategory = this.OwningCategory;
                }
            }
            return combinedResult;
        }
        
        /// <summary>
        /// See base class for details.
        /// </summary>
        public override object GetDataValue(string name) {
            object value = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (base.CanAutoLoad(name)) {
                        base.LoadByKey();
                    }
                    value = this._categoryBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (base.CanAutoLoad(name)) {
                        base.LoadByKey();
                    }
                    value = this._categoryBaseData.ADDDTTM;
                    break;
                case "BGTDFNKEY":
                    if (base.CanAutoLoad(name)) {
                        base.LoadByKey();
                    }
                    value = this._categoryBaseData.BGTDFNKEY;
                    break;
                case "CATDESC":
                    if (base.CanAutoLoad(name)) {
                        base.LoadByKey();
                    }
                    value = this._categoryBaseData.CATDESC;
                    break;
                case "CATID":
                    if (base.CanAutoLoad(name)) {
                        base.LoadByKey();
                    }
                    value = this._categoryBaseData.CATID;
                    break;
                case "CATKEY":
                    value = this._categoryBaseData.CATKEY;
                    break;
                case "MODBY":
                    if (base.CanAutoLoad(name)) {
                        base.LoadByKey();
                    }
                    value = this._categoryBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (base.CanAutoLoad(name)) {
                        base.LoadByKey();
                    }
                    value = this._categoryBaseData.MODDTTM;
                    break;
                case "PARENTKEY":
                    if (base.CanAutoLoad(name)) {
                        base.LoadByKey();
                    }
                    value = this._categoryBaseData.PARENTKEY;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }
        
        /// <summary>
        /// Gets a collection of CRelation objects that represent the foreign key relationships that the current table has.
        /// </summary>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Welririx.Core.Result retVal = Welririx.Core.Result.Success;
            if ((oFKRelationships.ContainsKey("FK_BGTCAT_BGTDFNKEY1") == false)) {
                Welririx.Core.Data.CRelation newRel = new Welririx.Core.Data.CRelation();
                newRel.Name = "FK_BGTCAT_BGTDFNKEY";
                newRel.FromProdFamAndTable = "Budgeting.BGTCAT";
                newRel.FromKey = "BGTDFNKEY";
                newRel.ToProdFamAndTable = "Budgeting.BGTDEFN";
                newRel.ToKey = "BGTDFNKEY";
                newRel.CommonID = "Categories";
                oFKRelationships.Add("FK_BGTCAT_BGTDFNKEY1", newRel);
            }
            if ((oFKRelationships.ContainsKey("FK_BGTCAT_PARENTKEY1") == false)) {
                Welririx.Core.Data.CRelation newRel = new Welririx.Core.Data.CRelation();
                newRel.Name = "FK_BGTCAT_PARENTKEY";
                newRel.FromProdFamAndTable = "Budgeting.BGTCAT";
                newRel.FromKey = "PARENTKEY";
                newRel.ToProdFamAndTable = "Budgeting.BGTCAT";
                newRel.ToKey = "CATKEY";
                newRel.CommonID = "Categories";
                oFKRelationships.Add("FK_BGTCAT_PARENTKEY1", newRel);
            }
            return retVal;
        }
        
        /// <summary>
        /// Gets the schema definition of the BGTCAT table.
        /// Note that the table may have a corresponding SPL class that appends additional 
        /// columns or sets some values at runtime and, therefore,
        /// this schema would differ.  Use the base method
        /// <c>GetTheSchemaTable</c> instead if you require a merged schema.
        /// </summary>
        /// <param name="oTable">The schema definition of the BGTCAT table.</param>
        /// <returns>Success if the operation succeeds.</returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result retVal = Welririx.Core.Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        // Generate the table definition
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "BGTCAT";
                        oTable.Owner = "Budgeting";
                        oTable.CommonID = "Category";
                        oTable.ProductFamily = "Budgeting";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Budgeting.Category";
                        oTable.TableType = Welririx.Core.Data.TableType.Table;
                        // Column #0:
                        Welririx.Core.Data.SchemaColumn ADDBYCol = new Welririx.Core.Data.SchemaColumn();
                        ADDBYCol.Name = "ADDBY";
                        ADDBYCol.CommonID = "AddedBy";
                        ADDBYCol.DataType = "V";
                        ADDBYCol.ParentObject = oTable;
                        ADDBYCol.Length = 30;
                        ADDBYCol.UseSearchOrder = 0;
                        ADDBYCol.ShowSearchOrder = 0;
                        ADDBYCol.DefaultValue = "";
                        ADDBYCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", ADDBYCol);
                        // Column #1:
                        Welririx.Core.Data.SchemaColumn ADDDTTMCol = new Welririx.Core.Data.SchemaColumn();
                        ADDDTTMCol.Name = "ADDDTTM";
                        ADDDTTMCol.CommonID = "AddedDateTime";
                        ADDDTTMCol.DataType = "T";
                        ADDDTTMCol.ParentObject = oTable;
                        ADDDTTMCol.Length = 0;
                        ADDDTTMCol.UseSearchOrder = 0;
                        ADDDTTMCol.ShowSearchOrder = 0;
                        ADDDTTMCol.DefaultValue = "GETDATE()";
                        ADDDTTMCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", ADDDTTMCol);
                        // Column #2:
                        Welririx.Core.Data.SchemaColumn BGTDFNKEYCol = new Welririx.Core.Data.SchemaColumn();
                        BGTDFNKEYCol.Name = "BGTDFNKEY";
                        BGTDFNKEYCol.CommonID = "BudgetDefinition";
                        BGTDFNKEYCol.DataType = "I";
                        BGTDFNKEYCol.ParentObject = oTable;
                        BGTDFNKEYCol.Length = 0;
                        BGTDFNKEYCol.UseSearchOrder = 0;
                        BGTDFNKEYCol.ShowSearchOrder = 0;
                        BGTDFNKEYCol.DefaultValue = "1";
                        BGTDFNKEYCol.HasCheckConstraint = false;
                        BGTDFNKEYCol.FKey = "Budgeting.BGTDEFN";
                        BGTDFNKEYCol.FKeyAsCommonID = "Budgeting.Budget";
                        BGTDFNKEYCol.FKeyColName = "BGTDFNKEY";
                        oTable.Columns.Add("BGTDFNKEY", BGTDFNKEYCol);
                        // Column #3:
                        Welririx.Core.Data.SchemaColumn CATIDCol = new Welririx.Core.Data.SchemaColumn();
                        CATIDCol.Name = "CATID";
                        CATIDCol.CommonID = "CategoryID";
                        CATIDCol.DataType = "V";
                        CATIDCol.ParentObject = oTable;
                        CATIDCol.Length = 20;
                        CATIDCol.UseSearchOrder = 0;
                        CATIDCol.ShowSearchOrder = 0;
                        CATIDCol.DefaultValue = "";
                        CATIDCol.HasCheckConstraint = false;
                        oTable.Columns.Add("CATID", CATIDCol);
                        // Column #4:
                        Welririx.Core.Data.SchemaColumn CATKEYCol = new Welririx.Core.Data.SchemaColumn();
                        CATKEYCol.Name = "CATKEY";
                        CATKEYCol.CommonID = "CategoryKey";
                        CATKEYCol.DataType = "I";
                        CATKEYCol.ParentObject = oTable;
                        CATKEYCol.Length = 0;
                        CATKEYCol.UseSearchOrder = 0;
                        CATKEYCol.ShowSearchOrder = 0;
                        CATKEYCol.DefaultValue = "";
                        CATKEYCol.HasCheckConstraint = false;
                        CATKEYCol.Key = "PRIMARY";
                        CATKEYCol.RefTable = "ZEQ_BGTCAT";
                        oTable.PrimaryKeyColl.Add("CATKEY");
                        oTable.Columns.Add("CATKEY", CATKEYCol);
                        // Column #5:
                        Welririx.Core.Data.SchemaColumn CATDESCCol = new Welririx.Core.Data.SchemaColumn();
                        CATDESCCol.Name = "CATDESC";
                        CATDESCCol.CommonID = "Description";
                        CATDESCCol.DataType = "V";
                        CATDESCCol.ParentObject = oTable;
                        CATDESCCol.Length = 300;
                        CATDESCCol.UseSearchOrder = 0;
                        CATDESCCol.ShowSearchOrder = 0;
                        CATDESCCol.DefaultValue = "";
                        CATDESCCol.HasCheckConstraint = false;
                        oTable.Columns.Add("CATDESC", CATDESCCol);
                        // Column #6:
                        Welririx.Core.Data.SchemaColumn MODBYCol = new Welririx.Core.Data.SchemaColumn();
                        MODBYCol.Name = "MODBY";
                        MODBYCol.CommonID = "LastModifiedBy";
                        MODBYCol.DataType = "V";
                        MODBYCol.ParentObject = oTable;
                        MODBYCol.Length = 30;
                        MODBYCol.UseSearchOrder = 0;
                        MODBYCol.ShowSearchOrder = 0;
                        MODBYCol.DefaultValue = "";
                        MODBYCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", MODBYCol);
                        // Column #7:
                        Welririx.Core.Data.SchemaColumn MODDTTMCol = new Welririx.Core.Data.SchemaColumn();
                        MODDTTMCol.Name = "MODDTTM";
                        MODDTTMCol.CommonID = "LastModifiedDateTime";
                        MODDTTMCol.DataType = "T";
                        MODDTTMCol.ParentObject = oTable;
                        MODDTTMCol.Length = 0;
                        MODDTTMCol.UseSearchOrder = 0;
                        MODDTTMCol.ShowSearchOrder = 0;
                        MODDTTMCol.DefaultValue = "";
                        MODDTTMCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", MODDTTMCol);
                        // Column #8:
                        Welririx.Core.Data.SchemaColumn PARENTKEYCol = new Welririx.Core.Data.SchemaColumn();
                        PARENTKEYCol.Name = "PARENTKEY";
                        PARENTKEYCol.CommonID = "OwningCategory";
                        PARENTKEYCol.DataType = "I";
                        PARENTKEYCol.ParentObject = oTable;
                        PARENTKEYCol.Length = 0;
                        PARENTKEYCol.UseSearchOrder = 0;
                        PARENTKEYCol.ShowSearchOrder = 0;
                        PARENTKEYCol.DefaultValue = "1";
                        PARENTKEYCol.HasCheckConstraint = false;
                        PARENTKEYCol.FKey = "Budgeting.BGTCAT";
                        PARENTKEYCol.FKeyAsCommonID = "Budgeting.Category";
                        PARENTKEYCol.FKeyColName = "CATKEY";
                        oTable.Columns.Add("PARENTKEY", PARENTKEYCol);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return retVal;
        }
        
        /// <summary>
        /// Gets the name of the corresponding database table associated with this foreign key (child) CommonID.
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            if ((sFKCommonID.CompareTo("Allocations") == 0)) {
                return "Budgeting.Allocation";
            }
            if ((sFKCommonID.CompareTo("Categories") == 0)) {
                return "Budgeting.Category";
            }
            return null;
        }
        
        /// <summary>
        /// Gets the schema definition of the BGTCAT table, which is the
        /// same as calling base method <c>GetTheSchemaTable</c>.
        /// </summary>
        /// <param name="oTable">The schema definition of the BGTCAT table.</param>
        /// <returns>Success if the operation succeeds.</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result retVal = Welririx.Core.Result.Success;
            oTable = null;
            retVal = GetSchemaTable(out oTable);
            if (retVal.IsSuccess) {
                retVal = AppendParentClassColumnsToSchema(ref oTable);
            }
            return retVal;
        }
        
        /// <summary>
        /// Sets a value given a column name.
        /// </summary>
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result retVal = Welririx.Core.Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (base.CanAutoLoad(name)) {
                        base.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._categoryBaseData.ADDBY)) {
                            this._categoryBaseData.SetDirty("ADDBY");
                            this._categoryBaseData.ADDBY = ((string)(value));
                            base.InternalOnPropertyChanged("ADDBY", this._categoryBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._categoryBaseData.SetNull("ADDBY");
                        }
                        else {
                            this._categoryBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(Welririx.Core.ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (base.CanAutoLoad(name)) {
                        base.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._categoryBaseData.ADDDTTM)) {
                            this._categoryBaseData.SetDirty("ADDDTTM");
                            this._categoryBaseData.ADDDTTM = ((System.DateTime)(value));
                            base.InternalOnPropertyChanged("ADDDTTM", this._categoryBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._categoryBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            this._categoryBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(Welririx.Core.ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "BGTDFNKEY":
                    if (base.CanAutoLoad(name)) {
                        base.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._categoryBaseData.BGTDFNKEY)) {
                            this._categoryBaseData.SetDirty("BGTDFNKEY");
                            this._categoryBaseData.BGTDFNKEY = ((int)(value));
                            base.InternalOnPropertyChanged("BGTDFNKEY", this._categoryBaseData.BGTDFNKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._categoryBaseData.SetNull("BGTDFNKEY");
                        }
                        else {
                            this._categoryBaseData.SetNotNull("BGTDFNKEY");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(Welririx.Core.ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "CATDESC":
                    if (base.CanAutoLoad(name)) {
                        base.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._categoryBaseData.CATDESC)) {
                            this._categoryBaseData.SetDirty("CATDESC");
                            this._categoryBaseData.CATDESC = ((string)(value));
                            base.InternalOnPropertyChanged("CATDESC", this._categoryBaseData.CATDESC);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._categoryBaseData.SetNull("CATDESC");
                        }
                        else {
                            this._categoryBaseData.SetNotNull("CATDESC");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(Welririx.Core.ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "CATID":
                    if (base.CanAutoLoad(name)) {
                        base.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._categoryBaseData.CATID)) {
                            this._categoryBaseData.SetDirty("CATID");
                            this._categoryBaseData.CATID = ((string)(value));
                            base.InternalOnPropertyChanged("CATID", this._categoryBaseData.CATID);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._categoryBaseData.SetNull("CATID");
                        }
                        else {
                            this._categoryBaseData.SetNotNull("CATID");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(Welririx.Core.ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "CATKEY":
                    if ((value is int)) {
                        if (((int)(value) != this._categoryBaseData.CATKEY)) {
                            this._categoryBaseData.SetDirty("CATKEY");
                            // Invalidate this key data
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._categoryBaseData.CATKEY = ((int)(value));
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("CATKEY", this._categoryBaseData.CATKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._categoryBaseData.SetNull("CATKEY");
                        }
                        else {
                            this._categoryBaseData.SetNotNull("CATKEY");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(Welririx.Core.ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (base.CanAutoLoad(name)) {
                        base.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._categoryBaseData.MODBY)) {
                            this._categoryBaseData.SetDirty("MODBY");
                            this._categoryBaseData.MODBY = ((string)(value));
                            base.InternalOnPropertyChanged("MODBY", this._categoryBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._categoryBaseData.SetNull("MODBY");
                        }
                        else {
                            this._categoryBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(Welririx.Core.ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (base.CanAutoLoad(name)) {
                        base.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._categoryBaseData.MODDTTM)) {
                            this._categoryBaseData.SetDirty("MODDTTM");
                            this._categoryBaseData.MODDTTM = ((System.DateTime)(value));
                            base.InternalOnPropertyChanged("MODDTTM", this._categoryBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._categoryBaseData.SetNull("MODDTTM");
                        }
                        else {
                            this._categoryBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(Welririx.Core.ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "PARENTKEY":
                    if (base.CanAutoLoad(name)) {
                        base.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._categoryBaseData.PARENTKEY)) {
                            this._categoryBaseData.SetDirty("PARENTKEY");
                            this._categoryBaseData.PARENTKEY = ((int)(value));
                            base.InternalOnPropertyChanged("PARENTKEY", this._categoryBaseData.PARENTKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._categoryBaseData.SetNull("PARENTKEY");
                        }
                        else {
                            this._categoryBaseData.SetNotNull("PARENTKEY");
                        }
                    }
                    else {
                        retVal = new Welririx.Core.Result(Welririx.Core.ResultCode.COMPONENT_ERROR_INVALID_VALUE, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    retVal = base.SetDataValue(name, value);
                    break;
            }
            return retVal;
        }
        
        /// <summary>
        /// Sets the default values for the underlying data columns.
        /// </summary>
        public override void SetDefaultValues() {
            this._categoryBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._categoryBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._categoryBaseData.BGTDFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._categoryBaseData.CATDESC = Welririx.Core.Business.NullDefault.StringDefault;
            this._categoryBaseData.CATID = Welririx.Core.Business.NullDefault.StringDefault;
            this._categoryBaseData.CATKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._categoryBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._categoryBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._categoryBaseData.PARENTKEY = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
