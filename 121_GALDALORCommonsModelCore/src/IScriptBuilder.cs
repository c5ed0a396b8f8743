namespace GALDALOR.Commons.ModelCore
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq.Expressions;

    /// <summary>
    /// Governs the script builder.
    /// </summary>
    public interface IScriptBuilder
    {
        /// <summary>
        /// Changes the persistent collection.
        /// </summary>
        /// <param name="collection">The relational container.</param>
        /// <param name="action">The notify collection change action.</param>
        /// <param name="newItems">The new items.</param>
        /// <param name="oldItems">The old items.</param>
        /// <param name="newStartingIndex">The new starting index.</param>
        /// <param name="oldStartingIndex">The old starting index.</param>
        /// <param name="variables">The variables.</param>
        /// <returns>The command for changing persistent collection.</returns>
        string ChangeCollection(IRelationalContainer collection, NotifyCollectionChangedAction action, IList newItems, IList oldItems, int newStartingIndex, int oldStartingIndex, Dictionary<string, object> variables);

        /// <summary>
        /// Changes the property value of a persistent object.
        /// </summary>
        /// <param name="instance">The scriptable object.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="newValue">The new value.</param>
        /// <param name="variables">The variables.</param>
        /// <returns>The command for changing a persistent object property value.</returns>
        string ChangeProperty(IScriptableObject instance, string propertyName, object newValue, Dictionary<string, object> variables);

        /// <summary>
        /// Invokes the method of a persistent object.
        /// </summary>
        /// <param name="assignTo">The variable name.</param>
        /// <param name="instance">The scriptable object.</param>
        /// <param name="methodName">Name of the method.</param>
        /// <param name="variables">The variables.</param>
        /// <param name="arguments">The <see cref="Object[]"/> arguments.</param>
        /// <returns>The command for invoking a persistent object method.</returns>
        string InvokeMethod(string assignTo, IScriptableObject instance, string methodName, Dictionary<string, object> variables, params object[] arguments);

        /// <summary>
        /// Builds the masking statements for references.
        /// </summary>
        /// <param name="variables">The variables.</param>
        /// <returns>The masking statement for referentials.</returns>
        string BuildReferenceStatements(Dictionary<string, object> variables);

        /// <summary>
        /// Builds the instance creation statement.
        /// </summary>
        /// <param name="instance">The scriptable object.</param>
        /// <param name="parent">The parent scriptable object.</param>
        /// <param name="variables">The variables.</param>
        /// <returns>The instance creation statement.</returns>
        string BuildCreateInstanceStatement(IScriptableObject instance, IScriptableObject parent, Dictionary<string, object> variables);

        /// <summary>
        /// Builds the instance deletion statement.
        /// </summary>
        /// <param name="instance">The scriptable object.</param>
        /// <param name="parent">The parent scriptable object.</param>
        /// <param name="variables">The variables.</param>
        /// <returns>The instance deletion statement.</returns>
        string BuildDeleteInstanceStatement(IScriptableObject instance, IScriptableObject parent, Dictionary<string, object> variables);

        /// <summary>
        /// Builds the instance rename statement.
        /// </summary>
        /// <param name="instance">The scriptable object.</param>
        /// <param name="newName">The new name.</param>
        /// <param name="variables">The variables.</param>
        /// <returns>The instance rename statement.</returns>
        string BuildRenameInstanceStatement(IScriptableObject instance, string newName, Dictionary<string, object> variables);

        /// <summary>
        /// Builds the collection add statement.
        /// </summary>
        /// <param name="variables">The variables.</param>
        /// <param name="collection">The relational container.</param>
        /// <param name="item">The scriptable object.</param>
        /// <returns>The collection add statement.</returns>
        string BuildCollectionAddStatement(Dictionary<string, object> variables, IRelationalContainer collection, IScriptableObject item);

        /// <summary>
        /// Builds the collection replace statement.
        /// </summary>
        /// <param name="variables">The variables.</param>
        /// <param name="collection">The relational container.</param>
        /// <param name="item">The replacement item.</param>
        /// <param name="indices">The item indices.</param>
        /// <returns>The collection replace statement.</returns>
        string BuildCollectionReplaceStatement(Dictionary<string, object> variables, IRelationalContainer collection, object item, params int[] indices);

        /// <summary>
        /// Changes the referential collection.
        /// </summary>
        /// <typeparam name="T">
        /// It is the type parameter of <see cref="ScriptableObject"/>.
        /// </typeparam>
        /// <param name="referentialList">The referential list.</param>
        /// <param name="action">The notify collection change action.</param>
        /// <param name="newItems">The new items.</param>
        /// <param name="oldItems">The old items.</param>
        /// <param name="newStartingIndex">The new starting index.</param>
        /// <param name="oldStartingIndex">The old starting index.</param>
        /// <param name="variables">The variables.</param>
        /// <returns>The command for changing referentials.</returns>
        string ChangeReferentialList<T>(ReferentialList<T> referentialList, NotifyCollectionChangedAction action, IList newItems, IList oldItems, int newStartingIndex, int oldStartingIndex, Dictionary<string, object> variables)
            where T : ScriptableObject;

        /// <summary>
        /// Changes the observeable table row.
        /// </summary>
        /// <typeparam name="T">
        /// It is the type parameter of <see cref="ScriptableObject"/>.
        /// </typeparam>
        /// <param name="observableTable">The observable table.</param>
        /// <param name="action">The notify collection change action.</param>
        /// <param name="rowIndex">Index of the row.</param>
        /// <param name="variables">The variables.</param>
        string ChangeObservableTableRow<T>(ObservableTable<T> observableTable, NotifyCollectionChangedAction action, int rowIndex, Dictionary<string, object> variables)
            where T : new();

        /// <summary>
        /// Changes the observeable table column.
        /// </summary>
        /// <typeparam name="T">
        /// It is the type parameter of <see cref="ScriptableObject"/>.
        /// </typeparam>
        /// <param name="observableTable">The observable table.</param>
        /// <param name="operation">The operation to perform.</param>
        /// <param name="index">The index.</param>
        /// <param name="variables">The variables.</param>
        string ChangeObservableTableColumn<T>(ObservableTable<T> observableTable, Expression<Action<int>> operation, int index, Dictionary<string, object> variables)
            where T : new();

        /// <summary>
        /// Changes the observeable table element.
        /// </summary>
        /// <typeparam name="T">
        /// It is the type parameter of <see cref="ScriptableObject"/>.
        /// </typeparam>
        /// <param name="observableTable">The observable table.</param>
        /// <param name="e">The E<see cref="NotifyTableChangedEventArgs"/> instance containing the event data.</param>
        /// <param name="variables">The variables.</param>
        /// <returns>Observeable table element change.</returns>
        string ChangeObservableTableElement<T>(ObservableTable<T> observableTable, NotifyTableChangedEventArgs e, Dictionary<string, object> variables)
            where T : new();

        /// <summary>
        /// Changes the element of an observeable table.
        /// </summary>
        /// <param name="elementType">Type of observeable table element.</param>
        /// <param name="observableTable">The observable table.</param>
        /// <param name="e">The E<see cref="NotifyTableChangedEventArgs"/> instance containing the event data.</param>
        /// <param name="variables">The variables.</param>
        /// <returns>Observeable table element change.</returns>
        string ChangeObservableTableElement(Type elementType, IList observableTable, NotifyTableChangedEventArgs e, Dictionary<string, object> variables);

        /// <summary>
        /// Builds the <see cref="ReferenceSetter"/> statement.
        /// </summary>
        /// <param name="instance">The scriptable object.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="reference">The referense object.</param>
        /// <param name="variables">The variables.</param>
        /// <returns>The <see cref="ReferenceSetter"/> statement.</returns>
        /// <seealso cref="ReferenceSetter"/>
        string BuildDeferredReferencePropertySetterStatement(IScriptableObject instance, string propertyName, IReference reference, Dictionary<string, object> variables);

        /// <summary>
        /// Builds the add statement for deferred referential lists.
        /// </summary>
        /// <param name="instance">The scriptable object.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="reference">The referense object.</param>
        /// <param name="variables">The variables.</param>
        /// <returns>
        /// The add statement for deferred referential lists.
        /// </returns>
        string BuildDeferredReferentialListPropertyAddStatement(IScriptableObject instance, string propertyName, IReference reference, Dictionary<string, object> variables);

        /// <summary>
        /// Registers the new instance creation expression.
        /// </summary>
        /// <typeparam name="T">The given instance type.</typeparam>
        /// <param name="instanceCreationExpression">The instance creation expression.</param>
        void RegisterType<T>(Expression<Func<T, T>> instanceCreationExpression);

        /// <summary>
        /// Registers the new instance formatter.
        /// </summary>
        /// <param name="type">The given instance type.</param>
        /// <param name="instanceFormatterExpression">
        /// The instance formatter expression.
        /// </param>
        void RegisterFormatter(Type type, Func<object, string> instanceFormatterExpression);
    }
}
