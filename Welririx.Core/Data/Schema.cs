using System.Collections.Generic;

namespace Welririx.Core.Data
{
    /// <summary>What a component's table is used for.</summary>
    public enum TableType
    {
        /// <summary>Transactions.</summary>
        Transaction,
        /// <summary>Process data.</summary>
        Process,
        /// <summary>Form data.</summary>
        Form,
        /// <summary>Plain table.</summary>
        Table,
        /// <summary>System data.</summary>
        System,
        /// <summary>Base table of an operation.</summary>
        OPBaseTable,
        /// <summary>Codes.</summary>
        Code
    }

    /// <summary>What a component is doing.</summary>
    public enum ComponentProcessStatus
    {
        /// <summary>Not saving or loading.</summary>
        None,
        /// <summary>Being inserted.</summary>
        Inserting,
        /// <summary>Being deleted.</summary>
        Deleting,
        /// <summary>Being loaded.</summary>
        Loading
    }

    /// <summary>A column of a table.</summary>
    public class DBRef
    {
        /// <summary>Column of table.</summary>
        public DBRef(string table, string column)
        {
            Table = table;
            Column = column;
        }

        /// <summary>The table.</summary>
        public string Table { get; }
        /// <summary>The column.</summary>
        public string Column { get; }
    }

    /// <summary>A local column that refers to a column of a parent table.</summary>
    public class DBParentLinkage
    {
        /// <summary>column refers to parentColumn of parentTable.</summary>
        public DBParentLinkage(string column, string parentColumn, string parentTable)
        {
            Column = column;
            ParentColumn = parentColumn;
            ParentTable = parentTable;
        }

        /// <summary>The local column.</summary>
        public string Column { get; }
        /// <summary>The parent's column.</summary>
        public string ParentColumn { get; }
        /// <summary>The parent's table.</summary>
        public string ParentTable { get; }
    }

    /// <summary>The metadata of a component's table, from which the SQL is built.</summary>
    public class SchemaTable
    {
        /// <summary>Table name.</summary>
        public string Name { get; set; }
        /// <summary>Owner (database schema).</summary>
        public string Owner { get; set; }
        /// <summary>Common ID of the component.</summary>
        public string CommonID { get; set; }
        /// <summary>Product family.</summary>
        public string ProductFamily { get; set; }
        /// <summary>Moniker of the component class.</summary>
        public string Moniker { get; set; }
        /// <summary>Whether key 1 is a null record.</summary>
        public bool HasNullRec { get; set; }
        /// <summary>Kind of table.</summary>
        public TableType TableType { get; set; }
        /// <summary>The columns by name.</summary>
        public Dictionary<string, SchemaColumn> Columns { get; } = new Dictionary<string, SchemaColumn>();
        /// <summary>The primary key columns.</summary>
        public List<string> PrimaryKeyColl { get; } = new List<string>();
        /// <summary>The CommonIDs of the unique key.</summary>
        public List<string> UniqueConstraintColl { get; } = new List<string>();
    }

    /// <summary>The metadata of a column.</summary>
    public class SchemaColumn
    {
        /// <summary>Column name.</summary>
        public string Name { get; set; }
        /// <summary>Common ID: the property, child or operative name.</summary>
        public string CommonID { get; set; }
        /// <summary>V text, T date and time, C decimal, I integer, L long text.</summary>
        public string DataType { get; set; }
        /// <summary>Database default.</summary>
        public string DefaultValue { get; set; }
        /// <summary>Kind of key, such as PRIMARY.</summary>
        public string Key { get; set; }
        /// <summary>For a key, the sequence its new values come from.</summary>
        public string RefTable { get; set; }
        /// <summary>Table a foreign key refers to.</summary>
        public string FKey { get; set; }
        /// <summary>Component a foreign key refers to.</summary>
        public string FKeyAsCommonID { get; set; }
        /// <summary>Column a foreign key refers to.</summary>
        public string FKeyColName { get; set; }
        /// <summary>The table.</summary>
        public SchemaTable ParentObject { get; set; }
        /// <summary>Maximum length.</summary>
        public short Length { get; set; }
        /// <summary>Search order.</summary>
        public short UseSearchOrder { get; set; }
        /// <summary>Shown search order.</summary>
        public short ShowSearchOrder { get; set; }
        /// <summary>Whether a check constraint applies.</summary>
        public bool HasCheckConstraint { get; set; }
    }

    /// <summary>A foreign key relationship.</summary>
    public class CRelation
    {
        /// <summary>Constraint name.</summary>
        public string Name { get; set; }
        /// <summary>Family and table of the referring side.</summary>
        public string FromProdFamAndTable { get; set; }
        /// <summary>Referring column.</summary>
        public string FromKey { get; set; }
        /// <summary>Family and table of the referred side.</summary>
        public string ToProdFamAndTable { get; set; }
        /// <summary>Referred column.</summary>
        public string ToKey { get; set; }
        /// <summary>Common ID of the child collection.</summary>
        public string CommonID { get; set; }
    }

    /// <summary>Foreign key relationships by name.</summary>
    public class RelationPool : Dictionary<string, CRelation>
    {
    }
}
