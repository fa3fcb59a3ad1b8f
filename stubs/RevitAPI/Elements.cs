// Stand-in of the Revit host's document and element API (Revit cannot run here): a document
// holds the elements it is given; only the members this project calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }
        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString();
    }

    public class Element
    {
        /// <summary>Stand-in only: the element joins the document it is built in.</summary>
        public Element(Document document)
        {
            Id = document.Add(this);
        }

        public ElementId Id { get; }
        public string UniqueId { get; set; } = Guid.NewGuid().ToString();
        public string Name { get; set; }
        public Location Location { get; set; }
    }

    public class Location
    {
    }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; }
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        public Document()
        {
            Create = new Creation.Document(this);
        }

        public Creation.Document Create { get; }
        internal IEnumerable<Element> Elements => _elements;

        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            // Ids here count 1, 2, 3 in the order the elements are built; in Revit, the host
            // assigns ids itself.
            return new ElementId(_elements.Count);
        }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id));
    }

    public class FilteredElementCollector
    {
        private readonly IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document) : this(document.Elements)
        {
        }

        private FilteredElementCollector(IEnumerable<Element> elements)
        {
            _elements = elements;
        }

        public FilteredElementCollector OfClass(Type type) => new FilteredElementCollector(_elements.Where(type.IsInstanceOfType));
        public IList<Element> ToElements() => _elements.ToList();
    }

    public class View : Element
    {
        public View(Document document) : base(document)
        {
        }
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
        {
        }
    }

    public class DimensionType : ElementType
    {
        public DimensionType(Document document) : base(document)
        {
        }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document)
        {
        }
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document) : base(document)
        {
        }
    }

    public class ReferenceArray
    {
        private readonly List<Reference> _references = new List<Reference>();

        public int Size => _references.Count;
        public Reference this[int index] => _references[index];
        public void Append(Reference reference) => _references.Add(reference);
    }

    public class Dimension : Element
    {
        internal Dimension(Document document, View view, Line curve, ReferenceArray references, DimensionType type)
            : base(document)
        {
            View = view;
            Curve = curve;
            References = references;
            DimensionType = type;
        }

        public View View { get; }
        public Curve Curve { get; }
        public ReferenceArray References { get; }
        public DimensionType DimensionType { get; }

        /// <summary>The distance from the first to the last reference, measured along the line.</summary>
        public double? Value => Math.Abs((References[References.Size - 1].GlobalPoint - References[0].GlobalPoint)
            .DotProduct(((Line)Curve).Direction));
    }

    /// <summary>
    /// This stub has only None and Integer; Revit's StorageType also has Double, String and
    /// ElementId.
    /// </summary>
    public enum StorageType
    {
        None,
        Integer
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public class Truss : Element
    {
        public Truss(Document document) : base(document)
        {
        }
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        /// <summary>
        /// Builds a dimension with no checks and outside any transaction; Revit needs an open
        /// transaction and throws for a line or references it cannot dimension.
        /// </summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
            => new Dimension(_document, view, line, references, dimensionType);
    }
}
