// Stand-in for parameters and transactions of the Revit API (Autodesk.Revit.DB); see DB.cs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum StorageType { None, Integer, Double, String, ElementId }

    public class Definition
    {
        public Definition(string name) => Name = name;
        public string Name { get; }
    }

    public class ParameterSet : IEnumerable<Parameter>
    {
        private readonly IEnumerable<Parameter> _parameters;
        internal ParameterSet(IEnumerable<Parameter> parameters) => _parameters = parameters;
        public IEnumerator<Parameter> GetEnumerator() => _parameters.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Parameter
    {
        private object _value;

        internal Parameter(Element element, Definition definition, StorageType storageType, object value, bool isReadOnly)
        {
            Element = element;
            Definition = definition;
            StorageType = storageType;
            _value = value;
            IsReadOnly = isReadOnly;
        }

        internal Element Element { get; }
        public Definition Definition { get; }
        public StorageType StorageType { get; }
        public bool IsReadOnly { get; }

        public string AsString() => StorageType == StorageType.String ? (string)_value : null;
        public int AsInteger() => StorageType == StorageType.Integer ? (int)_value : 0;
        public double AsDouble() => StorageType == StorageType.Double ? (double)_value : 0;
        public ElementId AsElementId() => StorageType == StorageType.ElementId ? (ElementId)_value : ElementId.InvalidElementId;

        public bool Set(string value) => SetValue(StorageType.String, value);
        public bool Set(int value) => SetValue(StorageType.Integer, value);
        public bool Set(double value) => SetValue(StorageType.Double, value);
        public bool Set(ElementId value) => SetValue(StorageType.ElementId, value);

        private bool SetValue(StorageType storageType, object value)
        {
            var transaction = Element.Document?.ActiveTransaction;
            if (transaction is null)
                throw new InvalidOperationException("Attempt to modify the model outside of transaction.");
            if (IsReadOnly || storageType != StorageType)
                return false;
            var old = _value;
            transaction.Undo.Push(() => _value = old);
            _value = value;
            return true;
        }
    }

    public enum TransactionStatus { Uninitialized, Started, RolledBack, Committed }

    public class Transaction : IDisposable
    {
        private readonly Document _document;
        private readonly string _name;
        internal readonly Stack<Action> Undo = new Stack<Action>();

        public Transaction(Document document, string name)
        {
            _document = document;
            _name = name;
        }

        private TransactionStatus Status { get; set; } = TransactionStatus.Uninitialized;

        public TransactionStatus Start()
        {
            if (_document.ActiveTransaction != null)
                throw new InvalidOperationException("Another transaction is already started.");
            _document.ActiveTransaction = this;
            return Status = TransactionStatus.Started;
        }

        /// <summary>
        /// Commit here always records the name and returns Committed, with no failure processing;
        /// in Revit, failures raised while committing can end the transaction rolled back and
        /// return another status.
        /// </summary>
        public TransactionStatus Commit()
        {
            End();
            _document.CommittedTransactionNames.Add(_name);
            return Status = TransactionStatus.Committed;
        }

        public TransactionStatus RollBack()
        {
            End();
            while (Undo.Count > 0)
                Undo.Pop()();
            return Status = TransactionStatus.RolledBack;
        }

        private void End()
        {
            if (Status != TransactionStatus.Started)
                throw new InvalidOperationException("The transaction has not been started.");
            _document.ActiveTransaction = null;
        }

        public void Dispose()
        {
            if (Status == TransactionStatus.Started)
                RollBack();
        }
    }
}
