namespace Welririx.Resources
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>A journal line, a row of RESOURCES.JOURNAL, which another module writes; the
    /// Budgeting components only read it.</summary>
    public class Journal : Component, IJournal
    {
        private static System.Object m_SchemaTableSync = new System.Object();
        private static SchemaTable m_SchemaTable;

        /// <summary>The data of a journal line.</summary>
        public class JournalData : ComponentData<JournalData>
        {
            /// <summary>The value for the indicated data element.</summary>
            public System.Decimal AMOUNT;

            /// <summary>The value for the indicated data element.</summary>
            public System.Int32 CREDITBUDGETNUMBERKEY;

            /// <summary>The value for the indicated data element.</summary>
            public System.Int32 DEBITBUDGETNUMBERKEY;

            /// <summary>The value for the indicated data element.</summary>
            public System.Int32 JOURNALKEY;

            /// <summary>The value for the indicated data element.</summary>
            public System.String ORIGIN;

            /// <summary>The value for the indicated data element.</summary>
            public System.DateTime TRANSACTIONDTTM;

            /// <summary>The value for the indicated data element.</summary>
            public System.Int32 TRANSACTIONNUMBER;

            /// <summary>Constructs a new instance of the JournalData class.</summary>
            public JournalData()
                : base(7)
            {
            }

            /// <summary>Gets the ColumnIndex for the named property.</summary>
            public override int GetColumnIndex(string name)
            {
                return Array.IndexOf(new string[] { "AMOUNT", "CREDITBUDGETNUMBERKEY", "DEBITBUDGETNUMBERKEY", "JOURNALKEY", "ORIGIN", "TRANSACTIONDTTM", "TRANSACTIONNUMBER" }, name.ToUpper());
            }

            /// <summary>Copies the data structure.</summary>
            protected override void Copy(JournalData from, JournalData to)
            {
                to.AMOUNT = from.AMOUNT;
                to.CREDITBUDGETNUMBERKEY = from.CREDITBUDGETNUMBERKEY;
                to.DEBITBUDGETNUMBERKEY = from.DEBITBUDGETNUMBERKEY;
                to.JOURNALKEY = from.JOURNALKEY;
                to.ORIGIN = from.ORIGIN;
                to.TRANSACTIONDTTM = from.TRANSACTIONDTTM;
                to.TRANSACTIONNUMBER = from.TRANSACTIONNUMBER;
            }
        }

        private JournalData _journalData = new JournalData();

        /// <summary>Constructs a new Journal with a default data structure.</summary>
        public Journal()
        {
            m_sTableName = "JOURNAL";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "JOURNALKEY"));
            this.SetDefaultValues();
        }

        /// <summary>The key.</summary>
        public virtual System.Int32 JournalKey
        {
            get { return _journalData.JOURNALKEY; }
        }

        /// <summary>When the transaction took place.</summary>
        public virtual System.DateTime TransactionDateTime
        {
            get
            {
                if (CanAutoLoad("TRANSACTIONDTTM"))
                {
                    LoadByKey();
                }
                return _journalData.TRANSACTIONDTTM;
            }
        }

        /// <summary>The amount.</summary>
        public virtual System.Decimal Amount
        {
            get
            {
                if (CanAutoLoad("AMOUNT"))
                {
                    LoadByKey();
                }
                return _journalData.AMOUNT;
            }
        }

        /// <summary>The one-character code of the line's origin.</summary>
        public virtual System.String Origin
        {
            get
            {
                if (CanAutoLoad("ORIGIN"))
                {
                    LoadByKey();
                }
                return _journalData.ORIGIN;
            }
        }

        /// <summary>The transaction number.</summary>
        public virtual System.Int32 TransactionNumber
        {
            get
            {
                if (CanAutoLoad("TRANSACTIONNUMBER"))
                {
                    LoadByKey();
                }
                return _journalData.TRANSACTIONNUMBER;
            }
        }

        /// <summary>The budget number credited.</summary>
        public virtual IBudgetNumber CreditBudgetNumber
        {
            get { return BudgetNumberChild("CREDITBUDGETNUMBERKEY", "CreditBudgetNumber"); }
        }

        /// <summary>The budget number debited.</summary>
        public virtual IBudgetNumber DebitBudgetNumber
        {
            get { return BudgetNumberChild("DEBITBUDGETNUMBERKEY", "DebitBudgetNumber"); }
        }

        /// <summary>An empty text for no origin, otherwise the code itself; no names of the codes are known.</summary>
        public virtual string GetOriginDescription(string origin)
        {
            return origin ?? NullDefault.StringDefault;
        }

        /// <summary>Name of the system-level license that permits use of this component.</summary>
        public override System.String SystemLicense
        {
            get { return "Resources"; }
        }

        /// <summary>Returns the Real Data as an IComponentData object.</summary>
        public override IComponentData UnderlyingDataStore
        {
            get { return _journalData; }
        }

        /// <summary>Sets the default values for the underlying data structure.</summary>
        public override void SetDefaultValues()
        {
            _journalData.AMOUNT = NullDefault.DecimalDefault;
            _journalData.CREDITBUDGETNUMBERKEY = NullDefault.IntDefault;
            _journalData.DEBITBUDGETNUMBERKEY = NullDefault.IntDefault;
            _journalData.JOURNALKEY = NullDefault.IntDefault;
            _journalData.ORIGIN = NullDefault.StringDefault;
            _journalData.TRANSACTIONDTTM = NullDefault.DateTimeDefault;
            _journalData.TRANSACTIONNUMBER = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        /// <summary>Gets the schema table that describes the underlying database.</summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            lock (m_SchemaTableSync)
            {
                if (m_SchemaTable == null)
                {
                    SchemaTable table = new SchemaTable { Name = "JOURNAL", Owner = "Resources", CommonID = "Journal", ProductFamily = "Resources", HasNullRec = false, Moniker = "Welririx.Resources.Journal", TableType = TableType.Transaction };
                    table.Columns.Add("AMOUNT", new SchemaColumn { Name = "AMOUNT", CommonID = "Amount", DataType = "C", ParentObject = table });
                    table.Columns.Add("CREDITBUDGETNUMBERKEY", new SchemaColumn { Name = "CREDITBUDGETNUMBERKEY", CommonID = "CreditBudgetNumber", DataType = "I", DefaultValue = "1", FKey = "Resources.BUDGETNUMBER", FKeyAsCommonID = "Resources.BudgetNumber", FKeyColName = "BUDGETNUMBERKEY", ParentObject = table });
                    table.Columns.Add("DEBITBUDGETNUMBERKEY", new SchemaColumn { Name = "DEBITBUDGETNUMBERKEY", CommonID = "DebitBudgetNumber", DataType = "I", DefaultValue = "1", FKey = "Resources.BUDGETNUMBER", FKeyAsCommonID = "Resources.BudgetNumber", FKeyColName = "BUDGETNUMBERKEY", ParentObject = table });
                    table.Columns.Add("JOURNALKEY", new SchemaColumn { Name = "JOURNALKEY", CommonID = "JournalKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_JOURNAL", ParentObject = table });
                    table.Columns.Add("ORIGIN", new SchemaColumn { Name = "ORIGIN", CommonID = "Origin", DataType = "V", Length = 1, ParentObject = table });
                    table.Columns.Add("TRANSACTIONDTTM", new SchemaColumn { Name = "TRANSACTIONDTTM", CommonID = "TransactionDateTime", DataType = "T", ParentObject = table });
                    table.Columns.Add("TRANSACTIONNUMBER", new SchemaColumn { Name = "TRANSACTIONNUMBER", CommonID = "TransactionNumber", DataType = "I", ParentObject = table });
                    table.PrimaryKeyColl.Add("JOURNALKEY");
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

        /// <summary>The budget number child whose key is in column; an unset column refers to the null record 1.</summary>
        private IBudgetNumber BudgetNumberChild(string column, string name)
        {
            if (CanAutoLoad(column))
            {
                LoadByKey();
            }
            if ((int)_journalData.GetValue(column) == NullDefault.IntDefault)
            {
                _journalData.SetValue(column, 1);
                _journalData.SetNotNull(column);
            }

            IComponent comp = null;
            Result res = GetChild("Welririx.Resources.BudgetNumber", name, ref comp, true);
            if (res[0].Code == ResultCode.REQUEST_ACCEPTED)
            {
                ((IBudgetNumber)comp).BudgetNumberKey = (int)_journalData.GetValue(column);
            }
            return (IBudgetNumber)comp;
        }
    }
}
