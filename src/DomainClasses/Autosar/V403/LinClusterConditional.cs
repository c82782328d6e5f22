/*
 * Holds one variant of a LIN cluster's content: a collection of physical channels of five concrete
 * kinds, a protocol name and version, a validated speed string and an optional VariationPoint. As
 * in LinCluster, ReadFromXml starts on the element's start tag, reads the children in one fixed
 * order and stops on the end tag. WriteAsXml writes the same children in that order inside tags
 * the caller supplies, which LinCluster writes as LIN-CLUSTER-CONDITIONAL. Physical channels are
 * told apart by element name when read and by runtime type when written. AcceptVisitor visits the
 * channel collection and the VariationPoint, limited by the visitor's MaxLevel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;
using IComparable = System.IComparable;
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V403
{
  #region Interface ILinClusterConditional

  public partial interface ILinClusterConditional : ICommunicationClusterContent
  {
    VariationPoint AddNewVariationPoint();
  }

  #endregion

  #region Class LinClusterConditional

  public class LinClusterConditional : AutosarObject, ILinClusterConditional, ICommunicationClusterContent
  {
    /// <summary>
    /// Created by the PhysicalChannels getter with this object as parent; it can hold any mix of
    /// the five channel types.
    /// </summary>
    private ICommunicationClusterContent_PhysicalChannelsCollection _physicalChannels;
    /// <summary>
    /// These three fields stay null until set. WriteAsXml tests the fields, so null leaves an
    /// element out, while an empty string writes an empty element.
    /// </summary>
    private string _protocolName;
    private string _protocolVersion;
    private string _speed;
    private VariationPoint _variationPoint;

    public LinClusterConditional()
    {
    }

    public LinClusterConditional(IAutosarObjectBase parent)
      : base(parent) { }

    #region Simple properties

    public ICommunicationClusterContent_PhysicalChannelsCollection PhysicalChannels
    {
      get
      {
        if (_physicalChannels == null)
        {
          _physicalChannels = new CommunicationClusterContent_PhysicalChannelsCollection(this);
        }
        return _physicalChannels;
      }
    }

    public string ProtocolName
    {
      get
      {
        return _protocolName;
      }
      set
      {
        _protocolName = value;
      }
    }

    public string ProtocolVersion
    {
      get
      {
        return _protocolVersion;
      }
      set
      {
        _protocolVersion = value;
      }
    }

    public string Speed
    {
      get
      {
        return _speed;
      }
      // Any value for which DomainClassHelpers.CheckIntegerFacets returns false is rejected with
      // AutosarArgumentOutOfRangeException before the field is assigned, so the old value stays.
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property LinClusterConditional.Speed is invalid or out of range.");
        }
        _speed = value;
      }
    }

    public VariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // Only a non-null value is parented to this object; assigning null just drops the reference.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    #endregion

    #region Add object instance functions

    /// <summary>
    /// Replaces any existing VariationPoint with a new one, parented here through the setter, and
    /// returns it.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }

    #endregion

    #region Overridden functions

    /// <summary>
    /// Keeps the same level bookkeeping as LinCluster.AcceptVisitor: Visit is called on this
    /// object, CurrentLevel is raised for the children and restored at the end, and each child is
    /// visited only while the level is below MaxLevel. The PhysicalChannels getter creates an empty
    /// collection if none exists, and an empty collection is not visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (PhysicalChannels.Count > 0)
        {
          PhysicalChannels.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          VariationPoint.AcceptVisitor(visitor);
        }
      }
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes only the content, because LinCluster writes the surrounding LIN-CLUSTER-CONDITIONAL
    /// tags. The order is PHYSICAL-CHANNELS, PROTOCOL-NAME, PROTOCOL-VERSION, SPEED,
    /// VARIATION-POINT, which matches ReadFromXml.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (PhysicalChannels.Count > 0)
      {
        xmlWriter.WriteStartElement("PHYSICAL-CHANNELS", XmlFormatHelpers.NamespaceUrl);
        IEnumerator enumerator = PhysicalChannels.GetEnumerator();
        // Each channel is tagged by its runtime type, tested in a fixed order where the first
        // match wins. A class derived from an earlier-tested type would therefore be written under
        // that earlier tag. An item of none of the five types writes nothing, but the wrapper is
        // still written because Count was above zero.
        while(enumerator.MoveNext())
        {
          if (enumerator.Current is CanPhysicalChannel)
          {
            CanPhysicalChannel canPhysicalChannel = (CanPhysicalChannel)enumerator.Current;
            xmlWriter.WriteStartElement("CAN-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
            canPhysicalChannel.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (enumerator.Current is EthernetPhysicalChannel)
          {
            EthernetPhysicalChannel ethernetPhysicalChannel = (EthernetPhysicalChannel)enumerator.Current;
            xmlWriter.WriteStartElement("ETHERNET-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
            ethernetPhysicalChannel.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (enumerator.Current is FlexrayPhysicalChannel)
          {
            FlexrayPhysicalChannel flexrayPhysicalChannel = (FlexrayPhysicalChannel)enumerator.Current;
            xmlWriter.WriteStartElement("FLEXRAY-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
            flexrayPhysicalChannel.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (enumerator.Current is LinPhysicalChannel)
          {
            LinPhysicalChannel linPhysicalChannel = (LinPhysicalChannel)enumerator.Current;
            xmlWriter.WriteStartElement("LIN-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
            linPhysicalChannel.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (enumerator.Current is TtcanPhysicalChannel)
          {
            TtcanPhysicalChannel ttcanPhysicalChannel = (TtcanPhysicalChannel)enumerator.Current;
            xmlWriter.WriteStartElement("TTCAN-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
            ttcanPhysicalChannel.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // Tests the field itself: null leaves PROTOCOL-NAME out, while an empty string writes an
      // empty element that reads back as an empty string.
      if (_protocolName != null)
      {
        xmlWriter.WriteStartElement("PROTOCOL-NAME", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(ProtocolName);
        xmlWriter.WriteEndElement();
      }
      if (_protocolVersion != null)
      {
        xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(ProtocolVersion);
        xmlWriter.WriteEndElement();
      }
      // Speed is written exactly as stored, since it passed CheckIntegerFacets when it was set.
      if (_speed != null)
      {
        xmlWriter.WriteStartElement("SPEED", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(Speed);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads only the S and T attributes, unlike LinCluster, which also takes UUID. It then returns
    /// to the start tag; a self-closing element leaves every property unset.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
        {
          S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T")
        {
          T = xmlReader.ReadContentAsString();
        }
      }
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      // Children are matched in schema order, and one that is out of order is not consumed and is
      // reported by the final end-tag check.
      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNELS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Reads channel elements in any order and mix. Each one gets the type that matches its
          // tag name, is parented to this object and is added before it reads itself. The first
          // node that is not one of the five tags ends the loop. For example, children CAN, LIN,
          // CAN give three items in that order.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-PHYSICAL-CHANNEL")
            {
              CanPhysicalChannel item = new CanPhysicalChannel(this);
              PhysicalChannels.Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-PHYSICAL-CHANNEL")
            {
              EthernetPhysicalChannel item = new EthernetPhysicalChannel(this);
              PhysicalChannels.Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-PHYSICAL-CHANNEL")
            {
              FlexrayPhysicalChannel item = new FlexrayPhysicalChannel(this);
              PhysicalChannels.Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-PHYSICAL-CHANNEL")
            {
              LinPhysicalChannel item = new LinPhysicalChannel(this);
              PhysicalChannels.Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
              if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTCAN-PHYSICAL-CHANNEL")
              {
                TtcanPhysicalChannel item = new TtcanPhysicalChannel(this);
                PhysicalChannels.Add(item);
                item.ReadFromXml(xmlReader);
                xmlReader.Read();
              }
              else
              {
                break;
              }
          }
          // After the loop, only the PHYSICAL-CHANNELS end tag is accepted, so an unknown child
          // tag is reported here rather than skipped.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PHYSICAL-CHANNELS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PHYSICAL-CHANNELS'.");
          }
        }
        // Steps past the end tag, or past a self-closing <PHYSICAL-CHANNELS/>, which leaves the
        // collection empty.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-NAME")
      {
        // Text is read up to the end tag, and the Read below then moves to the next sibling. An
        // empty pair of tags gives an empty string, and a self-closing tag leaves ProtocolName
        // null.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          ProtocolName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-VERSION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          ProtocolVersion = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPEED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Assigns through the validating setter, so invalid SPEED text in a document raises
          // AutosarArgumentOutOfRangeException while the document is being read.
          Speed = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // The VariationPoint is assigned through the setter first, so it is parented here before
        // it reads itself.
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // The reader must finish on this element's end tag, which LinCluster's reading loop then
      // steps past.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }
  #endregion
}
