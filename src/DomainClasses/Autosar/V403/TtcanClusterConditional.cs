/*
 * Holds the settings of one TtcanClusterConditional (physical channels, protocol name and version,
 * speed, basic cycle length, an optional NTU value, operation mode and a variation point) and
 * moves them to and from XML. WriteAsXml emits the child elements in a fixed order, and
 * ReadFromXml consumes them in that same order, skipping any that are absent. Neither method
 * writes this object's own enclosing tag; reading starts on that start tag and ends on its end
 * tag. Values read from XML go through the same property setters, so they face the same checks as
 * values set in code. AcceptVisitor walks the same children, limited by the visitor's level
 * counter.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents the generated General C# class for the AutosarEntity TtcanClusterConditional. 
  /// <para xml:space="preserve"><b>Package</b>: AUTOSAR::Bsw::Communication</para>
  /// </summary>
	public class TtcanClusterConditional : AutosarObject, ITtcanClusterConditional
  {
		//generate property implementations
		#region Implementation of Properties


    private ICommunicationClusterContent_PhysicalChannelsCollection _physicalChannels;

    /// <summary>
    /// A null string field means the element is absent, and WriteAsXml skips it; an empty string is
    /// not absent and is still written.
    /// </summary>
    private string _protocolName;

    private string _protocolVersion;

    private string _speed;

    private string _basicCycleLength;

    /// <summary>
    /// A double cannot be null, so whether NTU is present is tracked separately in _hasNtu rather
    /// than by a sentinel value.
    /// </summary>
    private double _ntu;
    private bool _hasNtu = false;

    private string _operationMode;


    /// <summary>
    /// The setter links the assigned object back to this element through its ParentElement.
    /// </summary>
    private VariationPoint _variationPoint;

		#endregion

		/// <summary>
		/// Initializes a new instance of the TtcanClusterConditional class without any parent (standalone element).
		/// <para xml:space="preserve">Note that standalone elements are rarely used within AUTOSAR.</para>
		/// </summary>
		public TtcanClusterConditional()
			: base()
		{
		} // End constructor TtcanClusterConditional()

   
	  /// <summary>
	  /// Initializes a new instance of the TtcanClusterConditional class 
		/// with the supplied parent element.
	  /// </summary>
	  /// <param name="parent">Parent of this element</param>
		public TtcanClusterConditional(IAutosarObjectBase parent)
			: base(parent)
		{
		}




    /// <summary>
    /// Gets the value of the corresponding property.
    /// </summary>
    [AutosarRole("physicalChannels")]
    public ICommunicationClusterContent_PhysicalChannelsCollection PhysicalChannels
    {
      // Created on first access, so the collection is never null for callers; even a read-only
      // access such as the Count checks in AcceptVisitor or WriteAsXml allocates it.
      get
      {
        if (_physicalChannels == null)
        {
        // The collection is given this element as its parent.
        _physicalChannels = 
          new CommunicationClusterContent_PhysicalChannelsCollection(this);
        }
        return _physicalChannels;
      }
    }

    /// <summary>
    /// Gets or sets the value of the corresponding property.
    /// </summary>
    [AutosarRole("protocolName")]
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

    /// <summary>
    /// Gets or sets the value of the corresponding property.
    /// </summary>
    [AutosarRole("protocolVersion")]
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

    /// <summary>
    /// Gets or sets the value of the corresponding property.
    /// </summary>
    [AutosarRole("speed")]
    public string Speed
    {
      get
      {
        return _speed;
      }
      set
      {
				// The setter throws AutosarArgumentOutOfRangeException whenever
				// DomainClassHelpers.CheckIntegerFacets rejects the value, and in that case the
				// old value is kept. ReadFromXml assigns through this setter, so bad XML text
				// fails here as well.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property TtcanClusterConditional.Speed is invalid or out of range.");
				} // end if
        _speed = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the corresponding property.
    /// </summary>
    [AutosarRole("basicCycleLength")]
    public string BasicCycleLength
    {
      get
      {
        return _basicCycleLength;
      }
      set
      {
				// Same check as Speed: a value rejected by CheckIntegerFacets throws and leaves
				// _basicCycleLength unchanged.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property TtcanClusterConditional.BasicCycleLength is invalid or out of range.");
				} // end if
        _basicCycleLength = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the corresponding property.
    /// </summary>
    [AutosarRole("ntu")]
    public double Ntu
    {
      get
      {
				// Reading NTU before any assignment throws instead of returning 0. If HasNtu is
				// later set to false, the getter throws again even though _ntu still holds the old
				// number.
				if (!HasNtu)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TtcanClusterConditional.Ntu' failed. A value must be assigned first.");
				}
        return _ntu;
      }
      set
      {
        _ntu = value;
        // Assigning any value, including 0, marks NTU as present, and WriteAsXml will then emit
        // it.
        HasNtu = true;
      }
    }
    /// <summary>
    /// Can be used to check, if the optional property TtcanClusterConditional.Ntu is set.
    /// </summary>
		[AutosarRole("ntu")]
    public bool HasNtu
    {
      get
      {
        return _hasNtu;
      }
      // Setting this to false is how a caller removes NTU from the output; the stored number
      // itself is not cleared.
      set
      {
        _hasNtu = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of the corresponding property.
    /// </summary>
    [AutosarRole("operationMode")]
    public string OperationMode
    {
      get
      {
        return _operationMode;
      }
      set
      {
				// Unlike the numeric fields, this value is checked with CheckBooleanFacets, and a
				// rejected value throws without changing _operationMode.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property TtcanClusterConditional.OperationMode is invalid or out of range.");
				} // end if
        _operationMode = value;
      }
    }







    /// <summary>
    /// Getter for the VariationPoint property.
		/// Note: A setter is also generated. The setter does always sets the ParentElement property of the product element accordingly.
    /// </summary>
		[AutosarRole("variationPoint")]
    public VariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
			
			set
			{
				_variationPoint = value;
				// Assigning null only clears the field. The previously assigned object keeps its
				// ParentElement pointing here.
				if (value != null)
				{
					value.ParentElement = this;
				} // end if
			}
    }



		/// <summary>
		/// Creates a VariationPoint object and assigns it to the VariationPoint property.
		/// </summary>
		/// <returns>The new VariationPoint object.</returns>
		public VariationPoint AddNewVariationPoint()
		{
			// This replaces any existing variation point, going through the setter so that the new
			// object's ParentElement is set.
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}


    /// <summary>
    /// Accepts the specified  visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // The visitor sees this element at the current level, and then sees its children one level
      // deeper.
      visitor.Visit(this);
      visitor.CurrentLevel += 1;
      // Children are visited only while the incremented level is still below MaxLevel. For
      // example, with MaxLevel 1 and CurrentLevel 0, the level becomes 1, 1 < 1 is false, and both
      // children are skipped.
      if ((visitor.CurrentLevel < visitor.MaxLevel) &&
          (PhysicalChannels.Count > 0))
      {
        PhysicalChannels.AcceptVisitor(visitor);
      }
      if ((visitor.CurrentLevel < visitor.MaxLevel) &&
          (this.VariationPoint != null)
         )
      {
        this.VariationPoint.AcceptVisitor(visitor);
      }

      // Restoring the level lets sibling elements visited afterwards start from the same depth.
      visitor.CurrentLevel -= 1;
    }

    #region IXmlFormat Member

    /// <summary>
    /// Write XML data using specified XmlTextWriter.
    /// </summary>
    /// <param name="xmlWriter">The specified XmlTextWriter.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base output comes before any child element is started, so whatever the base writes
      // lands ahead of PHYSICAL-CHANNELS.
      base.WriteAsXml(xmlWriter);

      // The wrapper element is written only when at least one channel exists. If none of the
      // channels match the five types below, an empty PHYSICAL-CHANNELS element is still written.
      if (PhysicalChannels.Count > 0)
      {
        xmlWriter.WriteStartElement("PHYSICAL-CHANNELS", XmlFormatHelpers.NamespaceUrl);
        IEnumerator tmpEnum = PhysicalChannels.GetEnumerator();
        while (tmpEnum.MoveNext())
        {
          // The runtime type of each channel picks the tag name that ReadFromXml later uses to
          // pick the class to create. Channels of any other type are skipped without error.
          if (tmpEnum.Current is CanPhysicalChannel)
          {
            CanPhysicalChannel tmpElement = ((CanPhysicalChannel)tmpEnum.Current);
            xmlWriter.WriteStartElement("CAN-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
            // The child writes only its inner content, which is why the start and end tags are
            // written around the call here.
            tmpElement.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (tmpEnum.Current is EthernetPhysicalChannel)
          {
            EthernetPhysicalChannel tmpElement = ((EthernetPhysicalChannel)tmpEnum.Current);
            xmlWriter.WriteStartElement("ETHERNET-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
            tmpElement.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (tmpEnum.Current is FlexrayPhysicalChannel)
          {
            FlexrayPhysicalChannel tmpElement = ((FlexrayPhysicalChannel)tmpEnum.Current);
            xmlWriter.WriteStartElement("FLEXRAY-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
            tmpElement.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (tmpEnum.Current is LinPhysicalChannel)
          {
            LinPhysicalChannel tmpElement = ((LinPhysicalChannel)tmpEnum.Current);
            xmlWriter.WriteStartElement("LIN-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
            tmpElement.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (tmpEnum.Current is TtcanPhysicalChannel)
          {
            TtcanPhysicalChannel tmpElement = ((TtcanPhysicalChannel)tmpEnum.Current);
            xmlWriter.WriteStartElement("TTCAN-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
            tmpElement.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      } // end of collection - physicalChannels

      if (_protocolName != null) 
      {
        xmlWriter.WriteStartElement("PROTOCOL-NAME", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(ProtocolName);
        xmlWriter.WriteEndElement();
      } // end if

      if (_protocolVersion != null) 
      {
        xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(ProtocolVersion);
        xmlWriter.WriteEndElement();
      } // end if

      if (_speed != null)
      {
        xmlWriter.WriteStartElement("SPEED", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(Speed);
        xmlWriter.WriteEndElement();
      } // end if

      if (_basicCycleLength != null)
      {
        xmlWriter.WriteStartElement("BASIC-CYCLE-LENGTH", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(BasicCycleLength);
        xmlWriter.WriteEndElement();
      } // end if

      // NTU is written only when flagged present. The number is formatted by
      // DomainClassHelpers.Float64ToString rather than default ToString.
      if (HasNtu)
      {
        xmlWriter.WriteStartElement("NTU", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Ntu));
        xmlWriter.WriteEndElement();
      }

      if (_operationMode != null)
      {
        xmlWriter.WriteStartElement("OPERATION-MODE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(OperationMode);
        xmlWriter.WriteEndElement();
      } // end if




      // The element order used here must match the order ReadFromXml checks for; an element
      // written out of order would not be recognised when read back.
      if (this.VariationPoint != null) 
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      } // end if


    }

    /// <summary>
    /// Read XML data using specified XmlTextReader.
    /// </summary>
    /// <param name="xmlReader">The specified XmlTextReader.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      //read attributes
      while (xmlReader.MoveToNextAttribute())
      {
        // Only the S and T attributes are taken; any other attribute on this element is ignored.
        if (xmlReader.LocalName == "S")
        {
          S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T")
        {
          T = xmlReader.ReadContentAsString();
        }
      }

      // Attribute iteration leaves the reader on the last attribute, so it must return to the
      // element before IsEmptyElement can be checked. A self-closing element has no children, and
      // the reader stays on it.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      //read below element
      xmlReader.Read();

      // Each optional child is tested only at the reader's current position. An element that is
      // missing simply falls through to the next test.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PHYSICAL-CHANNELS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Each child's ReadFromXml leaves the reader on that child's end tag, so the following
          // Read moves to the next sibling. The loop stops at the first node that is not one of
          // the five channel tags, normally the wrapper's end tag.
          for (;;)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "CAN-PHYSICAL-CHANNEL"))
            {
              CanPhysicalChannel tmpCanPhysicalChannel = 
              new CanPhysicalChannel(this);
              // The channel is added before its content is read, so it is already in the
              // collection if reading it throws.
              this.PhysicalChannels.Add(tmpCanPhysicalChannel);
              tmpCanPhysicalChannel.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "ETHERNET-PHYSICAL-CHANNEL"))
            {
              EthernetPhysicalChannel tmpEthernetPhysicalChannel = 
              new EthernetPhysicalChannel(this);
              this.PhysicalChannels.Add(tmpEthernetPhysicalChannel);
              tmpEthernetPhysicalChannel.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "FLEXRAY-PHYSICAL-CHANNEL"))
            {
              FlexrayPhysicalChannel tmpFlexrayPhysicalChannel = 
              new FlexrayPhysicalChannel(this);
              this.PhysicalChannels.Add(tmpFlexrayPhysicalChannel);
              tmpFlexrayPhysicalChannel.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "LIN-PHYSICAL-CHANNEL"))
            {
              LinPhysicalChannel tmpLinPhysicalChannel = 
              new LinPhysicalChannel(this);
              this.PhysicalChannels.Add(tmpLinPhysicalChannel);
              tmpLinPhysicalChannel.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "TTCAN-PHYSICAL-CHANNEL"))
            {
              TtcanPhysicalChannel tmpTtcanPhysicalChannel = 
              new TtcanPhysicalChannel(this);
              this.PhysicalChannels.Add(tmpTtcanPhysicalChannel);
              tmpTtcanPhysicalChannel.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              break;
            }
          }
          // An unknown element inside the wrapper also ends the loop and is reported here.
          if ((xmlReader.NodeType != XmlNodeType.EndElement) ||
             (xmlReader.LocalName != "PHYSICAL-CHANNELS"))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PHYSICAL-CHANNELS'.");
          }
        }
        // This moves past either the wrapper's end tag or a self-closing PHYSICAL-CHANNELS, onto
        // the next sibling.
        xmlReader.Read();
      } // end collection - physicalChannels

      if ((xmlReader.NodeType == XmlNodeType.Element) && 
          (xmlReader.LocalName == "PROTOCOL-NAME"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
				  // An element written as separate start and end tags with no text reaches the end
				  // tag directly, and this check lets that case through.
				  if ((xmlReader.NodeType != XmlNodeType.Text) &&
						  (xmlReader.NodeType != XmlNodeType.EndElement))
				  {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); 
          }
          ProtocolName = xmlReader.ReadContentAsString();
        }
        // Steps past PROTOCOL-NAME, or past the self-closing element when no text was present, so
        // the next test sees the following sibling.
        xmlReader.Read();
      } // end if

      if ((xmlReader.NodeType == XmlNodeType.Element) && 
          (xmlReader.LocalName == "PROTOCOL-VERSION"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
				  if ((xmlReader.NodeType != XmlNodeType.Text) &&
						  (xmlReader.NodeType != XmlNodeType.EndElement))
				  {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); 
          }
          ProtocolVersion = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      } // end if

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SPEED"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
				  if ((xmlReader.NodeType != XmlNodeType.Text) &&
						  (xmlReader.NodeType != XmlNodeType.EndElement))
				  {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); 
          }
          // Assigning through the Speed setter applies the integer check to the text read from the
          // file.
          Speed = xmlReader.ReadContentAsString();
          xmlReader.Read();
        }
        else
        {
          xmlReader.Read();
        }
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BASIC-CYCLE-LENGTH"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
				  if ((xmlReader.NodeType != XmlNodeType.Text) &&
						  (xmlReader.NodeType != XmlNodeType.EndElement))
				  {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); 
          }
          BasicCycleLength = xmlReader.ReadContentAsString();
          xmlReader.Read();
        }
        else
        {
          xmlReader.Read();
        }
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && 
          (xmlReader.LocalName == "NTU"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
				  if ((xmlReader.NodeType != XmlNodeType.Text) &&
						  (xmlReader.NodeType != XmlNodeType.EndElement))
				  {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); 
          }

          // The text is parsed as a double by the reader, and text that is not a number throws
          // from here. A self-closing NTU element leaves HasNtu false.
          Ntu = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OPERATION-MODE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
				  if ((xmlReader.NodeType != XmlNodeType.Text) &&
						  (xmlReader.NodeType != XmlNodeType.EndElement))
				  {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); 
          }
          // The text read here is checked by the OperationMode setter and throws if it is
          // rejected.
          OperationMode = xmlReader.ReadContentAsString();
          xmlReader.Read();
        }
        else
        {
          xmlReader.Read();
        }
      }






      if ((xmlReader.NodeType == XmlNodeType.Element) &&
         (xmlReader.LocalName == "VARIATION-POINT"))
      {
				// The variation point is attached before reading so that its parent link exists
				// while its content is read. The Read afterwards moves past its end tag.
				this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // After every optional child, the reader must be on this element's end tag. An unknown or
      // out-of-order child element ends up here and is passed to HandleXmlFormatError.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); 
      }
    }
    #endregion
  }; // End class TtcanClusterConditional

} // End namespace torneTec.DomainClasses.Autosar.V403
