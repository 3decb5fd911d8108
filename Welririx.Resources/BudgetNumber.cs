namespace Welririx.Resources
{
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>A budget number (account), a row of RESOURCES.BUDGETNUMBER, shown by its Code.
    /// The null record is key 1, whose code is blank.</summary>
    public class BudgetNumber : Component, IBudgetNumber
    {
        private static System.Object m_SchemaTableSync = new System.Object();
        private static SchemaTable m_SchemaTable;

        /// <summary>The data of a budget number.</summary>
        public class BudgetNumberData : ComponentData<BudgetNumberData>
        {
            /// <summary>The value for the indicated data element.</summary>
            public System.String BUDGETNUMBER;

            /// <summary>The value for the indicated data element.</summary>
            public System.Int32 BUDGETNUMBERKEY;

            /// <summary>Constructs a new instance of the BudgetNumberData class.</summary>
            public BudgetNumberData()
                : base(2)
            {
            }

            /// <summary>Gets the ColumnIndex for the named property.</summary>
            public override int GetColumnIndex(string name)
            {
                switch (name.ToUpper())
                {
                    case "BUDGETNUMBER":
                        return 0;
                    case "BUDGETNUMBERKEY":
                        return 1;
                }
                return -1;
            }

            /// <summary>Copies the data structure.</summary>
            protected override void Copy(BudgetNumberData from, BudgetNumberData to)
            {
                to.BUDGETNUMBER = from.BUDGETNUMBER;
                to.BUDGETNUMBERKEY = from.BUDGETNUMBERKEY;
            }
        }

        private BudgetNumberData _budgetNumberData = new BudgetNumberData();

        /// <summary>Constructs a new BudgetNumber with a default data structure.</summary>
        public BudgetNumber()
        {
            m_sTableName = "BUDGETNUMBER";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "BUDGETNUMBERKEY"));
            this.SetDefaultValues();
        }

        /// <summary>The key.</summary>
        public virtual System.Int32 BudgetNumberKey
        {
            get
            {
                return _budgetNumberData.BUDGETNUMBERKEY;
            }

            set
            {
                bool KeyChange = false;
                if (_budgetNumberData.BUDGETNUMBERKEY != value)
                {
                    _budgetNumberData.SetDirty("BUDGETNUMBERKEY");
                    IsValid = false;
                    IsLoaded = false;
                    KeyChange = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _budgetNumberData.SetNull("BUDGETNUMBERKEY");
                    _budgetNumberData.BUDGETNUMBERKEY = NullDefault.IntDefault;
                }
                else
                {
                    _budgetNumberData.SetNotNull("BUDGETNUMBERKEY");
                    _budgetNumberData.BUDGETNUMBERKEY = value;
                }

                if (KeyChange)
                {
                    this.NotifyParent();
                    this.InternalOnPropertyChanged("BUDGETNUMBERKEY", _budgetNumberData.BUDGETNUMBERKEY);
                }
            }
        }

        /// <summary>The budget number's display code.</summary>
        public virtual System.String Code
        {
            get
            {
                if (CanAutoLoad("BUDGETNUMBER"))
                {
                    LoadByKey();
                }
                return _budgetNumberData.BUDGETNUMBER;
            }
        }

        /// <summary>Name of the system-level license that permits use of this component.</summary>
        public override System.String SystemLicense
        {
            get { return "Resources"; }
        }

        /// <summary>Returns the Real Data as an IComponentData object.</summary>
        public override IComponentData UnderlyingDataStore
        {
            get { return _budgetNumberData; }
        }

        /// <summary>Sets the default values for the underlying data structure.</summary>
        public override void SetDefaultValues()
        {
            _budgetNumberData.BUDGETNUMBER = NullDefault.StringDefault;
            _budgetNumberData.BUDGETNUMBERKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        /// <summary>Gets the schema table that describes the underlying database.</summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            lock (m_SchemaTableSync)
            {
                if (m_SchemaTable == null)
                {
                    SchemaTable table = new SchemaTable { Name = "BUDGETNUMBER", Owner = "Resources", CommonID = "BudgetNumber", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.BudgetNumber", TableType = TableType.Table };
                    table.Columns.Add("BUDGETNUMBER", new SchemaColumn { Name = "BUDGETNUMBER", CommonID = "Code", DataType = "V", Length = 30, ParentObject = table });
                    table.Columns.Add("BUDGETNUMBERKEY", new SchemaColumn { Name = "BUDGETNUMBERKEY", CommonID = "BudgetNumberKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_BUDGETNUMBER", ParentObject = table });
                    table.PrimaryKeyColl.Add("BUDGETNUMBERKEY");
                    m_SchemaTable = table;
                }
            }
            oTable = m_SchemaTable;
            return Result.Success;
        }

        /// <summary>Gets the schema table, then appends the parent class columns.</summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result retval = GetSchemaTable(out oTable);
            if (retval.IsSuccess)
            {
                retval = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return retval;
        }
    }
}
