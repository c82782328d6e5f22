using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class for handling AUTOSAR complex type 'SwValues'.
  ///</summary>
 public class SwValues : AutosarObject
  {

    ///<summary>
    /// A private field to hold the choice object
    ///</summary>
    private ISwValues_ChoiceItemsCollection _choiceItems;

    ///<summary>
    /// Constructor without parameters.
    ///</summary>
    public SwValues()
    {
    }

    ///<summary>
    /// Constructor with the parent reference.
    ///</summary>
    ///<param name="parent">Reference to the parent element.</param>
    public SwValues(IAutosarObjectBase parent)
    : base(parent)
    {
    }


    ///<summary>
    /// The encapsulated collection instance.
    ///</summary>
    public ISwValues_ChoiceItemsCollection ChoiceItems
    {
      get
      {
        if (_choiceItems == null)
        {
          // Created on first access with this object as parent, so ChoiceItems is never null.
          _choiceItems = new SwValues_ChoiceItemsCollection(this);
        }
        return _choiceItems;
      }
    }
    ///<summary>
    /// Method to accept a visitor in a Visitor pattern and to allow inversion of control
    /// to the calling visitor object.
    ///</summary>
    ///<param name="visitor">the calling visitor object</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // An empty collection is not visited at all.
      if ( visitor.CurrentLevel < visitor.MaxLevel &&  ChoiceItems.Count > 0)
        ChoiceItems.AcceptVisitor(visitor);
      visitor.CurrentLevel--;
    }
    ///<summary>
    /// Method to write the object data as XML.
    ///</summary>
    ///<param name="xmlWriter">A valid XmlWriter instance.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (ChoiceItems.Count > 0)
      {
        // Items are written in collection order, so mixed VF, VT, V and VG elements keep their
        // interleaving when the file is read back.
        System.Collections.IEnumerator enumerator = ChoiceItems.GetEnumerator();
        while (enumerator.MoveNext())
        {

        // Handling for choice group: Use the is operator to find out what kind of instance we have.
        if (enumerator.Current is NumericalValueVariationPoint)
        {
          NumericalValueVariationPoint chosenElement = (NumericalValueVariationPoint)enumerator.Current;
          xmlWriter.WriteStartElement("VF", XmlFormatHelpers.NamespaceUrl);
          chosenElement.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        else if (enumerator.Current is VerbatimStringObject)
        {
          VerbatimStringObject chosenElement = (VerbatimStringObject)enumerator.Current;
          xmlWriter.WriteStartElement("VT", XmlFormatHelpers.NamespaceUrl);
          chosenElement.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        else if (enumerator.Current is NumericalValueObject)
        {
          NumericalValueObject chosenElement = (NumericalValueObject)enumerator.Current;
          xmlWriter.WriteStartElement("V", XmlFormatHelpers.NamespaceUrl);
          chosenElement.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        else if (enumerator.Current is ValueGroup)
        {
          ValueGroup chosenElement = (ValueGroup)enumerator.Current;
          xmlWriter.WriteStartElement("VG", XmlFormatHelpers.NamespaceUrl);
          chosenElement.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        else
        {
          // An item of any other type is skipped without output in release builds and only asserts
          // in debug builds.
          System.Diagnostics.Debug.Assert(false);
        }
        // End of Choice handling
        }
      }
    }

    ///<summary>
    /// Method to read the object data from XML.
    ///</summary>
    ///<param name="xmlReader">A valid XmlReader instance.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Read all attributes
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
          this.S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          this.T = xmlReader.ReadContentAsString();
      }
      xmlReader.MoveToElement();
      // Read the body if there're any child elements.
      // If this is an empty element, there's nothing more to do.
      if (xmlReader.IsEmptyElement) return;
      // Any number of choice elements, in any order, is read until the first node that is not one
      // of the four names.
      xmlReader.Read();

        // Read the choice group elements until no more match.
        while(true)
        {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VF")
            {
                NumericalValueVariationPoint chosenElement = new NumericalValueVariationPoint(this);
                // The item is added before it is read, so it is already in the collection if
                // ReadFromXml throws partway through.
                ChoiceItems.Add(chosenElement);
                chosenElement.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VT")
            {
                VerbatimStringObject chosenElement = new VerbatimStringObject(this);
                ChoiceItems.Add(chosenElement);
                chosenElement.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "V")
            {
                NumericalValueObject chosenElement = new NumericalValueObject(this);
                ChoiceItems.Add(chosenElement);
                chosenElement.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VG")
            {
                ValueGroup chosenElement = new ValueGroup(this);
                ChoiceItems.Add(chosenElement);
                chosenElement.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            else
        break;
        }
        // The loop ends at the first unmatched node, which must be the parent's end tag.
        if (xmlReader.NodeType != XmlNodeType.EndElement)
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");

    }
  }
}
