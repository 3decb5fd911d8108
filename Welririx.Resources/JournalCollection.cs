namespace Welririx.Resources
{
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>Journal lines, loaded through operatives.</summary>
    public class JournalCollection : ComponentCollection, IJournalCollection
    {
        private Journal.JournalData _journalData = new Journal.JournalData();

        /// <summary>Constructor.</summary>
        public JournalCollection()
        {
            m_sTableName = "JOURNAL";
            this.KeyColumns.Add(new DBRef(m_sTableName, "JOURNALKEY"));
            SetDefaultValues();
        }

        /// <summary>Gets the moniker for type.</summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.Resources.Journal"; }
        }

        /// <summary>Name of the system-level license that permits use of this component.</summary>
        public override string SystemLicense
        {
            get { return "Resources"; }
        }

        /// <summary>Underlying data store, which holds the filters.</summary>
        public override IComponentData UnderlyingDataStore
        {
            get { return _journalData; }
        }

        /// <summary>Gets the schema table of the journal.</summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            return Journal.GetSchemaTable(out oTable);
        }
    }
}
