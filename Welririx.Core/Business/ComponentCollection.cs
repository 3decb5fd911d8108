/*
 * Base for collections that load their child components by running one select built from the
 * filter values set on the collection, then turning each returned row into a component created
 * under the child moniker. Count, the indexer and enumeration all call EnsureLoaded first, so a
 * collection whose filters were set but which was never loaded fetches itself on first read. Load
 * builds equality conditions from the filters, and Load(where) takes explicit conditions; both go
 * through LoadItems, which adds the null-record exclusion and the ordering. SetOrderBy calls must
 * come before the load to take effect.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    /// <summary>Base of the collections: the data holds the filters, and Load fetches every row
    /// whose columns equal the filters that were set, leaving out the null record. A collection
    /// loads itself on first use.</summary>
    [System.Serializable]
    public abstract class ComponentCollection : Component, IComponentCollection
    {
        /// <summary>
        /// The loaded children, replaced on every load; it is cleared before the success check, so
        /// a failed select leaves it empty.
        /// </summary>
        private readonly List<Component> m_items = new List<Component>();
        /// <summary>
        /// Order-by terms in the order SetOrderBy was called; when empty, LoadItems orders by the
        /// primary key so repeated loads list rows the same way.
        /// </summary>
        private readonly List<string> m_orderBy = new List<string>();

        /// <summary>A new collection.</summary>
        protected ComponentCollection()
        {
        }

        /// <summary>A deserialized collection.</summary>
        protected ComponentCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>The moniker of the items.</summary>
        protected abstract string ChildMoniker { get; }

        /// <inheritdoc/>
        public int Count
        {
            get
            {
                // Loads on first read, so Count on an unloaded collection runs the select.
                EnsureLoaded();
                return m_items.Count;
            }
        }

        /// <inheritdoc/>
        public object this[int index]
        {
            get
            {
                EnsureLoaded();
                return m_items[index];
            }
        }

        /// <inheritdoc/>
        public Result Load()
        {
            DBParameterCollection parameters = new DBParameterCollection();
            // Every schema column that holds a value becomes a filter, so unset properties place
            // no condition; with none set, the condition is empty and every row but the null
            // record is fetched.
            List<string> filters = new List<string>(Schema.Columns.Keys).FindAll(column => !IsNull(column));
            return LoadItems(EqualityCondition(filters, parameters), parameters);
        }

        /// <inheritdoc/>
        public override Result Load(DBOperativeCollection where)
        {
            DBParameterCollection parameters = new DBParameterCollection();
            // The caller's conditions are joined with AND; the null-record exclusion is added
            // later in LoadItems.
            return LoadItems(where.ToSql(parameters, Concatinator.And), parameters);
        }

        /// <inheritdoc/>
        public void DisableAutoPage()
        {
        }

        /// <inheritdoc/>
        public void SetOrderBy(string propertyCommonId, OrderByDirection direction)
        {
            // Each call appends another term, so two calls give, for instance, "a, b DESC";
            // nothing removes a term once added.
            m_orderBy.Add(ColumnOf(propertyCommonId) + (direction == OrderByDirection.Descending ? " DESC" : ""));
        }

        /// <summary>Enumerates a copy of the items, so deleting them on the way is safe.</summary>
        public IEnumerator GetEnumerator()
        {
            EnsureLoaded();
            // The array is taken once, so items deleted during the loop still appear to the rest
            // of that loop.
            return m_items.ToArray().GetEnumerator();
        }

        private void EnsureLoaded()
        {
            // IsLoaded turns true only after a successful select, so a failed load is retried on
            // the next read, and the retry uses the filter Load() rather than any where the caller
            // passed before.
            if (!IsLoaded)
            {
                Load();
            }
        }

        private Result LoadItems(string where, DBParameterCollection parameters)
        {
            SchemaTable table = Schema;
            // Only the first primary-key column is used, both for the null-record exclusion and as
            // the default order.
            string key = table.PrimaryKeyColl[0];
            // The incoming condition is wrapped in parentheses so an OR inside it cannot escape
            // the exclusion: "a = @p OR b = @q" becomes "(a = @p OR b = @q) AND key <> 1".
            if (table.HasNullRec)
            {
                where = (where.Length > 0 ? "(" + where + ") AND " : "") + key + " <> 1";
            }
            DataTable rows;
            Result result = Select(where, parameters, m_orderBy.Count > 0 ? string.Join(", ", m_orderBy) : key, out rows);
            m_items.Clear();
            if (!result.IsSuccess)
            {
                return result;
            }
            foreach (DataRow row in rows.Rows)
            {
                // Each child is created with this collection as its parent and the collection's
                // user, then filled from its row.
                Component item = ServerApplication.Create(ChildMoniker, this, UserInfo);
                item.Fill(row);
                m_items.Add(item);
            }
            // An empty result still counts as loaded, so an empty collection is not fetched again
            // on each read.
            IsLoaded = true;
            // A successful select with no rows is reported as NoDataFound rather than the select's
            // own result.
            return m_items.Count == 0 ? Result.NoDataFound : result;
        }
    }
}
