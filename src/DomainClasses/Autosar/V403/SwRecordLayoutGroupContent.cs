/*
 * Holds an ordered list of record-layout choice children (layout references, V entries and groups)
 * with no fields of its own. It reads, writes and visits them the same way the group class handles
 * its ChoiceItems. The collection is created on the first access of ChoiceItems, which
 * AcceptVisitor and WriteAsXml both trigger. ReadFromXml expects every child element to have one
 * of the three known names and reports a problem unless the reader ends on this element's end tag.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml.Serialization;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// SwRecordLayoutGroupContent_ is the class name for "AR:AUTOSAR/SW-RECORD-LAYOUT-GROUP/SW-RECORD-LAYOUT-GROUP-CONTENT". 
	/// </summary>
    public class SwRecordLayoutGroupContent : AutosarObject
	{
        #region Fields
        /// <summary>
        /// Stays null until ChoiceItems is first read; the getter then builds it with this object
        /// as the parent argument.
        /// </summary>
        private ISwRecordLayoutGroupContent_ChoiceItemsCollection _choiceItems = null;
        #endregion

        public SwRecordLayoutGroupContent()
        {
        }
        
        public SwRecordLayoutGroupContent(IAutosarObjectBase parent) : base(parent) 
        {
        }


		#region Properties
       /// <summary>
       /// ISwRecordLayoutGroupContent_ChoiceItemsCollection.
       /// </summary>
        [System.ComponentModel.Category("AUTOSAR Elements")]
        public ISwRecordLayoutGroupContent_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                if (_choiceItems == null)
                {
                    _choiceItems = new SwRecordLayoutGroupContent_ChoiceItemsCollection((IAutosarObjectBase)this);
                }
                
                return _choiceItems;
            }
        }

		#endregion //Properties


        /// <summary>
		/// Overridden method for the Visitor Acceptance.
		/// </summary>
        /// <param name="visitor">Type of IVisitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // This object is visited before its children. Example: with CurrentLevel 0 and
            // MaxLevel 1, the level becomes 1, the test below fails, and only this object is
            // visited.
            visitor.Visit(this);

            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ChoiceItems.Count > 0))
            {
                this.ChoiceItems.AcceptVisitor(visitor);
            }

            // Restores the level so that siblings visited after this object start from the same
            // depth.
            visitor.CurrentLevel--;
        }


		#region IXmlFormat

        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base class writes its output first, then the children follow.
            base.WriteAsXml(xmlWriter);

            //ChoiceItems
            if (this.ChoiceItems.Count > 0)
            {
                // Each child's element name follows its runtime type, tested as reference, then V,
                // then group. Items of any other type produce no output.
                foreach (IAutosarObjectBase  item in this.ChoiceItems)
                {
                    if(item is SwRecordLayoutObjectRef)
                    {
                        SwRecordLayoutObjectRef swRecordLayoutObjectRef = (SwRecordLayoutObjectRef)item;
                        xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-REF", XmlFormatHelpers.NamespaceUrl);
                        swRecordLayoutObjectRef.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else
                    if(item is SwRecordLayoutV)
                    {
                        SwRecordLayoutV swRecordLayoutV = (SwRecordLayoutV)item;
                        xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-V", XmlFormatHelpers.NamespaceUrl);
                        swRecordLayoutV.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else
                    if(item is SwRecordLayoutGroup)
                    {
                        SwRecordLayoutGroup swRecordLayoutGroup = (SwRecordLayoutGroup)item;
                        xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-GROUP", XmlFormatHelpers.NamespaceUrl);
                        swRecordLayoutGroup.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
            }





        }

        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Only attributes named S and T are copied; all others are passed over.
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
            // A self-closing element has no children, and the reader stays on it for the caller's
            // Read.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            
            xmlReader.Read();


            //ChoiceItems
            bool continueProcessing = true;
            // Reads consecutive known children. The first element with another name, or any node
            // that is not an element, ends the loop.
            while (continueProcessing && xmlReader.NodeType == XmlNodeType.Element)
            {
                switch (xmlReader.LocalName)
                {
                    case "SW-RECORD-LAYOUT-REF":
                    {
                        // The item is added before it is read, so its parent link is set while it
                        // reads its own content.
                        SwRecordLayoutObjectRef item = new SwRecordLayoutObjectRef(this);
                        this.ChoiceItems.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                        break;
                    }

                    case "SW-RECORD-LAYOUT-V":
                    {
                        SwRecordLayoutV item = new SwRecordLayoutV(this);
                        this.ChoiceItems.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                        break;
                    }

                    case "SW-RECORD-LAYOUT-GROUP":
                    {
                        SwRecordLayoutGroup item = new SwRecordLayoutGroup(this);
                        this.ChoiceItems.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                        break;
                    }

                    default:
                        continueProcessing = false;
                        break;
                }
            }


            // An unknown child name ends the loop early and arrives here on a start tag, so it is
            // reported, as is any other node that is not the closing tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion


	}

}
