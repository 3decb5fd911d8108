using System;
using System.Reflection;

namespace Welririx.Core.Business
{
    /// <summary>A component's data: one field per column, and per column a null and a dirty flag.</summary>
    public interface IComponentData
    {
        /// <summary>Flags column changed.</summary>
        void SetDirty(string column);

        /// <summary>Flags column null.</summary>
        void SetNull(string column);

        /// <summary>Flags column set.</summary>
        void SetNotNull(string column);

        /// <summary>Whether column is null (unset).</summary>
        bool IsNull(string column);

        /// <summary>Whether column was changed since the last save or load.</summary>
        bool IsDirty(string column);

        /// <summary>The type of column's field, or null if there is no such column.</summary>
        Type ColumnType(string column);

        /// <summary>The value of column's field.</summary>
        object GetValue(string column);

        /// <summary>Sets column's field.</summary>
        void SetValue(string column, object value);

        /// <summary>Sets column from a database value; DBNull gives the null default and the null flag.</summary>
        void Load(string column, object value);

        /// <summary>Flags every column null and clean.</summary>
        void ResetFlags();

        /// <summary>Flags every column clean.</summary>
        void ClearDirty();
    }

    /// <summary>Base of the generated data classes, whose public fields are named as the columns.</summary>
    [Serializable]
    public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>
    {
        private readonly bool[] m_null;
        private readonly bool[] m_dirty;

        /// <summary>Data of storageCount columns, all null.</summary>
        protected ComponentData(int storageCount)
        {
            m_null = new bool[storageCount];
            m_dirty = new bool[storageCount];
            ResetFlags();
        }

        /// <summary>The index of the named column, or -1.</summary>
        public abstract int GetColumnIndex(string name);

        /// <summary>Copies the fields of from to to.</summary>
        protected abstract void Copy(T from, T to);

        /// <summary>Flags column changed.</summary>
        public void SetDirty(string column)
        {
            m_dirty[GetColumnIndex(column)] = true;
        }

        /// <summary>Flags column null.</summary>
        public void SetNull(string column)
        {
            m_null[GetColumnIndex(column)] = true;
        }

        /// <summary>Flags column set.</summary>
        public void SetNotNull(string column)
        {
            m_null[GetColumnIndex(column)] = false;
        }

        /// <inheritdoc/>
        public bool IsNull(string column)
        {
            return m_null[GetColumnIndex(column)];
        }

        /// <inheritdoc/>
        public bool IsDirty(string column)
        {
            return m_dirty[GetColumnIndex(column)];
        }

        /// <inheritdoc/>
        public Type ColumnType(string column)
        {
            FieldInfo field = Field(column);
            return GetColumnIndex(column) < 0 || field == null ? null : field.FieldType;
        }

        /// <inheritdoc/>
        public object GetValue(string column)
        {
            return Field(column).GetValue(this);
        }

        /// <inheritdoc/>
        public void SetValue(string column, object value)
        {
            Field(column).SetValue(this, value);
        }

        /// <inheritdoc/>
        public void Load(string column, object value)
        {
            FieldInfo field = Field(column);
            if (value == null || value is DBNull)
            {
                field.SetValue(this, NullDefault.For(field.FieldType));
                SetNull(column);
            }
            else
            {
                field.SetValue(this, Convert.ChangeType(value, field.FieldType));
                SetNotNull(column);
            }
        }

        /// <inheritdoc/>
        public void ResetFlags()
        {
            for (int i = 0; i < m_null.Length; i++)
            {
                m_null[i] = true;
                m_dirty[i] = false;
            }
        }

        /// <inheritdoc/>
        public void ClearDirty()
        {
            Array.Clear(m_dirty, 0, m_dirty.Length);
        }

        private FieldInfo Field(string column)
        {
            return GetType().GetField(column.ToUpperInvariant(), BindingFlags.Public | BindingFlags.Instance);
        }
    }
}
