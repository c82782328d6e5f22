/*
 * Models a burst-pattern event triggering element. It holds an event reference, optional trace
 * references and a variation point, minimum and maximum occurrence counts kept as validated
 * strings, and four MultidimensionalTime values. The same fixed child order drives visitor
 * traversal, XML writing and XML reading, so output written here can be read back by ReadFromXml.
 * Child objects given to the setters get this instance as ParentElement, and the trace and event
 * references are created on first access rather than in the constructors.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V403
{
public class BurstPatternEventTriggering : AutosarIdentifiableObject, IBurstPatternEventTriggering, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
{
/// <summary>
/// Stays null until the TraceRefs getter first runs, which creates it with this instance as owner.
/// </summary>
private ITraceableObjectRefCollection _traceRefs;
private VariationPoint _variationPoint = null;
private TimingDescriptionEventObjectRef _eventRef;
/// <summary>
/// Occurrence counts are kept as strings; null means absent, and then no XML element is written for
/// them.
/// </summary>
private string _maxNumberOfOccurrences = null;
private MultidimensionalTime _minimumInterArrivalTime = null;
private MultidimensionalTime _patternJitter = null;
private MultidimensionalTime _patternLength = null;
private MultidimensionalTime _patternPeriod = null;
private string _minNumberOfOccurrences = null;
public BurstPatternEventTriggering()
: base()
{
}
public BurstPatternEventTriggering(IAutosarObjectBase parent)
: base(parent)
{
}
public BurstPatternEventTriggering(string shortName)
: base(shortName)
{
}
/// <summary>
/// Creates the collection on first read, so it never returns null; checking Count in AcceptVisitor
/// or WriteAsXml therefore leaves an empty collection behind.
/// </summary>
public ITraceableObjectRefCollection TraceRefs
{
get
{
if (this._traceRefs == null)
{
this._traceRefs = new TraceableObjectRefCollection(this);
}
return this._traceRefs;
}
}
/// <summary>
/// A non-null value is re-parented to this instance, so its ParentElement reflects where it is
/// attached; assigning null just clears the property.
/// </summary>
public VariationPoint VariationPoint
{
get
{
return this._variationPoint;
}
set
{
this._variationPoint = value;
if (value != null)
{
value.ParentElement = this;
}
}
}
/// <summary>
/// Created on demand like TraceRefs, so it never returns null; an unset reference is told apart
/// from a set one only by its TargetPath, as WriteAsXml does.
/// </summary>
public TimingDescriptionEventObjectRef EventRef
{
get
{
if (this._eventRef == null)
{
this._eventRef = new TimingDescriptionEventObjectRef(this);
}
return this._eventRef;
}
}
public string MaxNumberOfOccurrences
{
get
{
return this._maxNumberOfOccurrences;
}
set
{
// The value is stored only after the check passes, so a rejected string throws with this element's
// path in the message and keeps the previous value.
if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
{
throw new AutosarArgumentOutOfRangeException("The value for property " +
this.ElementPath + ".MaxNumberOfOccurrences is invalid or out of range.");
}
this._maxNumberOfOccurrences = value;
}
}
/// <summary>
/// Same re-parenting rule as VariationPoint; PatternJitter, PatternLength and PatternPeriod follow
/// it too.
/// </summary>
public MultidimensionalTime MinimumInterArrivalTime
{
get
{
return this._minimumInterArrivalTime;
}
set
{
this._minimumInterArrivalTime = value;
if (value != null)
{
value.ParentElement = this;
}
}
}
public MultidimensionalTime PatternJitter
{
get
{
return this._patternJitter;
}
set
{
this._patternJitter = value;
if (value != null)
{
value.ParentElement = this;
}
}
}
public MultidimensionalTime PatternLength
{
get
{
return this._patternLength;
}
set
{
this._patternLength = value;
if (value != null)
{
value.ParentElement = this;
}
}
}
public MultidimensionalTime PatternPeriod
{
get
{
return this._patternPeriod;
}
set
{
this._patternPeriod = value;
if (value != null)
{
value.ParentElement = this;
}
}
}
public string MinNumberOfOccurrences
{
get
{
return this._minNumberOfOccurrences;
}
set
{
// Uses the same check as MaxNumberOfOccurrences, so bad text read from XML also throws here during
// ReadFromXml.
if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
{
throw new AutosarArgumentOutOfRangeException("The value for property " +
this.ElementPath + ".MinNumberOfOccurrences is invalid or out of range.");
}
this._minNumberOfOccurrences = value;
}
}
/// <summary>
/// Replaces any existing variation point and goes through the setter, so the new object's
/// ParentElement is this instance.
/// </summary>
public VariationPoint AddNewVariationPoint()
{
this.VariationPoint = new VariationPoint();
return this.VariationPoint;
}
public MultidimensionalTime AddNewMinimumInterArrivalTime()
{
MinimumInterArrivalTime = new MultidimensionalTime();
return MinimumInterArrivalTime;
}
public MultidimensionalTime AddNewPatternJitter()
{
PatternJitter = new MultidimensionalTime();
return PatternJitter;
}
public MultidimensionalTime AddNewPatternLength()
{
PatternLength = new MultidimensionalTime();
return PatternLength;
}
public MultidimensionalTime AddNewPatternPeriod()
{
PatternPeriod = new MultidimensionalTime();
return PatternPeriod;
}
/// <summary>
/// Visits this object, then descends one level and offers each present child to the visitor while
/// CurrentLevel stays below MaxLevel; the decrement at the end restores the depth for siblings.
/// Example: MaxLevel 1 and CurrentLevel 0 become 1 after the increment, so no child is visited.
/// </summary>
public override void AcceptVisitor(IVisitor visitor)
{
visitor.Visit<BurstPatternEventTriggering>(this);
visitor.CurrentLevel++;
if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
{
this.LongName.AcceptVisitor(visitor);
}
if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
{
this.Desc.AcceptVisitor(visitor);
}
if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
{
this.AdminData.AcceptVisitor(visitor);
}
if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
{
this.Introduction.AcceptVisitor(visitor);
}
if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
{
this.Annotations.AcceptVisitor(visitor);
}
// Reading Count here goes through the lazy getter, so traversal creates an empty collection if
// none existed.
if (visitor.CurrentLevel < visitor.MaxLevel && this.TraceRefs.Count > 0)
{
this.TraceRefs.AcceptVisitor(visitor);
}
if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
{
this.VariationPoint.AcceptVisitor(visitor);
}
// EventRef is never null, so this branch always runs when depth allows, even for a reference with
// no target.
if (visitor.CurrentLevel < visitor.MaxLevel && this.EventRef != null)
{
this.EventRef.AcceptVisitor(visitor);
}
if (visitor.CurrentLevel < visitor.MaxLevel && this.MinimumInterArrivalTime != null)
{
this.MinimumInterArrivalTime.AcceptVisitor(visitor);
}
if (visitor.CurrentLevel < visitor.MaxLevel && this.PatternJitter != null)
{
this.PatternJitter.AcceptVisitor(visitor);
}
if (visitor.CurrentLevel < visitor.MaxLevel && this.PatternLength != null)
{
this.PatternLength.AcceptVisitor(visitor);
}
if (visitor.CurrentLevel < visitor.MaxLevel && this.PatternPeriod != null)
{
this.PatternPeriod.AcceptVisitor(visitor);
}
visitor.CurrentLevel--;
}
/// <summary>
/// The base class writes the common identifiable parts first; the child elements below follow in
/// the same order ReadFromXml expects them.
/// </summary>
public override void WriteAsXml(XmlWriter xmlWriter)
{
base.WriteAsXml(xmlWriter);
// Each reference is wrapped in its own TRACE-REF element inside one TRACE-REFS container, and the
// container is omitted when the collection is empty.
if (this.TraceRefs.Count > 0)
{
xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.NamespaceUrl);
System.Collections.IEnumerator ie = this.TraceRefs.GetEnumerator();
while (ie.MoveNext())
{
TraceableObjectRef item = (TraceableObjectRef)ie.Current;
xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.NamespaceUrl);
item.WriteAsXml(xmlWriter);
xmlWriter.WriteEndElement();
}
xmlWriter.WriteEndElement();
}
if (this.VariationPoint != null)
{
xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
this.VariationPoint.WriteAsXml(xmlWriter);
xmlWriter.WriteEndElement();
}
// Because the getter always yields an object, an empty or null TargetPath is what keeps an unset
// reference out of the output.
if (this.EventRef != null &&
!string.IsNullOrEmpty(this.EventRef.TargetPath))
{
xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.NamespaceUrl);
this.EventRef.WriteAsXml(xmlWriter);
xmlWriter.WriteEndElement();
}
// The field is checked so that a null count writes nothing rather than an empty element.
if (this._maxNumberOfOccurrences != null)
{
xmlWriter.WriteStartElement("MAX-NUMBER-OF-OCCURRENCES", XmlFormatHelpers.NamespaceUrl);
xmlWriter.WriteString(this.MaxNumberOfOccurrences);
xmlWriter.WriteEndElement();
}
if ( this.MinimumInterArrivalTime != null)
{
xmlWriter.WriteStartElement("MINIMUM-INTER-ARRIVAL-TIME", XmlFormatHelpers.NamespaceUrl);
this.MinimumInterArrivalTime.WriteAsXml(xmlWriter);
xmlWriter.WriteEndElement();
}
if ( this.PatternJitter != null)
{
xmlWriter.WriteStartElement("PATTERN-JITTER", XmlFormatHelpers.NamespaceUrl);
this.PatternJitter.WriteAsXml(xmlWriter);
xmlWriter.WriteEndElement();
}
if ( this.PatternLength != null)
{
xmlWriter.WriteStartElement("PATTERN-LENGTH", XmlFormatHelpers.NamespaceUrl);
this.PatternLength.WriteAsXml(xmlWriter);
xmlWriter.WriteEndElement();
}
if ( this.PatternPeriod != null)
{
xmlWriter.WriteStartElement("PATTERN-PERIOD", XmlFormatHelpers.NamespaceUrl);
this.PatternPeriod.WriteAsXml(xmlWriter);
xmlWriter.WriteEndElement();
}
if (this._minNumberOfOccurrences != null)
{
xmlWriter.WriteStartElement("MIN-NUMBER-OF-OCCURRENCES", XmlFormatHelpers.NamespaceUrl);
xmlWriter.WriteString(this.MinNumberOfOccurrences);
xmlWriter.WriteEndElement();
}
}
/// <summary>
/// Attributes are read first; only S, T and UUID are kept, and any other attribute is passed over.
/// </summary>
public override void ReadFromXml(XmlReader xmlReader)
{
// Read attribute values
while (xmlReader.MoveToNextAttribute())
{
if (xmlReader.LocalName == "S")
{
this.S = xmlReader.ReadContentAsString();
continue;
}
if (xmlReader.LocalName == "T")
{
this.T = xmlReader.ReadContentAsString();
continue;
}
if (xmlReader.LocalName == "UUID")
{
this.Uuid = xmlReader.ReadContentAsString();
continue;
}
}
// Returns from the attributes to the element node so IsEmptyElement refers to the element itself;
// a self-closing element ends the read with the reader still on it.
xmlReader.MoveToElement();
if (xmlReader.IsEmptyElement)
{
return;
}
// Steps to the first child; every optional block below checks the node name and skips when it does
// not match, so children must arrive in this order.
xmlReader.Read();
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
{
if (!xmlReader.IsEmptyElement)
{
xmlReader.Read();
// An EndElement here means an element like SHORT-NAME with no text; anything else is reported as a
// format error.
if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
{
XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
}
this.ShortName = xmlReader.ReadContentAsString();
}
// Moves past the end tag, or past the element itself when it was self-closing, so the next block
// sees the following sibling.
xmlReader.Read();
}
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
{
this.LongName = new MultilanguageLongName();
this.LongName.ReadFromXml(xmlReader);
// Each nested ReadFromXml leaves the reader on that child's end tag, and this Read advances to the
// next sibling.
xmlReader.Read();
}
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
{
this.Desc = new MultiLanguageOverviewParagraph();
this.Desc.ReadFromXml(xmlReader);
xmlReader.Read();
}
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
{
if (!xmlReader.IsEmptyElement)
{
xmlReader.Read();
if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
{
XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
}
this.Category = xmlReader.ReadContentAsString();
}
xmlReader.Read();
}
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
{
this.AdminData = new AdminData();
this.AdminData.ReadFromXml(xmlReader);
xmlReader.Read();
}
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
{
this.Introduction = new DocumentationBlock();
this.Introduction.ReadFromXml(xmlReader);
xmlReader.Read();
}
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
{
if (!xmlReader.IsEmptyElement)
{
xmlReader.Read();
while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
{
// The item is added before it reads its content, so it is already in the collection with this
// instance as owner while ReadFromXml runs.
Annotation item = new Annotation(this);
this.Annotations.Add(item);
item.ReadFromXml(xmlReader);
xmlReader.Read();
}
// After the loop the reader must sit on the container's closing tag; any other child name inside
// ANNOTATIONS ends up here as a format error.
if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
{
XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
}
}
xmlReader.Read();
}
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
{
if (!xmlReader.IsEmptyElement)
{
xmlReader.Read();
while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
{
TraceableObjectRef item = new TraceableObjectRef(this);
this.TraceRefs.Add(item);
item.ReadFromXml(xmlReader);
xmlReader.Read();
}
if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TRACE-REFS"))
{
XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRACE-REFS'.");
}
}
xmlReader.Read();
}
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
{
this.VariationPoint = new VariationPoint();
this.VariationPoint.ReadFromXml(xmlReader);
xmlReader.Read();
}
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
{
// Reads into the existing lazily created reference instead of replacing it, so any holder of
// EventRef sees the parsed target.
this.EventRef.ReadFromXml(xmlReader);
xmlReader.Read();
}
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-OCCURRENCES")
{
if (!xmlReader.IsEmptyElement)
{
xmlReader.Read();
if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
{
XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
}
// Goes through the validating setter, so text that fails the positive-integer check throws out of
// ReadFromXml.
this.MaxNumberOfOccurrences = xmlReader.ReadContentAsString();
}
xmlReader.Read();
}
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-INTER-ARRIVAL-TIME")
{
this.MinimumInterArrivalTime = new MultidimensionalTime();
this.MinimumInterArrivalTime.ReadFromXml(xmlReader);
xmlReader.Read();
}
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PATTERN-JITTER")
{
this.PatternJitter = new MultidimensionalTime();
this.PatternJitter.ReadFromXml(xmlReader);
xmlReader.Read();
}
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PATTERN-LENGTH")
{
this.PatternLength = new MultidimensionalTime();
this.PatternLength.ReadFromXml(xmlReader);
xmlReader.Read();
}
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PATTERN-PERIOD")
{
this.PatternPeriod = new MultidimensionalTime();
this.PatternPeriod.ReadFromXml(xmlReader);
xmlReader.Read();
}
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-NUMBER-OF-OCCURRENCES")
{
if (!xmlReader.IsEmptyElement)
{
xmlReader.Read();
if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
{
XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
}
this.MinNumberOfOccurrences = xmlReader.ReadContentAsString();
}
xmlReader.Read();
}
// Any child that is unknown or out of order stops the chain of optional blocks and is reported
// here, since the reader should now be on this element's closing tag.
if (xmlReader.NodeType != XmlNodeType.EndElement)
{
XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
}
}
}
}
