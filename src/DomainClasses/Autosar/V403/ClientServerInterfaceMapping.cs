/*
 * Reads, writes and traverses a client/server interface mapping whose own content is a list of
 * operation mappings, on top of the identifiable-object data handled by the base class. The
 * operation-mapping collection is created on first access and shared by the visitor, the writer
 * and the reader. WriteAsXml emits the base content first and then an OPERATION-MAPPINGS wrapper.
 * ReadFromXml must be called with the reader on this element's start tag; it reads the inherited
 * children itself, in a fixed order, and ends on this element's end tag.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

/// <summary>
/// The InterfaceMapping for C-S interfaces has some specifics to ensure C-S interface cohesion semantics are valid.
/// <br>----------------------------------------------------------------------------------------------<br>
/// <br>
/// <b>Class Diagram</b><br>
/// <img src="ClientServerInterfaceMapping.png" alt="ClientServerInterfaceMapping">
/// <br>----------------------------------------------------------------------------------------------<br>
/// <br>
/// 
/// Interface IClientServerInterfaceMapping, inherits from IPortInterfaceMappingSet_PortInterfaceMapping<br><br>
/// 
/// Tags: atp.Splitkey=operationMapping<br>
///  
/// C/S Specification:<DEF> {Atp.splitable}<br>The InterfaceMapping for C-S interfaces has some specifics to ensure C-S interface cohesion semantics are valid.</DEF>
/// </summary>
public partial class ClientServerInterfaceMapping
{

    /// <summary>
    /// Stays null until OperationMappings is first read; the getter is the only place that assigns
    /// it.
    /// </summary>
    private IClientServerOperationMappingCollection _operationMappings;
    
    #region Constructors
    
    /// <summary>
    /// Default constructor.
    /// </summary>
    public ClientServerInterfaceMapping() 
    {
    }
    
    /// <summary>
    /// Constructor with settable parent.
    /// </summary>
    /// <param name="parent">Settable parent.</param>
    public ClientServerInterfaceMapping(IAutosarObjectBase parent) : 
            base(parent)
    {
    }
    
    /// <summary>
    /// Constructor with settable short name.
    /// </summary>
    /// <param name="shortName">Settable short name.</param>
    public ClientServerInterfaceMapping(string shortName) :
            base(shortName)
    {
    }
    #endregion
    
    /// <summary>
    /// Provides access to collection object.
    /// </summary>
    public IClientServerOperationMappingCollection OperationMappings
    {
        get
        {
            // Lazy creation means the getter never returns null, and AcceptVisitor and WriteAsXml
            // create an empty collection just by checking Count.
            if (_operationMappings == null)
            {
                _operationMappings = new ClientServerOperationMappingCollection(this);
            }
            return _operationMappings;
        }
    }
    
    /// <summary>
    /// Accepts visitor to classes that are based on this class.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
            // The node is visited at the caller's level and its children one level deeper; for
            // example, with MaxLevel 1 and CurrentLevel 0, this object is visited, the level
            // becomes 1, every 1 < 1 guard fails and no child is visited.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel &&
                this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel &&
                this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel &&
                this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel &&
                this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel &&
                this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel &&
                this.OperationMappings.Count > 0)
            {
                this.OperationMappings.AcceptVisitor(visitor);
            }
            // Restores the level the caller started with, so sibling nodes visited next are at the
            // same depth; there is no early return, so a normal exit always reaches this line.
            visitor.CurrentLevel--;
    }
    
    /// <summary>
    /// Write ClientServerInterfaceMapping instance as XML.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter) 
    {
        // The base output comes before the wrapper, which matches ReadFromXml expecting
        // OPERATION-MAPPINGS only after ANNOTATIONS.
        base.WriteAsXml(xmlWriter);
        // An empty collection writes no wrapper at all, so reading the output back also gives an
        // empty collection.
        if (this.OperationMappings.Count > 0)
        {
            xmlWriter.WriteStartElement("OPERATION-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
            System.Collections.IEnumerator operationMappingsEnumerator = this.OperationMappings.GetEnumerator();
            while (operationMappingsEnumerator.MoveNext())
            {
                // The cast requires every item to be a ClientServerOperationMapping; any other
                // type in the collection raises an InvalidCastException here.
                ClientServerOperationMapping item = (ClientServerOperationMapping)operationMappingsEnumerator.Current;
                xmlWriter.WriteStartElement("CLIENT-SERVER-OPERATION-MAPPING", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }
    }
    
    /// <summary>
    /// Reads ClientServerInterfaceMapping instance from XML. 
    /// </summary>
    /// <param name="xmlReader">XmlReader object. Its current node should be the AUTOSAR element of ARXML.</param>
    public override void ReadFromXml(XmlReader xmlReader) 
    {
        // (1) Read attributes
        while (xmlReader.MoveToNextAttribute()) 
        {
            // Only the S, T and UUID attributes are kept; every other attribute is skipped without
            // error.
            if (xmlReader.LocalName == "S")
            {
                this.S = xmlReader.ReadContentAsString();
            } else if (xmlReader.LocalName == "T")
            {
                this.T = xmlReader.ReadContentAsString();
            } else if (xmlReader.LocalName == "UUID")
            {
                this.Uuid = xmlReader.ReadContentAsString();
            }
        }
        // Reset reader to its element node after processing its attribute nodes.
        xmlReader.MoveToElement();
        // (2) Exit early for empty element
        if (xmlReader.IsEmptyElement)
        {
            // A self-closing element has no end tag to consume, so the method stops with the
            // reader still on the element and only the attributes set.
            return;
        }
        // (3) Process subnodes
        xmlReader.Read();
        // Every child is optional but is only matched in this order; an element out of sequence,
        // such as DESC before LONG-NAME, falls through the remaining checks and is reported by the
        // final EndElement check.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                // An EndElement is accepted as well as text, so an element written as an opening
                // and a closing tag with nothing between them passes this check.
                if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.ShortName = xmlReader.ReadContentAsString();
            }
            // Steps past the closing tag after text, or past the whole element when it was
            // self-closing, so both cases continue at the next sibling.
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
        {
            this.LongName = new MultilanguageLongName();
            this.LongName.ReadFromXml(xmlReader);
            // Assumes the child reader stops on its own end tag, as this method does, so one Read
            // moves to the next sibling.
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
                if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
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
                    // The annotation is created with this object as parent and added before its
                    // content is read.
                    Annotation currentAnnotation = new Annotation(this);
                    this.Annotations.Add(currentAnnotation);
                    currentAnnotation.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // After the loop, any node other than the closing ANNOTATIONS tag, such as an
                // unexpected child element, is passed to the format error handler.
                if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }
            }
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATION-MAPPINGS")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-OPERATION-MAPPING")
                {
                    // Each mapping is added to the collection before its content is read, so it
                    // stays in the collection even if its ReadFromXml throws partway.
                    ClientServerOperationMapping currentClientServerOperationMapping = new ClientServerOperationMapping(this);
                    this.OperationMappings.Add(currentClientServerOperationMapping);
                    currentClientServerOperationMapping.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Stops on the first node that is not a CLIENT-SERVER-OPERATION-MAPPING element;
                // unless that node is the closing wrapper tag, it is reported as a format error.
                if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "OPERATION-MAPPINGS")
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'OPERATION-MAPPINGS'.");
                }
            }
            // Moves past the closing OPERATION-MAPPINGS tag, or past the whole element when it was
            // self-closing.
            xmlReader.Read();
        }
        // Check if 'xmlReader' is on the end element corresponding to its starting element
        if (xmlReader.NodeType != XmlNodeType.EndElement)
        {
            // On success the reader is left on this element's end tag, which lets the caller step
            // past it with a single Read, as this method does for its own children.
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}
}
