// Stand-in for the host's API (Autodesk.Revit.DB): geometry, elements, documents and collectors.
// Revit itself does not run here; this plain model holds what the add-ins read and write.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class XYZ
    {
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ Zero => new XYZ(0, 0, 0);
        public static XYZ BasisX => new XYZ(1, 0, 0);
        public static XYZ BasisY => new XYZ(0, 1, 0);
        public static XYZ BasisZ => new XYZ(0, 0, 1);

        public XYZ Add(XYZ o) => new XYZ(X + o.X, Y + o.Y, Z + o.Z);
        public XYZ Subtract(XYZ o) => new XYZ(X - o.X, Y - o.Y, Z - o.Z);
        public XYZ Multiply(double f) => new XYZ(X * f, Y * f, Z * f);
        public XYZ Divide(double f) => new XYZ(X / f, Y / f, Z / f);
        public XYZ Negate() => new XYZ(-X, -Y, -Z);
        public double DotProduct(XYZ o) => X * o.X + Y * o.Y + Z * o.Z;
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public XYZ Normalize() { double l = GetLength(); return l == 0 ? Zero : Divide(l); }
        public double DistanceTo(XYZ o) => Subtract(o).GetLength();
        public bool IsAlmostEqualTo(XYZ o) => DistanceTo(o) <= 1e-9;

        public static XYZ operator +(XYZ a, XYZ b) => a.Add(b);
        public static XYZ operator -(XYZ a, XYZ b) => a.Subtract(b);
        public static XYZ operator *(XYZ a, double f) => a.Multiply(f);
        public static XYZ operator /(XYZ a, double f) => a.Divide(f);

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }

    public abstract partial class Curve
    {
        public abstract XYZ GetEndPoint(int index);
        public abstract Curve Clone();

        /// <summary>Shortest distance from the point to the bound curve (its chord between the ends).</summary>
        public double Distance(XYZ point)
        {
            XYZ a = GetEndPoint(0);
            XYZ ab = GetEndPoint(1) - a;
            double t = Math.Max(0, Math.Min(1, (point - a).DotProduct(ab) / ab.DotProduct(ab)));
            return (a + ab * t).DistanceTo(point);
        }
    }

    public partial class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;

        private Line(XYZ start, XYZ end) { _start = start; _end = end; }

        public static Line CreateBound(XYZ start, XYZ end)
        {
            // This stub refuses only ends within 1e-9 of each other; Revit refuses any line
            // shorter than the application's short-curve tolerance, so a line slightly longer than
            // 1e-9 passes here but throws in Revit.
            if (start.IsAlmostEqualTo(end)) throw new ArgumentsInconsistentException("Curve length is too small.");
            return new Line(start, end);
        }

        public XYZ Direction => (_end - _start).Normalize();
        public override XYZ GetEndPoint(int index)
        {
            if (index == 0) return _start;
            if (index == 1) return _end;
            throw new ArgumentOutOfRangeException(nameof(index));
        }
        public override Curve Clone() => new Line(_start, _end);
    }

    public partial class Plane
    {
        private Plane(XYZ normal, XYZ origin) { Normal = normal.Normalize(); Origin = origin; }
        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);
        public XYZ Normal { get; }
        public XYZ Origin { get; }
    }

    public partial class Transform
    {
    }

    public class ArgumentsInconsistentException : ArgumentException
    {
        public ArgumentsInconsistentException(string message) : base(message) { }
    }

    public partial class ElementId : IEquatable<ElementId>
    {
        public ElementId(long id) { Value = id; }
        public ElementId(int id) { Value = id; }
        public ElementId(BuiltInCategory category) { Value = (long)category; }

        public static ElementId InvalidElementId => new ElementId(-1);
        public long Value { get; }

        public bool Equals(ElementId other) => other is not null && other.Value == Value;
        public override bool Equals(object obj) => Equals(obj as ElementId);
        public override int GetHashCode() => Value.GetHashCode();
        public static bool operator ==(ElementId a, ElementId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
        public override string ToString() => Value.ToString(CultureInfo.InvariantCulture);
    }

    public enum BuiltInCategory : long
    {
        OST_Walls = -2000011,
        OST_Floors = -2000032,
        OST_Roofs = -2000035,
        OST_GenericModel = -2000151,
        OST_StructuralFraming = -2001320,
        OST_StructuralColumns = -2001330,
        OST_Parts = -2002000,
    }

    public partial class Category
    {
        /// <summary>
        /// Revit's Category has no public constructor, since categories come from the document's
        /// settings; this stub lets callers make their own.
        /// </summary>
        public Category(BuiltInCategory builtInCategory, string name)
        {
            BuiltInCategory = builtInCategory;
            Id = new ElementId(builtInCategory);
            Name = name;
        }

        public ElementId Id { get; }
        public string Name { get; }
        public BuiltInCategory BuiltInCategory { get; }
    }

    public partial class Parameter
    {
        private object _value;

        public Parameter(object value) { _value = value; }

        public bool HasValue => _value != null;
        /// <summary>
        /// This stub gives any stored value as text; Revit's AsString returns null for a parameter
        /// whose storage type is not string, so an integer parameter holding 5 reads "5" here and
        /// null in Revit.
        /// </summary>
        public string AsString() => _value?.ToString();
    }

    public partial class Element
    {
        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();

        public Element() { UniqueId = Guid.NewGuid().ToString(); }

        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
        public string UniqueId { get; set; }
        public Document Document { get; internal set; }
        public Category Category { get; set; }
        public virtual string Name { get; set; } = "";

        public Parameter LookupParameter(string name)
        {
            _parameters.TryGetValue(name, out var p);
            return p;
        }

        /// <summary>Adds or replaces a parameter of this element (the host's shared-parameter binding).</summary>
        public Parameter AddParameter(string name, object value = null)
        {
            var p = new Parameter(value);
            _parameters[name] = p;
            return p;
        }
    }

    public partial class ElementType : Element { }

    public partial class FamilySymbol : ElementType { }

    public enum StorageType { None, Integer }

    public partial class Wall : Element
    {
        public Curve Location { get; set; }
    }

    public partial class Floor : Element { }

    public partial class FamilyInstance : Element { }

    public partial class RevitLinkInstance : Element
    {
        public Document LinkDocument { get; set; }
        public Document GetLinkDocument() => LinkDocument;
    }

    public partial class Reference
    {
        public Reference(Element element) { ElementId = element.Id; }
        public ElementId ElementId { get; }
    }

    public partial class View : Element
    {
        private readonly HashSet<ElementId> _visible = new HashSet<ElementId>();


        /// <summary>The host's view name rule: unique among the document's views, no braces.</summary>
        public override string Name
        {
            get => base.Name;
            set
            {
                if (string.IsNullOrWhiteSpace(value) || value.IndexOfAny(new[] { '{', '}', '[', ']', ':', '\\', '|', ';', '<', '>', '?', '`', '~' }) >= 0)
                    throw new ArgumentException("Name cannot contain prohibited characters.");
                if (Document != null && Document.Elements.OfType<View>().Any(v => v != this && v.Name == value))
                    throw new ArgumentException("Name must be unique.");
                base.Name = value;
            }
        }

        public void Show(Element element) => _visible.Add(element.Id);
        public bool IsVisible(ElementId id) => _visible.Contains(id);
    }

    public partial class ViewPlan : View { }

    public partial class Document
    {
        private readonly List<Element> _elements = new List<Element>();
        private long _nextId = 1000;

        public IEnumerable<Element> Elements => _elements;

        public T Add<T>(T element) where T : Element
        {
            element.Id = new ElementId(_nextId++);
            element.Document = this;
            _elements.Add(element);
            return element;
        }

        public Element GetElement(ElementId id) => id == null ? null : _elements.FirstOrDefault(e => e.Id == id);
        public Element GetElement(string uniqueId) => _elements.FirstOrDefault(e => e.UniqueId == uniqueId);
        public Element GetElement(Reference reference) => GetElement(reference.ElementId);
    }

    public partial class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _items;

        public FilteredElementCollector(Document document) { _items = document.Elements.ToList(); }

        public FilteredElementCollector(Document document, ElementId viewId)
        {
            var view = document.GetElement(viewId) as View
                ?? throw new ArgumentException("viewId is not a view.");
            _items = document.Elements.Where(e => view.IsVisible(e.Id)).ToList();
        }

        public FilteredElementCollector WhereElementIsNotElementType() { _items = _items.Where(e => e is not ElementType); return this; }
        public FilteredElementCollector OfClass(Type type) { _items = _items.Where(type.IsInstanceOfType); return this; }
        public ICollection<ElementId> ToElementIds() => _items.Select(e => e.Id).ToList();
        /// <summary>
        /// An unfiltered collector enumerates every element in this stub, unlike Revit, which
        /// throws when a collector is iterated with no filter applied.
        /// </summary>
        public IEnumerator<Element> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType { Steel, Concrete, Wood }
}
