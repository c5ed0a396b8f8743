using System;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// The class represent a value-change on a specific cell in an <see cref="ObservableTable{T}"/>.
    /// </summary>
    /// <typeparam name="T">The underlying type of the <see cref="ObservableTable{T}"/>.</typeparam>
    public class RestoreTableValueAction<T> : UndoRedoActionBase
        where T : new()
    {
        private readonly int row;
        private readonly int column;
        private readonly T previousValue;
        private readonly ObservableTable<T> table;

        public RestoreTableValueAction(int row, int column, T previousValue, ObservableTable<T> table)
            : base(String.Empty, null)
        {
            this.row = row;
            this.column = column;
            this.previousValue = previousValue;
            this.table = table;
        }

        public override UndoRedoActionBase Do(IScriptingService scriptingService)
        {
            // The current value is read before it is overwritten, so the returned action can put
            // it back.
            var value = this.table[this.row][this.column];
            this.table[this.row][this.column] = this.previousValue;
            return new RestoreTableValueAction<T>(this.row, this.column, value, this.table);
        }
    }
}
