// Stand-in for the Revit API (Autodesk.Revit.DB): the CAD host cannot be had here. A plain in-memory
// model with only the types and members the built code uses, doing what Revit would so that code runs.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ElementId : IEquatable<ElementId>
    {
        public static readonly ElementId InvalidElementId = new ElementId(-1);

        public ElementId(int id) => IntegerValue = id;

        public int IntegerValue { get; }

        public bool Equals(ElementId other) => !(other is null) && other.IntegerValue == IntegerValue;
        public override bool Equals(object obj) => Equals(obj as ElementId);
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
        public static bool operator ==(ElementId a, ElementId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
    }

    public enum BuiltInCategory
    {
        OST_Walls = -2000011,
        OST_StructuralFraming = -2001320,
        OST_StructConnections = -2009030
    }

    public class Category
    {
        public Category(BuiltInCategory builtInCategory, string name)
        {
            Id = new ElementId((int)builtInCategory);
            Name = name;
        }

        public ElementId Id { get; }
        public string Name { get; }
    }

    /// <summary>The document: holds its elements and the names of the transactions committed to it.</summary>
    public class Document
    {
        private readonly Dictionary<ElementId, Element> _elements = new Dictionary<ElementId, Element>();
        private int _nextId = 1000;

        public IList<string> CommittedTransactionNames { get; } = new List<string>();
        internal Transaction ActiveTransaction { get; set; }

        public Element GetElement(ElementId id) => id != null && _elements.TryGetValue(id, out var e) ? e : null;

        /// <summary>Adds an element the way the host creates it, giving it the next free id.</summary>
        public T Add<T>(T element) where T : Element
        {
            element.Id = new ElementId(_nextId++);
            element.Document = this;
            _elements.Add(element.Id, element);
            return element;
        }
    }

    public class Element
    {
        private readonly List<Parameter> _parameters = new List<Parameter>();

        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
        public Document Document { get; internal set; }
        public Category Category { get; set; }
        public ParameterSet Parameters => new ParameterSet(_parameters);

        public Parameter AddParameter(string name, StorageType storageType, object value, bool isReadOnly = false)
        {
            var parameter = new Parameter(this, new Definition(name), storageType, value, isReadOnly);
            _parameters.Add(parameter);
            return parameter;
        }
    }

    public class ElementType : Element { }
    public class FamilySymbol : ElementType { }
    public class Dimension : Element { }
    public class IndependentTag : Element { }

    public class ElementSet { }

    public class XYZ { }
    public class Plane { }
    public class Curve { }
}
