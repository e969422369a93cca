// Stand-in for the Revit API (Autodesk.Revit.DB): Revit is the host program and is not available here.
// Plain, in-memory, only the members the add-ins call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        OST_Walls = -2000011,
        OST_Floors = -2000032,
        OST_Roofs = -2000035,
        OST_Ceilings = -2000038,
        OST_StructuralFraming = -2001320,
        OST_StructuralColumns = -2001330
    }

    public enum DisplayUnit { METRIC, IMPERIAL }

    public class XYZ { }

    public class ElementId : IEquatable<ElementId>
    {
        public ElementId(long id) { Value = id; }
        public ElementId(BuiltInCategory category) : this((long)category) { }
        public long Value { get; }
        public int IntegerValue => (int)Value;
        public bool Equals(ElementId other) => other != null && other.Value == Value;
        public override bool Equals(object obj) => Equals(obj as ElementId);
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString();
    }

    public class Category
    {
        /// <summary>
        /// The name is the enum member with OST_ removed, so OST_StructuralFraming gives
        /// StructuralFraming. In Revit, Category has no public constructor and its Name is the
        /// display name, such as Structural Framing.
        /// </summary>
        public Category(BuiltInCategory category) { Id = new ElementId(category); Name = category.ToString().Replace("OST_", ""); }
        public ElementId Id { get; }
        public string Name { get; }
    }

    public class Element
    {
        public Element(Document document, ElementId id) { Document = document; Id = id; }
        public Document Document { get; }
        public ElementId Id { get; }
        public Category Category { get; set; }
        public string Name { get; set; }
    }

    /// <summary>An element placed on a host, as a framing member on its wall or roof.</summary>
    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document, ElementId id) : base(document, id) { }
        public Element Host { get; set; }
    }

    public class Wall : Element
    {
        public Wall(Document document, ElementId id) : base(document, id) { }
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document, ElementId id) : base(document, id) { }
    }

    public class Dimension : Element
    {
        public Dimension(Document document, ElementId id) : base(document, id) { }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document, ElementId id) : base(document, id) { }
    }

    public class DetailCurve : Element
    {
        public DetailCurve(Document document, ElementId id) : base(document, id) { }
    }

    /// <summary>An in-memory model: its elements, its units and the names of the transactions committed on it.</summary>
    public class Document
    {
        readonly Dictionary<ElementId, Element> _elements = new Dictionary<ElementId, Element>();
        /// <summary>
        /// Title and DisplayUnitSystem are settable here, with fixed defaults. In Revit both are
        /// read-only and come from the open model.
        /// </summary>
        public string Title { get; set; } = "Model";
        public DisplayUnit DisplayUnitSystem { get; set; } = DisplayUnit.METRIC;
        public List<string> CommittedTransactions { get; } = new List<string>();
        public void Add(Element element) => _elements[element.Id] = element;
        public Element GetElement(ElementId id) => id != null && _elements.TryGetValue(id, out var element) ? element : null;
    }

    public enum TransactionStatus { Uninitialized, Started, RolledBack, Committed }

    public class Transaction : IDisposable
    {
        readonly Document _document;
        readonly string _name;
        TransactionStatus _status = TransactionStatus.Uninitialized;
        public Transaction(Document document, string name) { _document = document; _name = name; }
        /// <summary>
        /// Start always succeeds in this stub. In Revit, Start throws when another transaction is
        /// already open on the document.
        /// </summary>
        public TransactionStatus Start() => _status = TransactionStatus.Started;
        public TransactionStatus Commit()
        {
            if (_status != TransactionStatus.Started)
                throw new InvalidOperationException("The transaction has not been started.");
            // Commit only records the name and runs no failure processing, so this stub never
            // calls an IFailuresPreprocessor, unlike Revit.
            _document.CommittedTransactions.Add(_name);
            return _status = TransactionStatus.Committed;
        }
        public TransactionStatus RollBack() => _status = TransactionStatus.RolledBack;
        public void Dispose() { if (_status == TransactionStatus.Started) RollBack(); }
    }

    public class ElementSet : List<Element> { }

    public enum FailureProcessingResult { Continue, ProceedWithRollBack }

    public enum FailureResolutionType { Default }

    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid) { Guid = guid; }
        public Guid Guid { get; }
        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => a?.Guid == b?.Guid;
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);
        public override bool Equals(object obj) => obj is FailureDefinitionId other && other.Guid == Guid;
        public override int GetHashCode() => Guid.GetHashCode();
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static readonly FailureDefinitionId CannotMakeTypeCB = new FailureDefinitionId(new Guid("b7c3d1a2-2f0e-4c4b-9a53-6f1f1c0a7e01"));
        }
    }

    public class FailureMessageAccessor
    {
        readonly FailureDefinitionId _id;
        public FailureMessageAccessor(FailureDefinitionId id, params FailureResolutionType[] attemptedResolutions) { _id = id; AttemptedResolutions = attemptedResolutions.ToList(); }
        internal IList<FailureResolutionType> AttemptedResolutions { get; }
        public FailureDefinitionId GetFailureDefinitionId() => _id;
    }

    public class FailuresAccessor
    {
        readonly IList<FailureMessageAccessor> _messages;
        public FailuresAccessor(IList<FailureMessageAccessor> messages) { _messages = messages; }
        public IList<FailureMessageAccessor> GetFailureMessages() => _messages;
        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor message) => message.AttemptedResolutions;
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }
}

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual }
    public enum RegenerationOption { Manual }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RegenerationAttribute : Attribute
    {
        public RegenerationAttribute(RegenerationOption option) { }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public class Application
    {
        public string LoginUserId { get; set; } = "";
        public string VersionNumber { get; set; } = "2024";
    }

    /// <summary>The host's application-level settings seen during start-up.</summary>
    public class ControlledApplication
    {
        IDictionary<string, string> _libraryPaths = new Dictionary<string, string>();
        public IDictionary<string, string> GetLibraryPaths() => new Dictionary<string, string>(_libraryPaths);
        public void SetLibraryPaths(IDictionary<string, string> paths) => _libraryPaths = new Dictionary<string, string>(paths);
    }
}
