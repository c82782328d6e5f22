/*
 * Models a traceable text block and moves it to and from XML. It carries optional SI, VIEW, BREAK
 * and KEEP-WITH-PREVIOUS attributes, a long name, a category, trace references, an ordered mix of
 * content items and a variation point. Owned children get this object as ParentElement when they
 * are assigned, so they can reach back to it. WriteAsXml and ReadFromXml rely on one fixed child
 * order: SHORT-NAME, LONG-NAME, CATEGORY, TRACE-REFS, the content items, then VARIATION-POINT. A
 * TraceableText can itself be one of those content items, so both XML methods and AcceptVisitor
 * recurse through nested texts.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{      
  /// <summary>
  /// Implementing ITraceableText_ChoiceItem lets ReadFromXml add a nested TraceableText to its own
  /// ChoiceItems. The other choice-item interfaces make an instance acceptable in the matching
  /// content collections of other types.
  /// </summary>
  public class TraceableText : AutosarReferrableObject, ITraceableText, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, IChapter_ChoiceItem, IDocumentationBlock_ChoiceItem, IEntry_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, IPredefinedChapter_ChoiceItem, ITopic1_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, ITopicContent_ChoiceItem, ITraceableText_ChoiceItem
  {
    #region Constructors & Destructors
    public TraceableText(){
    }

    /// <summary>
    /// ReadFromXml uses this constructor for nested TRACE elements and passes itself as the parent.
    /// </summary>
    public TraceableText(IAutosarObjectBase parent): base(parent){
    }
    #endregion Constructors & Destructors

    #region Public properties
    /// <summary>
    /// No check is made on this value; WriteAsXml emits it as the SI attribute only when it is not
    /// null.
    /// </summary>
    public string Si
    {
        get{return _si;}
        set{_si = value;}
    }

    public string View
    {
        get{return _view;}
        set
        {
            // The check runs before the value is stored, so a rejected value leaves the previous
            // View in place. ReadFromXml also goes through this setter, so an invalid VIEW
            // attribute makes reading throw.
            if(!DomainClassHelpers.CheckViewTokensFacets(value))
            {
                throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".View is invalid or out of range.");
            }
            _view = value;
        }
    }

    /// <summary>
    /// This is an optional value. Reading it before it is set throws instead of returning the enum
    /// default, and HasBreak tells callers and WriteAsXml whether a value exists.
    /// </summary>
    public ChapterEnumBreak Break
    {
        get{
          if(!HasBreak)
          {
            throw new AutosarPropertyValueNotSetException("Getter for optional property 'TraceableText.Break' failed. A value must be assigned first.");
          }
          return _break;
        }
        set
        {
          _break = value;
          // Assigning a value also marks it present. Setting HasBreak to false later hides the
          // stored value again without clearing it.
          HasBreak = true;
        }
    }

    public bool HasBreak
    {
        get{return _hasBreak;}
        set{_hasBreak = value;}
    }

    /// <summary>
    /// Follows the same set-then-flag pattern as Break, with HasKeepWithPrevious as the presence
    /// flag.
    /// </summary>
    public KeepWithPreviousEnum KeepWithPrevious
    {
        get{
          if(!HasKeepWithPrevious)
          {
            throw new AutosarPropertyValueNotSetException("Getter for optional property 'TraceableText.KeepWithPrevious' failed. A value must be assigned first.");
          }
          return _keepWithPrevious;
        }
        set
        {
          _keepWithPrevious = value;
          HasKeepWithPrevious = true;
        }
    }

    public bool HasKeepWithPrevious
    {
        get{return _hasKeepWithPrevious;}
        set{_hasKeepWithPrevious = value;}
    }

    public MultilanguageLongName LongName
    {
        get{
          return _longName;
        }
        set
        {
          // Replacing or clearing the long name leaves the old object's ParentElement untouched.
          // Only a new non-null value is reparented to this instance.
          _longName = value;
          if(value != null){
            value.ParentElement = this;
          }
        }
    }

    public string Category
    {
        get{return _category;}
        set
        {
            // Uses the same validate-before-store rule as View. A value rejected while reading
            // aborts ReadFromXml.
            if(!DomainClassHelpers.CheckCategoryStringFacets(value))
            {
                throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".Category is invalid or out of range.");
            }
            _category = value;
        }
    }

    #endregion Public properties

    #region Public collection properties
    /// <summary>
    /// The collection is created on first access with this instance as its owner. Even the Count
    /// checks in AcceptVisitor and WriteAsXml therefore allocate an empty collection.
    /// </summary>
    public ITraceableObjectRefCollection TraceRefs
    {
      get
      {
        if(_traceRefs == null)
        {
          _traceRefs = new TraceableObjectRefCollection(this);
        }
        return _traceRefs;
      }
    }

    /// <summary>
    /// Lazily created like TraceRefs. Its order is the order in which the content items are written
    /// and were read.
    /// </summary>
    public ITraceableText_ChoiceItemsCollection ChoiceItems
    {
      get
      {
        if(_choiceItems == null)
        {
          _choiceItems = new TraceableText_ChoiceItemsCollection(this);
        }
        return _choiceItems;
      }
    }
    #endregion Public collection properties

    #region Public reference properties

    #endregion Public reference properties

    #region Owned properties
    public VariationPoint VariationPoint
    {
      get{
        return _variationPoint;
      }
      set
      {
        // Same ownership rule as LongName: a non-null point is reparented to this instance, and a
        // replaced one is left as it was.
        _variationPoint = value;
        if(value != null){
          value.ParentElement = this;
        }
      }
    }
    #endregion Owned properties
    #region AddNew methods

    /// <summary>
    /// Replaces any existing long name with a fresh empty one and returns it. The setter has
    /// already parented it to this instance.
    /// </summary>
    public MultilanguageLongName AddNewLongName()
    {
      LongName = new MultilanguageLongName();
      return LongName;
    }

    /// <summary>
    /// Replaces any existing variation point with a fresh one, parented through the setter, and
    /// returns it.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }

    #endregion AddNew methods

    #region Operation methods

    #endregion Operation methods

    #region Visitor pattern methods

    /// <summary>
    /// Visits this node first, then raises the depth so that children are visited only while the
    /// depth is still below MaxLevel. Children go in XML order: long name, trace refs, content
    /// items, variation point. For example, with CurrentLevel 0 and MaxLevel 1, this node is
    /// visited, the level becomes 1, and no child is visited. The decrement at the end restores the
    /// level for the caller's next sibling.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      ++visitor.CurrentLevel;

      if(visitor.CurrentLevel < visitor.MaxLevel && LongName != null){
        LongName.AcceptVisitor(visitor);
      }

      if(visitor.CurrentLevel < visitor.MaxLevel && TraceRefs.Count > 0)
      {
          TraceRefs.AcceptVisitor(visitor);
      }

      if(visitor.CurrentLevel < visitor.MaxLevel && ChoiceItems.Count > 0)
      {
          ChoiceItems.AcceptVisitor(visitor);
      }

      if(visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null){
        VariationPoint.AcceptVisitor(visitor);
      }
      --visitor.CurrentLevel;
    }
    #endregion Visitor pattern methods

    #region XML support
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // Every attribute here must come before the first child element, so the base, which writes
      // its attributes and SHORT-NAME, is called after them, and LONG-NAME and later elements follow.
      if(Si != null)
      {
        xmlWriter.WriteStartAttribute("SI");
        xmlWriter.WriteString(Si);
        xmlWriter.WriteEndAttribute();
      }
      if(View != null)
      {
        xmlWriter.WriteStartAttribute("VIEW");
        xmlWriter.WriteString(View);
        xmlWriter.WriteEndAttribute();
      }

      // Enum member names use underscores where the XML uses hyphens, so a member named A_B is
      // written as "A-B". ReadFromXml applies the reverse replacement before parsing.
      if(HasBreak){
        xmlWriter.WriteStartAttribute("BREAK");
        xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      if(HasKeepWithPrevious){
        xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
        xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      base.WriteAsXml(xmlWriter);

      if(LongName != null){
        xmlWriter.WriteStartElement("LONG-NAME", XmlFormatHelpers.NamespaceUrl);
        LongName.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The presence test reads the backing field directly, while the text is written through the
      // getter.
      if(_category != null)
      {
        xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(Category);
        xmlWriter.WriteEndElement();
      }

      // An empty TRACE-REFS wrapper is never written. Each reference is wrapped in its own
      // TRACE-REF element and writes only its inner content.
      if(TraceRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.NamespaceUrl);
        foreach(TraceableObjectRef elem in TraceRefs)
        {
          xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.NamespaceUrl);
          elem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if(ChoiceItems.Count > 0)
      {
        // Items are written in collection order, each wrapped in the element name that ReadFromXml
        // maps back to the same type. An item whose type matches none of these checks produces no
        // output. A nested TraceableText becomes TRACE and recurses into this method.
        foreach(ITraceableText_ChoiceItem elem in ChoiceItems)
        {      
      
          if(elem is MultiLanguageParagraph)
          {
            MultiLanguageParagraph castedElem = (MultiLanguageParagraph) elem;
            xmlWriter.WriteStartElement("P", XmlFormatHelpers.NamespaceUrl);
            castedElem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if(elem is MultiLanguageVerbatim)
          {
            MultiLanguageVerbatim castedElem = (MultiLanguageVerbatim) elem;
            xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.NamespaceUrl);
            castedElem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if(elem is List)
          {
            List castedElem = (List) elem;
            xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.NamespaceUrl);
            castedElem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if(elem is DefList)
          {
            DefList castedElem = (DefList) elem;
            xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.NamespaceUrl);
            castedElem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if(elem is LabeledList)
          {
            LabeledList castedElem = (LabeledList) elem;
            xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.NamespaceUrl);
            castedElem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if(elem is MlFormula)
          {
            MlFormula castedElem = (MlFormula) elem;
            xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.NamespaceUrl);
            castedElem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if(elem is MlFigure)
          {
            MlFigure castedElem = (MlFigure) elem;
            xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.NamespaceUrl);
            castedElem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if(elem is Note)
          {
            Note castedElem = (Note) elem;
            xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.NamespaceUrl);
            castedElem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if(elem is TraceableText)
          {
            TraceableText castedElem = (TraceableText) elem;
            xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.NamespaceUrl);
            castedElem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if(elem is StructuredReq)
          {
            StructuredReq castedElem = (StructuredReq) elem;
            xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.NamespaceUrl);
            castedElem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
      }

      // The variation point is always the last child, matching the position ReadFromXml expects it
      // in.
      if(VariationPoint != null){
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only the listed attribute names are used; any other attribute is passed over. S and T are
      // read here alongside this class's own attributes.
      while (xmlReader.MoveToNextAttribute()){
        if (xmlReader.LocalName == "S"){
          S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T"){
          T = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "SI"){
          Si = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "VIEW"){
          View = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "BREAK"){
          // Enum.Parse throws ArgumentException when the name matches no member, so an unknown
          // BREAK or KEEP-WITH-PREVIOUS value stops reading.
          Break = (ChapterEnumBreak) Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
        else if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS"){
          KeepWithPrevious = (KeepWithPreviousEnum) Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
      }
      // The reader must move back from the last attribute to the element before IsEmptyElement and
      // Read can act on the element itself.
      xmlReader.MoveToElement();

      // Do nothing if no child elements available.
      if(xmlReader.IsEmptyElement){
        return;
      }

      // From here each child is optional, but the children must come in the fixed order. Each
      // check looks only at the current node, so an out-of-order element is never consumed and
      // reaches HandleXmlFormatError at the end.
      xmlReader.Read();
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // For <SHORT-NAME>x</SHORT-NAME>, the reader lands on the text; ReadContentAsString
          // returns "x" and stops on the end tag, and the Read below moves past it. For an empty
          // self-closing SHORT-NAME, that Read is the only step taken.
          if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME") {
        LongName = new MultilanguageLongName();
        // The child reader is expected to stop on its own end tag, as this method does, so the
        // following Read moves on to the next sibling.
        LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Goes through the validating setter, so an invalid category throws during reading.
          Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
          {
            // Each reference is created with this instance as parent and added to the list before
            // it reads its own content.
            TraceableObjectRef elem = new TraceableObjectRef(this);
            TraceRefs.Add(elem);
            elem.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Anything other than TRACE-REF inside the wrapper ends the loop and is reported here.
          if(!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRACE-REFS")){
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRACE-REFS'.");
          }
        }
        xmlReader.Read();
      }

      {
        // Content items may appear any number of times and in any interleaving. Each matched
        // element is read and the loop continues. The first node that matches no known name ends
        // the loop without being consumed, which leaves it for the VARIATION-POINT check.
        Boolean isRead = false;
        while(!isRead)
        {

          if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P")
          {
            MultiLanguageParagraph elem = new MultiLanguageParagraph(this);
            ChoiceItems.Add(elem);
            elem.ReadFromXml(xmlReader);
            // read next node
            xmlReader.Read();
            continue;
          }
          else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
          {
            MultiLanguageVerbatim elem = new MultiLanguageVerbatim(this);
            ChoiceItems.Add(elem);
            elem.ReadFromXml(xmlReader);
            // read next node
            xmlReader.Read();
            continue;
          }
          else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIST")
          {
            List elem = new List(this);
            ChoiceItems.Add(elem);
            elem.ReadFromXml(xmlReader);
            // read next node
            xmlReader.Read();
            continue;
          }

          else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
          {
            DefList elem = new DefList(this);
            ChoiceItems.Add(elem);
            elem.ReadFromXml(xmlReader);
            // read next node
            xmlReader.Read();
            continue;
          }

          else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
          {
            LabeledList elem = new LabeledList(this);
            ChoiceItems.Add(elem);
            elem.ReadFromXml(xmlReader);
            // read next node
            xmlReader.Read();
            continue;
          }

          else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
          {
            MlFormula elem = new MlFormula(this);
            ChoiceItems.Add(elem);
            elem.ReadFromXml(xmlReader);
            // read next node
            xmlReader.Read();
            continue;
          }

          else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
          {
            MlFigure elem = new MlFigure(this);
            ChoiceItems.Add(elem);
            elem.ReadFromXml(xmlReader);
            // read next node
            xmlReader.Read();
            continue;
          }

          else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTE")
          {
            Note elem = new Note(this);
            ChoiceItems.Add(elem);
            elem.ReadFromXml(xmlReader);
            // read next node
            xmlReader.Read();
            continue;
          }

          else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE")
          {
            // A nested TRACE element creates another TraceableText, so this method recurses once
            // per nesting level.
            TraceableText elem = new TraceableText(this);
            ChoiceItems.Add(elem);
            elem.ReadFromXml(xmlReader);
            // read next node
            xmlReader.Read();
            continue;
          }

          else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
          {
            StructuredReq elem = new StructuredReq(this);
            ChoiceItems.Add(elem);
            elem.ReadFromXml(xmlReader);
            // read next node
            xmlReader.Read();
            continue;
          }
          isRead = true;
        }
      }

      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // The reader must now be on this element's end tag, which the caller then steps past.
      // Anything else here means an unknown or misplaced child.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion XML support

    #region Private fields
    private string _si;
    private string _view;
    private ChapterEnumBreak _break;
    /// <summary>
    /// The presence flags start false, so a fresh instance writes neither a BREAK nor a
    /// KEEP-WITH-PREVIOUS attribute.
    /// </summary>
    private Boolean _hasBreak = false;
    private KeepWithPreviousEnum _keepWithPrevious;
    private Boolean _hasKeepWithPrevious = false;
    private MultilanguageLongName _longName;
    private string _category;
    private ITraceableObjectRefCollection _traceRefs;
    private ITraceableText_ChoiceItemsCollection _choiceItems;
    private VariationPoint _variationPoint;
    #endregion Private fields
  }
}
