using System.Collections;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    /// <summary>What can be read of any component.</summary>
    public interface IReadOnlyComponent
    {
        /// <summary>True once the component holds its row from the database.</summary>
        bool IsLoaded { get; }
    }

    /// <summary>A component: one row of one table.</summary>
    public interface IComponent : IReadOnlyComponent
    {
        /// <summary>Whether the row is in effect; no table here is effective-dated, so always true.</summary>
        bool IsEffective { get; }

        /// <summary>Succeeds when the component's key row is in the database.</summary>
        Result CheckInDatabase();

        /// <summary>Loads the row of the component's key.</summary>
        Result LoadByKey();

        /// <summary>Loads the row of the component's ID (natural key) columns.</summary>
        Result LoadByID();

        /// <summary>Loads the rows the operatives select: the first for a component, all for a collection.</summary>
        Result Load(DBOperativeCollection where);

        /// <summary>Resets the component to its defaults, dropping its children.</summary>
        Result Clear();

        /// <summary>Inserts the component.</summary>
        Result Add();

        /// <summary>Updates the component's row.</summary>
        Result Update();

        /// <summary>Deletes the component's row.</summary>
        Result Delete();
    }

    /// <summary>A collection of components loaded by its filter properties.</summary>
    public interface IComponentCollection : IComponent, IEnumerable
    {
        /// <summary>Loads every row that matches the filters that were set.</summary>
        Result Load();

        /// <summary>Kept for callers; there is no paging, every row is loaded.</summary>
        void DisableAutoPage();

        /// <summary>Sorts the next load by the column whose CommonID is given, after any earlier sort.</summary>
        void SetOrderBy(string propertyCommonId, OrderByDirection direction);

        /// <summary>The number of loaded items.</summary>
        int Count { get; }

        /// <summary>The item at index, in load order.</summary>
        object this[int index] { get; }
    }

    /// <summary>Marks a component that takes part in transactions.</summary>
    public interface ITransactable
    {
    }
}
