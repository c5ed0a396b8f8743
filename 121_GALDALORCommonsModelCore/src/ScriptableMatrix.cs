using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using OBBEBEX.Sigma.ModelCore;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// A matrix with a fixed number of rows and columns. It can be indexed using integers.
    /// </summary>
    /// <typeparam name="T">The type of the matrix element.</typeparam>
    public abstract class ScriptableMatrix<T> : IEnumerable<T>, IEnumerable, IMatrix, IScriptableList, IRelationalContainer, IXmlSerializable, IUndoableList, IList, ICollection, INotifyCollectionChanged
    {
        /// <summary>
        /// Elements are stored row-major in one flat list, so element (i, j) sits at index i *
        /// columns + j. For a 3x4 matrix, (2, 1) is at 2 * 4 + 1 = 9.
        /// </summary>
        private readonly List<T> list;
        private readonly int rows;
        private readonly int columns;
        private IRelationalObject parent;
        private string propertyName;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScriptableMatrix{T}" /> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="m">The number of rows.</param>
        /// <param name="n">The number of columns.</param>
        protected ScriptableMatrix(IRelationalObject parent, string propertyName, int m, int n)
        {
            // The capacity is only reserved here. The list stays empty until Initialize fills it,
            // so indexing before that call throws.
            this.list = new List<T>(m * n);
            this.parent = parent;
            this.propertyName = propertyName;

            this.rows = m;
            this.columns = n;
        }

        /// <summary>
        /// Attaches the matrix to a new parent and property.
        /// </summary>
        /// <param name="newParent">The new parent.</param>
        /// <param name="newPropertyName">New name of the property.</param>
        public void Attach(IRelationalObject newParent, string newPropertyName)
        {
            // Only the parent and property name change. Later edits report to, validate against
            // and script through the new parent.
            this.parent = newParent;
            this.propertyName = newPropertyName;
        }

        /// <summary>
        /// Performs instantiation and initialize of the matrix. Default value must be provided.
        /// </summary>
        /// <param name="defaultValues">The default values.</param>
        protected void Initialize(T[,] defaultValues)
        {
            // Fills the list in row-major order to match the flat index used by the indexers.
            // defaultValues must be at least rows x columns, or indexing it throws.
            for (var i = 0; i < this.rows; i++)
            {
                for (var j = 0; j < this.columns; j++)
                {
                    this.list.Add(defaultValues[i, j]);
                }
            }
        }

        #region IMatrix Members

        /// <summary>
        /// Gets the number of elements contained in the matrix.
        /// </summary>
        public int Count
        {
            get { return this.list.Count; }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the <see cref="ICollection" />.
        /// </summary>
        /// <value>An object that can be used to synchronize access to the <see cref="ICollection" />.</value>
        public object SyncRoot
        {
            // Returns the inner list so that callers locking on SyncRoot share one lock object per
            // matrix.
            get { return this.list; }
        }

        /// <summary>
        /// Gets a value indicating whether access to the <see cref="ICollection" /> is synchronized (thread safe).
        /// </summary>
        /// <value><see langword="true" /> if access to the <see cref="ICollection" /> is synchronized (thread safe); otherwise, <see langword="false" />.</value>
        public bool IsSynchronized
        {
            get { return false; }
        }

        /// <summary>
        /// No of rows in the matrix.
        /// </summary>
        /// <value>The no of rows.</value>
        public int Rows
        {
            get
            {
                return this.rows;
            }
        }

        /// <summary>
        /// No of columns in the matrix.
        /// </summary>
        /// <value>The no of columns.</value>
        public int Columns
        {
            get
            {
                return this.columns;
            }
        }

        /// <summary>
        /// Gets or sets the value at the specified position.
        /// </summary>
        /// <value>The value at the specified position.</value>
        /// <param name="index">The index.</param>
        public object this[int index]
        {
            get
            {
                return this.list[index];
            }
            set
            {
                // A matrix cell always holds a value. Null is rejected before the old value is
                // read or any event is raised.
                if (value == null)
                {
                    throw new InvalidOperationException("Matrix elements cannot be set to null.");
                }

                var oldItem = this.list[index];
                // Setting the same value is a no-op: no event, no undo step, no modified flag.
                if (Equals(oldItem, value))
                {
                    return;
                }

                // The cast throws InvalidCastException when the value is not a T. The list is left
                // unchanged in that case.
                this.list[index] = (T)value;

                // The handler is copied to a local so that an unsubscribe between the check and
                // the call cannot leave a null delegate.
                var handler = this.CollectionChanged;
                if (handler != null)
                {
                    var action = NotifyCollectionChangedAction.Replace;
                    var newItems = new[] { value };
                    var oldItems = new[] { oldItem };
                    var newStartingIndex = index;

                    handler(this, new NotifyCollectionChangedEventArgs(action, newItems, oldItems, newStartingIndex));
                }

                var undoRedoService = (this.parent as IUndoableObject)?.GetUndoRedoService();
                // While an undo or redo runs, the change is replayed from a recorded action.
                // Recording it again here would push a duplicate step onto the stacks.
                if (undoRedoService != null && !undoRedoService.IsInUndoScope && !undoRedoService.IsInRedoScope)
                {
                    var scriptable = this.parent as IScriptableObject;
                    var scriptingService = scriptable?.GetScriptingService();
                    var scriptBuilder = scriptable?.GetScriptBuilder();
                    var journal = scriptable?.GetJournalService();

                    var command = string.Empty;
                    Dictionary<string, object> variables = null;
                    IScriptableList sl = this;
                    // A script command is built only when every scripting service is present, the
                    // property is scriptable and the journal is not suspended. Otherwise the undo
                    // step is recorded with an empty command and null variables.
                    if (scriptingService != null
                        && scriptBuilder != null
                        && scriptable.IsPropertyScriptable(sl.GetPropertyName())
                        && journal != null
                        && !journal.IsSuspended)
                    {
                        var referencedObjects = ScriptingUtilities.GetReferenceNames(scriptable);
                        // Names already known in the script context are removed first, so only the
                        // remaining references get their own statements ahead of the change
                        // command.
                        var referenceVariables = scriptingService.RemoveReferencesInContext(referencedObjects);
                        var buildVariables = scriptBuilder.BuildReferenceStatements(referenceVariables);
                        var listChangeCommand = sl.BuildCollectionChangeScript(scriptBuilder, NotifyCollectionChangedAction.Replace, new[] { value }, new T[] { oldItem }, index, index, referencedObjects);
                        command = buildVariables + listChangeCommand;
                        variables = scriptingService.BindVariables(referenceVariables);
                    }

                    // The new and old values are both recorded at the same flat index. Undo
                    // therefore writes the old value back into the same cell.
                    var ccuraction = new CollectionChangeUndoRedoAction(this, NotifyCollectionChangedAction.Replace, new[] { value }, new T[] { oldItem }, index, index, command, variables);
                    undoRedoService.AddUndoRedoAction(ccuraction);
                }

                // These run after the undo step is recorded, so observers of the parent see the
                // change only once it can be undone.
                this.parent?.SetRootModified();
                (this.parent as ValidatableObject)?.ValidateProperty(this.propertyName);
                (this.parent as Observable)?.RaisePropertyChanged(new PropertyChangedEventArgsEx(this.propertyName, this, this, PropertyChangedFlags.AffectsResults));
            }
        }

        /// <summary>
        /// Gets or sets the value at the specified position.
        /// </summary>
        /// <value>The value at the specified position.</value>
        /// <param name="i">The row position.</param>
        /// <param name="j">The column position.</param>
        object IMatrix.this[int i, int j]
        {
            get
            {
                return this[i, j];
            }
            set
            {
                // The non-generic two-index setter casts to T and goes through the typed setter
                // below, so the same null and type checks apply.
                this[i, j] = (T)value;
            }
        }

        /// <summary>
        /// Gets or sets the value at the specified position.
        /// </summary>
        /// <value>The value at the specified position.</value>
        /// <param name="i">The row position.</param>
        /// <param name="j">The column position.</param>
        public T this[int i, int j]
        {
            get
            {
                // Row-major lookup. No bounds check is made on i or j alone: a column past the end
                // can wrap into the next row, e.g. (0, 4) in a 3x4 matrix reads (1, 0).
                return this.list[(i * this.columns) + j];
            }
            set
            {
                if (value == null)
                {
                    throw new InvalidOperationException("Cannot reset element.");
                }

                // The new value must have exactly the same runtime type as the current one. A
                // derived or sibling type is rejected even when it is assignable to T.
                if (this.list[(i * this.columns) + j].GetType() != value.GetType())
                {
                    throw new InvalidOperationException("Cannot change type of element.");
                }

                // Goes through the flat indexer, so events, undo recording and validation happen
                // in one place.
                this[(i * this.columns) + j] = value;
            }
        }
        #endregion IMatrix Members

        /// <summary>
        /// Occurs when an item is added or removed.
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Returns a <see cref="string" /> that represents this instance.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="formatProvider">The provider.</param>
        /// <returns>
        ///     A <see cref="string" /> that represents this instance.
        /// </returns>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            // The separator is chosen so it cannot clash with the culture's decimal separator.
            // Rows are always joined with ';'.
            char separator = GetNumericListSeparator(formatProvider);
            var s = new StringBuilder();
            for (var i = 0; i < this.Rows; i++)
            {
                for (var j = 0; j < this.Columns; j++)
                {
                    // Every element must implement IFormattable, or this cast throws.
                    var a = (IFormattable)this[i, j];
                    s.Append(a.ToString(format, formatProvider));
                    // Separators go only between items, so a 2x2 matrix writes "a,b;c,d" with no
                    // trailing separator.
                    if (j < this.Columns - 1)
                    {
                        s.Append(separator);
                    }
                }

                if (i < this.Rows - 1)
                {
                    s.Append(";");
                }
            }

            return s.ToString().Trim();
        }

        /// <summary>
        /// Builds the collection change script.
        /// </summary>
        /// <param name="scriptBuilder">The script builder.</param>
        /// <param name="action">The action.</param>
        /// <param name="oldItems">The old items.</param>
        /// <param name="newItems">The new items.</param>
        /// <param name="oldStartingIndex">The old starting index.</param>
        /// <param name="newStartingIndex">The new starting index.</param>
        /// <param name="variables">The reference names.</param>
        /// <returns>The built script.</returns>
        string IScriptableList.BuildCollectionChangeScript(IScriptBuilder scriptBuilder, NotifyCollectionChangedAction action, IList newItems, IList oldItems, int newStartingIndex, int oldStartingIndex, Dictionary<string, object> variables)
        {
            var parent = ((IRelationalContainer)this).GetParent() as IScriptableObject;

            // The flat index is mapped back to a row and column for the script. With 4 columns,
            // index 9 gives [2,1].
            int notFlatIndex = newStartingIndex;

            int index1 = notFlatIndex / this.columns;
            int index2 = notFlatIndex % this.columns;

            // The invariant culture keeps the indices as plain digits whatever the current
            // culture.
            string variableName = string.Format(CultureInfo.InvariantCulture, "{0}[{1},{2}]", this.propertyName, index1, index2);

            // Only the first new item is scripted, because matrix changes are single-cell
            // replacements.
            return scriptBuilder.ChangeProperty(parent, variableName, newItems[0], variables);
        }

        /// <summary>
        /// This method is reserved and should not be used. This object must implement the <see cref="IXmlSerializable"/> interface.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Xml.Schema.XmlSchema"/> that describes the XML representation of the object 
        /// that is produced by the <see cref="M:System.Xml.Serialization.IXmlSerializable.WriteXml(System.Xml.XmlWriter)"/> method 
        /// and consumed by the <see cref="M:System.Xml.Serialization.IXmlSerializable.ReadXml(System.Xml.XmlReader)"/> method.
        /// </returns>
        XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Generates an object from its XML representation.
        /// </summary>
        /// <param name="reader">The <see cref="T:System.Xml.XmlReader"/> stream from which the object is deserialized.</param>
        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            // Reading and writing both use the invariant culture, so a saved matrix loads the same
            // on any machine.
            var data = reader.ReadElementContentAsString();
            this.SetValue(data, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts an object into its XML representation.
        /// </summary>
        /// <param name="writer">The <see cref="T:System.Xml.XmlWriter"/> stream to which the object is serialized.</param>
        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            // "R" asks for round-trip formatting, so numeric elements are written without
            // precision loss.
            writer.WriteString(this.ToString("R", CultureInfo.InvariantCulture));
        }

        internal static char GetNumericListSeparator(IFormatProvider provider)
        {
            char a = ',';
            NumberFormatInfo b = NumberFormatInfo.GetInstance(provider);
            // When the culture uses ',' as its decimal mark, ';' is used for columns instead. Row
            // and column separators are then both ';', so the layout written by ToString cannot be
            // split back apart by SetValue.
            if (b.NumberDecimalSeparator.Length > 0 && a == b.NumberDecimalSeparator[0])
            {
                a = ';';
            }

            return a;
        }

        IRelationalObject IRelationalContainer.GetParent()
        {
            return this.parent;
        }

        string IRelationalContainer.GetPropertyName()
        {
            return this.propertyName;
        }

        #region IList Members

        /// <summary>
        /// Not supported by matrices. Elements cannot be added.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <exception cref="System.InvalidOperationException">Invariably thrown. Items cannot be added.</exception>
        int IList.Add(object value)
        {
            throw new InvalidOperationException("Items cannot be added to the matrix.");
        }

        /// <summary>
        /// Determines whether the matrix contains a specific value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns><c>true</c> if the value is found in the matrix; otherwise, <c>false</c>.</returns>
        bool IList.Contains(object value)
        {
            // A value of another type is never contained. Checking the type first avoids a cast
            // exception.
            return value is T item && this.list.Contains(item);
        }

        /// <summary>
        /// Not supported by matrices.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">Invariably thrown. The matrix cannot be cleared.</exception>
        public void Clear()
        {
            throw new InvalidOperationException("The matrix cannot be cleared.");
        }

        /// <summary>
        /// Determines the index of a specific value in the matrix.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The index of <paramref name="value"/> if found in the matrix; otherwise, -1.</returns>
        int IList.IndexOf(object value)
        {
            // Unlike Contains, this cast throws for a value that is not a T.
            return this.list.IndexOf((T)value);
        }

        /// <summary>
        /// Not supported. Items cannot be inserted in the matrix.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="value">The value.</param>
        /// <exception cref="System.InvalidOperationException">Invariably thrown. Items cannot be inserted.</exception>
        void IList.Insert(int index, object value)
        {
            throw new InvalidOperationException("Items cannot be inserted in the matrix.");
        }

        /// <summary>
        /// Not supported. Items cannot be removed from the matrix.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <exception cref="System.InvalidOperationException">Invariably thrown. Items cannot be removed.</exception>
        void IList.Remove(object value)
        {
            throw new InvalidOperationException("Items cannot be removed from the matrix.");
        }

        /// <summary>
        /// Not supported. Items cannot be removed from the matrix.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <exception cref="System.InvalidOperationException">Invariably thrown. Items cannot be removed.</exception>
        void IList.RemoveAt(int index)
        {
            throw new InvalidOperationException("Items cannot be removed from the matrix.");
        }

        /// <summary>
        /// Gets a value indicating whether a element is read only, always returns false.
        /// </summary>
        public bool IsReadOnly
        {
            // Cells can be set even though the size cannot change, so IsFixedSize is true while
            // IsReadOnly is false.
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether matrices are fixed size. Matrices and arrays (1-dimensional or multi) are fixed sizes. Always returns true.
        /// </summary>
        /// <value>
        /// Always returns true.
        /// </value>
        public bool IsFixedSize
        {
            get
            {
                return true;
            }
        }

        #endregion IList Members

        #region IEnumerable<T> Members

        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            return this.list.GetEnumerator();
        }

        #endregion IEnumerable<T> Members

        #region IEnumerable Members

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator"/> that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator GetEnumerator()
        {
            return this.list.GetEnumerator();
        }

        #endregion IEnumerable Members

        #region ICollection Members

        void ICollection.CopyTo(Array array, int index)
        {
            for (var i = 0; i < this.list.Count; i++)
            {
                // Copies element by element through SetValue so that any array type compatible
                // with T works. The target must have room for Count elements from index onward.
                array.SetValue(this.list[i], index + i);
            }
        }

        #endregion ICollection Members

        #region IUndoableList Members

        /// <summary>
        /// Inserts an item in the matrix. Not supported.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void IUndoableList.InsertItem(int index, object item)
        {
            throw new InvalidOperationException("Items cannot be inserted in the matrix.");
        }

        /// <summary>
        /// Removes an item in the matrix. Not supported.
        /// </summary>
        /// <param name="index">The index.</param>
        void IUndoableList.RemoveItem(int index)
        {
            throw new InvalidOperationException("Items cannot be removed from the matrix.");
        }

        /// <summary>
        /// Sets an item in the matrix.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void IUndoableList.SetItem(int index, object item)
        {
            // Undo and redo write the cell through the public indexer. The undo-scope check there
            // stops a second undo step being recorded.
            this[index] = item;
        }

        /// <summary>
        /// Moves an item in the matrix. Not supported.
        /// </summary>
        /// <param name="oldIndex">Index of the old.</param>
        /// <param name="newIndex">Index of the new.</param>
        void IUndoableList.MoveItem(int oldIndex, int newIndex)
        {
            throw new InvalidOperationException("Items cannot be moved.");
        }

        /// <summary>
        /// Clear the items. Not supported.
        /// </summary>
        void IUndoableList.ClearItems()
        {
            throw new InvalidOperationException("The matrix cannot be cleared.");
        }

        #endregion IUndoableList Members

        /// <summary>
        /// Parses the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="i">The i.</param>
        /// <param name="j">The j.</param>
        /// <param name="formatProvider">The format provider.</param>
        /// <returns>The parsed element.</returns>
        protected abstract T Parse(string value, int i, int j, IFormatProvider formatProvider);

        private void SetValue(string content, IFormatProvider formatProvider)
        {
            char separator = GetNumericListSeparator(formatProvider);
            // Each cell goes through the typed setter, so a parsed value of a different runtime
            // type than the current cell throws. More rows or columns than the matrix has also
            // throws.
            var lines = content.Split(';');
            for (var i = 0; i < lines.Length; i++)
            {
                var columns = lines[i].Split(separator);
                for (var j = 0; j < columns.Length; j++)
                {
                    // Parse receives the cell position so a derived matrix can parse each cell
                    // differently.
                    this[i, j] = this.Parse(columns[j], i, j, formatProvider);
                }
            }
        }
    }
}
