namespace Welririx.Resources
{
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>An employee, a row of RESOURCES.EMPLOYEE. The Budgeting components refer to
    /// employees by EmployeeID; the null record is the ID ' '.</summary>
    public class Employee : Component, IEmployee
    {
        private static System.Object m_SchemaTableSync = new System.Object();
        private static SchemaTable m_SchemaTable;

        /// <summary>The data of an employee.</summary>
        public class EmployeeData : ComponentData<EmployeeData>
        {
            /// <summary>The value for the indicated data element.</summary>
            public System.String EMPID;

            /// <summary>Constructs a new instance of the EmployeeData class.</summary>
            public EmployeeData()
                : base(1)
            {
            }

            /// <summary>Gets the ColumnIndex for the named property.</summary>
            public override int GetColumnIndex(string name)
            {
                return name.ToUpper() == "EMPID" ? 0 : -1;
            }

            /// <summary>Copies the data structure.</summary>
            protected override void Copy(EmployeeData from, EmployeeData to)
            {
                to.EMPID = from.EMPID;
            }
        }

        private EmployeeData _employeeData = new EmployeeData();

        /// <summary>Constructs a new Employee with a default data structure.</summary>
        public Employee()
        {
            m_sTableName = "EMPLOYEE";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "EMPID"));
            this.SetDefaultValues();
        }

        /// <summary>The employee's ID, the key.</summary>
        public virtual System.String EmployeeID
        {
            get
            {
                return _employeeData.EMPID;
            }

            set
            {
                bool KeyChange = false;
                if (_employeeData.EMPID != value)
                {
                    _employeeData.SetDirty("EMPID");
                    IsValid = false;
                    IsLoaded = false;
                    KeyChange = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _employeeData.SetNull("EMPID");
                    _employeeData.EMPID = NullDefault.StringDefault;
                }
                else
                {
                    _employeeData.SetNotNull("EMPID");
                    _employeeData.EMPID = value;
                }

                if (KeyChange)
                {
                    this.NotifyParent();
                    this.InternalOnPropertyChanged("EMPID", _employeeData.EMPID);
                }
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
            get { return _employeeData; }
        }

        /// <summary>Sets the default values for the underlying data structure.</summary>
        public override void SetDefaultValues()
        {
            _employeeData.EMPID = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        /// <summary>Gets the schema table that describes the underlying database.</summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            lock (m_SchemaTableSync)
            {
                if (m_SchemaTable == null)
                {
                    SchemaTable table = new SchemaTable { Name = "EMPLOYEE", Owner = "Resources", CommonID = "Employee", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.Employee", TableType = TableType.Table };
                    table.Columns.Add("EMPID", new SchemaColumn { Name = "EMPID", CommonID = "EmployeeID", DataType = "V", Length = 12, Key = "PRIMARY", ParentObject = table });
                    table.PrimaryKeyColl.Add("EMPID");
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
