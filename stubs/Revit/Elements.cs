// Stand-in for the Revit API (RevitAPI.dll), which is not available here: a document that holds
// elements, the element kinds the product names, and the collector that lists them by class.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>A model that holds elements.</summary>
    public class Document
    {
        internal List<Element> Elements { get; } = new List<Element>();
    }

    /// <summary>Identifies an element within its document.</summary>
    public class ElementId
    {
        private readonly int _id;

        public ElementId(int id)
        {
            _id = id;
        }

        public override string ToString() => _id.ToString();
    }

    /// <summary>An element; it is added to the document it is made in.</summary>
    public class Element
    {
        public Element(Document document)
        {
            document.Elements.Add(this);
            Id = new ElementId(document.Elements.Count);
            UniqueId = Guid.NewGuid().ToString();
        }

        public ElementId Id { get; }
        public string UniqueId { get; }
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document) : base(document)
        {
        }
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document)
        {
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document)
        {
        }
    }

    /// <summary>A reference to geometry.</summary>
    public class Reference
    {
    }

    /// <summary>A list of references.</summary>
    public class ReferenceArray
    {
    }

    /// <summary>Lists the elements of a document that pass its filters.</summary>
    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        /// <summary>Keeps the elements of the given class or a class derived from it.</summary>
        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined,
        Wood
    }
}
