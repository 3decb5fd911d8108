using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    /// <summary>Base of every component: one row of one table, its cached child components and
    /// child collections, and its loads, saves and transactions. The SQL is built from the
    /// component's SchemaTable and runs on its user's connection and transaction.</summary>
    [Serializable]
    public abstract class Component : IComponent
    {
        private static readonly ResourceManager s_strings = new ResourceManager("Welririx.Core.Strings", typeof(Component).Assembly);

        /// <summary>The component's table.</summary>
        protected string m_sTableName;

        private readonly Dictionary<string, Component> m_children = new Dictionary<string, Component>();
        private Component m_parent;
        private string m_nameInParent;
        private bool m_isLoaded;
        private bool m_loadTried;

        /// <summary>A new component.</summary>
        protected Component()
        {
        }

        /// <summary>A deserialized component.</summary>
        protected Component(SerializationInfo info, StreamingContext context)
        {
        }

        /// <summary>The application that made this component, for this component's user.</summary>
        public ServerApplication ServerApplication { get; private set; }

        /// <summary>The user this component works for.</summary>
        public UserInfo UserInfo { get; private set; }

        /// <summary>The key columns.</summary>
        protected List<DBRef> KeyColumns { get; } = new List<DBRef>();

        /// <summary>The ID (natural key) columns.</summary>
        protected List<DBRef> IDColumns { get; } = new List<DBRef>();

        /// <summary>The columns that refer to parent tables.</summary>
        protected List<DBParentLinkage> ParentLinkages { get; } = new List<DBParentLinkage>();

        /// <summary>False after a key or ID changed, until the row is loaded or saved.</summary>
        public bool IsValid { get; protected set; }

        /// <inheritdoc/>
        public bool IsLoaded
        {
            get { return m_isLoaded; }
            protected set
            {
                m_isLoaded = value;
                if (!value)
                {
                    m_loadTried = false;
                }
            }
        }

        /// <inheritdoc/>
        public bool IsEffective
        {
            get { return true; }
        }

        /// <summary>What the component is doing: inserting, deleting or nothing.</summary>
        protected ComponentProcessStatus ComponentStatus { get; private set; }

        /// <summary>The system license of the component's product.</summary>
        public abstract string SystemLicense { get; }

        /// <summary>The component's data.</summary>
        public abstract IComponentData UnderlyingDataStore { get; }

        /// <summary>Gets the metadata of the component's table.</summary>
        protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

        /// <summary>Adds the columns of parent classes; no component here inherits a table.</summary>
        protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
        {
            return Result.Success;
        }

        /// <summary>Flags every column null and clean; the generated overrides set the values first.</summary>
        public virtual void SetDefaultValues()
        {
            UnderlyingDataStore.ResetFlags();
        }

        /// <summary>True for null, DBNull and the NullDefault of the value's type.</summary>
        public static bool IsEmptyValue(object value)
        {
            if (value == null || value is DBNull)
            {
                return true;
            }
            object empty = NullDefault.For(value.GetType());
            return empty != null && empty.Equals(value);
        }

        /// <summary>Whether column is null.</summary>
        protected bool IsNull(string column)
        {
            return UnderlyingDataStore.IsNull(column);
        }

        /// <summary>Whether column changed since the last load or save.</summary>
        protected bool IsDirty(string column)
        {
            return UnderlyingDataStore.IsDirty(column);
        }

        /// <summary>The text of key in Welririx.Core's strings, with args filled in.</summary>
        protected string LoadLocalString(string key, params string[] args)
        {
            string text = s_strings.GetString(key, CultureInfo.CurrentUICulture) ?? key;
            return args == null || args.Length == 0 ? text : string.Format(CultureInfo.CurrentCulture, text, args);
        }

        /// <summary>True when reading or writing a column should first load the row: the key is
        /// set, the row is not loaded, no load of this key was tried, and nothing is being saved.</summary>
        protected bool CanAutoLoad(string name)
        {
            if (m_isLoaded || m_loadTried || ComponentStatus != ComponentProcessStatus.None || UserInfo == null || this is ComponentCollection || KeyColumns.Count == 0)
            {
                return false;
            }
            return KeyColumns.TrueForAll(key => !IsNull(key.Column));
        }

        #region Data values

        /// <summary>The value of any column of the data.</summary>
        public virtual object GetDataValue(string name)
        {
            if (UnderlyingDataStore.ColumnType(name) == null)
            {
                return null;
            }
            if (CanAutoLoad(name))
            {
                LoadByKey();
            }
            return UnderlyingDataStore.GetValue(name);
        }

        /// <summary>Sets any column of the data; an empty value flags it null.</summary>
        public virtual Result SetDataValue(string name, object value)
        {
            IComponentData data = UnderlyingDataStore;
            Type type = data.ColumnType(name);
            if (type == null || (value != null && !type.IsInstanceOfType(value)))
            {
                return new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, type == null ? "column" : type.FullName, Convert.ToString(value)));
            }
            if (CanAutoLoad(name))
            {
                LoadByKey();
            }
            bool empty = IsEmptyValue(value);
            object stored = value ?? NullDefault.For(type);
            if (!Equals(data.GetValue(name), stored))
            {
                data.SetDirty(name);
                data.SetValue(name, stored);
                InternalOnPropertyChanged(name, stored);
            }
            if (empty)
            {
                data.SetNull(name);
            }
            else
            {
                data.SetNotNull(name);
            }
            return Result.Success;
        }

        /// <summary>Sets a .NET property by name.</summary>
        protected Result SetProperty(string propertyName, object value)
        {
            PropertyInfo property = GetType().GetProperty(propertyName);
            if (property == null || !property.CanWrite)
            {
                return new Result(ResultCode.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", propertyName, "property", Convert.ToString(value)));
            }
            property.SetValue(this, value);
            return Result.Success;
        }

        /// <summary>Called when a column changed: keeps the cached children in step with it.</summary>
        protected void InternalOnPropertyChanged(string name, object value)
        {
            if (m_children.Count > 0)
            {
                SyncChildren(KeyColumns.Exists(key => key.Column == name));
            }
        }

        #endregion

        #region Children

        /// <summary>The cached child of that name; a new one comes with code 30 and waits for its key.</summary>
        protected Result GetChild(string moniker, string propertyName, out IComponent child)
        {
            return GetChild(moniker, propertyName, out child, false);
        }

        /// <summary>The cached child of that name; a new one comes with code 30 and waits for its key.</summary>
        protected Result GetChild(string moniker, string propertyName, out IComponent child, bool autoCreate)
        {
            Component found;
            Result result = FindChild(moniker, propertyName, out found);
            child = found;
            return result;
        }

        /// <summary>The cached child of that name; a new one comes with code 30 and waits for its key.</summary>
        protected Result GetChild<T>(string moniker, string propertyName, ref T child)
        {
            return GetChild(moniker, propertyName, ref child, false);
        }

        /// <summary>The cached child of that name; a new one comes with code 30 and waits for its key.</summary>
        protected Result GetChild<T>(string moniker, string propertyName, ref T child, bool autoCreate)
        {
            Component found;
            Result result = FindChild(moniker, propertyName, out found);
            child = (T)(object)found;
            return result;
        }

        /// <summary>Caches child under propertyName; a child that has no parent yet gets this one.</summary>
        protected void SetChild(string moniker, string propertyName, IComponent child)
        {
            Component component = (Component)child;
            if (component.m_parent == null)
            {
                component.m_parent = this;
                component.m_nameInParent = propertyName;
            }
            m_children[propertyName] = component;
        }

        /// <summary>Drops the cached child of that name.</summary>
        protected void RemoveChild(string moniker, string propertyName)
        {
            m_children.Remove(propertyName);
        }

        /// <summary>Tells the parent this child's new key, which the parent writes to its column for the child.</summary>
        protected void NotifyParent()
        {
            Component cached;
            if (m_parent != null && m_nameInParent != null && m_parent.m_children.TryGetValue(m_nameInParent, out cached) && cached == this)
            {
                string column = m_parent.ForeignKeyOf(m_nameInParent);
                if (column != null)
                {
                    m_parent.SetDataValue(column, KeyValue);
                }
            }
        }

        private Result FindChild(string moniker, string name, out Component child)
        {
            if (m_children.TryGetValue(name, out child))
            {
                return Result.Success;
            }
            child = ServerApplication.Create(moniker, this, UserInfo);
            if (child == null)
            {
                return new Result(ResultCode.RECORD_NOT_FOUND, ResultSeverity.Error, "No component " + moniker);
            }
            child.m_nameInParent = name;
            m_children[name] = child;
            return new Result(ResultCode.REQUEST_ACCEPTED, ResultSeverity.Information, "");
        }

        /// <summary>Drops the cached children that no longer match this component: child
        /// collections when the key changed, child components whose key differs from their column.</summary>
        private void SyncChildren(bool keyChanged)
        {
            foreach (KeyValuePair<string, Component> child in new List<KeyValuePair<string, Component>>(m_children))
            {
                string column = ForeignKeyOf(child.Key);
                if (column == null ? keyChanged : !Equals(child.Value.KeyValue, UnderlyingDataStore.GetValue(column)))
                {
                    m_children.Remove(child.Key);
                }
            }
        }

        #endregion

        #region Metadata

        /// <summary>The metadata of the component's table.</summary>
        internal SchemaTable Schema
        {
            get
            {
                SchemaTable table;
                GetTheSchemaTable(out table);
                return table;
            }
        }

        /// <summary>The value of the first key column.</summary>
        private object KeyValue
        {
            get { return UnderlyingDataStore.GetValue(KeyColumns[0].Column); }
        }

        /// <summary>The column whose CommonID is given, or null.</summary>
        internal string ColumnOf(string commonId)
        {
            foreach (SchemaColumn column in Schema.Columns.Values)
            {
                if (column.CommonID == commonId)
                {
                    return column.Name;
                }
            }
            return null;
        }

        /// <summary>The foreign key column that holds the key of the named child, or null.</summary>
        private string ForeignKeyOf(string childName)
        {
            string column = ColumnOf(childName);
            return column != null && !string.IsNullOrEmpty(Schema.Columns[column].FKey) ? column : null;
        }

        #endregion

        #region Loading

        /// <inheritdoc/>
        public Result LoadByKey()
        {
            return LoadBy(KeyColumns);
        }

        /// <inheritdoc/>
        public Result LoadByID()
        {
            return LoadBy(IDColumns);
        }

        /// <inheritdoc/>
        public virtual Result Load(DBOperativeCollection where)
        {
            DBParameterCollection parameters = new DBParameterCollection();
            return LoadFirst(where.ToSql(parameters, Concatinator.And), parameters);
        }

        /// <inheritdoc/>
        public Result CheckInDatabase()
        {
            if (IsLoaded)
            {
                return Result.Success;
            }
            Result result = LoadByKey();
            if (result.IsSuccess && result.IsNoDataFound)
            {
                return new Result(ResultCode.RECORD_NOT_FOUND, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", Schema.CommonID));
            }
            return result;
        }

        /// <inheritdoc/>
        public Result Clear()
        {
            m_children.Clear();
            SetDefaultValues();
            IsLoaded = false;
            IsValid = false;
            return Result.Success;
        }

        private Result LoadBy(List<DBRef> columns)
        {
            DBParameterCollection parameters = new DBParameterCollection();
            return LoadFirst(EqualityCondition(columns.ConvertAll(column => column.Column), parameters), parameters);
        }

        /// <summary>"column = value" for each of columns, joined by AND, the values added to parameters.</summary>
        internal string EqualityCondition(List<string> columns, DBParameterCollection parameters)
        {
            return string.Join(" AND ", columns.ConvertAll(column => column + " = " + parameters.AddValue(UnderlyingDataStore.GetValue(column))));
        }

        /// <summary>Loads the first row that where selects; with none, the data stays as it was.</summary>
        private Result LoadFirst(string where, DBParameterCollection parameters)
        {
            m_loadTried = true;
            DataTable rows;
            Result result = Select(where, parameters, null, out rows);
            if (!result.IsSuccess)
            {
                return result;
            }
            if (rows.Rows.Count == 0)
            {
                return Result.NoDataFound;
            }
            Fill(rows.Rows[0]);
            return result;
        }

        /// <summary>Selects the component's columns from its table.</summary>
        internal Result Select(string where, DBParameterCollection parameters, string orderBy, out DataTable rows)
        {
            SchemaTable table = Schema;
            string sql = "SELECT " + string.Join(", ", table.Columns.Keys) + " FROM " + table.Owner + "." + table.Name;
            if (where.Length > 0)
            {
                sql += " WHERE " + where;
            }
            if (orderBy != null)
            {
                sql += " ORDER BY " + orderBy;
            }
            return DataServices.Query(UserInfo.UsersDefaultProvider, sql, parameters, out rows);
        }

        /// <summary>Takes the values of a row; the component is then loaded and clean.</summary>
        internal void Fill(DataRow row)
        {
            object oldKey = KeyValue;
            IComponentData data = UnderlyingDataStore;
            foreach (string column in Schema.Columns.Keys)
            {
                data.Load(column, row[column]);
            }
            data.ClearDirty();
            IsLoaded = true;
            IsValid = true;
            SyncChildren(!Equals(oldKey, KeyValue));
        }

        #endregion

        #region Saving

        /// <summary>Inserts the component.</summary>
        public virtual Result Add()
        {
            return AddInternal();
        }

        /// <summary>Updates the component's row.</summary>
        public virtual Result Update()
        {
            return UpdateInternal();
        }

        /// <summary>Deletes the component's row.</summary>
        public virtual Result Delete()
        {
            return DeleteInternal();
        }

        /// <summary>Checks the required columns; the generated overrides add their own checks.</summary>
        protected virtual Result CheckAllRequired()
        {
            return Result.Success;
        }

        /// <summary>Checks the child components in the database; the generated overrides do it per child.</summary>
        protected virtual Result CheckChildrenInDatabase()
        {
            return Result.Success;
        }

        /// <summary>Inserts this component as a new row: takes a new key from the key's sequence
        /// (every call), stamps ADDBY and ADDDTTM, runs both checks, then inserts every column that
        /// is set, so the database defaults fill the others.</summary>
        protected Result AddInternal()
        {
            SchemaTable table = Schema;
            string key = KeyColumns[0].Column;
            ComponentStatus = ComponentProcessStatus.Inserting;
            try
            {
                DBParameterCollection sequence = new DBParameterCollection();
                DataTable rows;
                Result result = DataServices.Query(UserInfo.UsersDefaultProvider, "SELECT nextval(CAST(" + sequence.AddValue(table.Owner + "." + table.Columns[key].RefTable) + " AS regclass))", sequence, out rows);
                if (!result.IsSuccess)
                {
                    return result;
                }
                SetDataValue(key, Convert.ToInt32(rows.Rows[0][0]));
                Stamp(table, "ADDBY", "ADDDTTM");
                result = CheckAllRequired() + CheckChildrenInDatabase();
                if (!result.IsSuccess)
                {
                    return result;
                }
                DBParameterCollection parameters = new DBParameterCollection();
                List<string> columns = new List<string>(table.Columns.Keys).FindAll(column => !IsNull(column));
                List<string> values = columns.ConvertAll(column => parameters.AddValue(UnderlyingDataStore.GetValue(column)));
                result = DataServices.Execute(UserInfo.UsersDefaultProvider, "INSERT INTO " + table.Owner + "." + table.Name + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")", parameters);
                Saved(result);
                return result;
            }
            finally
            {
                ComponentStatus = ComponentProcessStatus.None;
            }
        }

        /// <summary>Stamps MODBY and MODDTTM, runs both checks, then writes the changed columns.</summary>
        protected Result UpdateInternal()
        {
            SchemaTable table = Schema;
            Stamp(table, "MODBY", "MODDTTM");
            Result result = CheckAllRequired() + CheckChildrenInDatabase();
            if (!result.IsSuccess)
            {
                return result;
            }
            DBParameterCollection parameters = new DBParameterCollection();
            List<string> columns = new List<string>(table.Columns.Keys).FindAll(column => IsDirty(column) && !KeyColumns.Exists(key => key.Column == column));
            List<string> assignments = columns.ConvertAll(column => column + " = " + parameters.AddValue(IsNull(column) ? null : UnderlyingDataStore.GetValue(column)));
            result = DataServices.Execute(UserInfo.UsersDefaultProvider, "UPDATE " + table.Owner + "." + table.Name + " SET " + string.Join(", ", assignments) + " WHERE " + KeyCondition(parameters), parameters);
            Saved(result);
            return result;
        }

        /// <summary>Deletes this component's row, and only that row.</summary>
        protected Result DeleteInternal()
        {
            SchemaTable table = Schema;
            ComponentStatus = ComponentProcessStatus.Deleting;
            try
            {
                DBParameterCollection parameters = new DBParameterCollection();
                return DataServices.Execute(UserInfo.UsersDefaultProvider, "DELETE FROM " + table.Owner + "." + table.Name + " WHERE " + KeyCondition(parameters), parameters);
            }
            finally
            {
                ComponentStatus = ComponentProcessStatus.None;
            }
        }

        private string KeyCondition(DBParameterCollection parameters)
        {
            return EqualityCondition(KeyColumns.ConvertAll(key => key.Column), parameters);
        }

        private void Stamp(SchemaTable table, string byColumn, string timeColumn)
        {
            if (table.Columns.ContainsKey(byColumn))
            {
                SetDataValue(byColumn, UserInfo.UserName);
                SetDataValue(timeColumn, DateTime.Now);
            }
        }

        private void Saved(Result result)
        {
            if (result.IsSuccess)
            {
                UnderlyingDataStore.ClearDirty();
                IsLoaded = true;
                IsValid = true;
            }
        }

        #endregion

        #region Transactions

        /// <summary>Opens the user's transaction, or nests name inside it.</summary>
        protected Result BeginTransaction(string transactionName)
        {
            return UserInfo.UsersDefaultProvider.Begin(transactionName);
        }

        /// <summary>Closes name; the outermost commit commits, unless anything was rolled back.</summary>
        protected Result CommitTransaction(string transactionName)
        {
            return UserInfo.UsersDefaultProvider.Commit(transactionName);
        }

        /// <summary>Rolls the user's whole transaction back and closes name.</summary>
        protected Result RollBackTransaction(string transactionName)
        {
            return UserInfo.UsersDefaultProvider.RollBack(transactionName);
        }

        #endregion

        /// <summary>Binds a new component to its application, user and parent.</summary>
        internal void Attach(ServerApplication application, UserInfo user, Component parent)
        {
            ServerApplication = application;
            UserInfo = user;
            m_parent = parent;
        }
    }
}
