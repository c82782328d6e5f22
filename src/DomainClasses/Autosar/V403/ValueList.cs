/*
 * Holds an ordered list of choice items of two kinds and converts it to and from XML. The
 * ChoiceItems collection is created on first access and is shared by the visitor walk, the writer
 * and the reader. WriteAsXml writes each item as a VF or V child into an element its caller has
 * already opened. ReadFromXml rebuilds the items from those children in document order, starting
 * on the list's start tag and stopping on its end tag, or on the element itself when it is empty.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    
    public class ValueList : AutosarObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        
		private IValueList_ChoiceItemsCollection _choiceItems;
        
		public ValueList()
        {
        }
        
		public ValueList(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        /// Choice Items      0..*      Collection
		public IValueList_ChoiceItemsCollection ChoiceItems
        {			
			get
            {
				// Created on first read, so even the Count checks in AcceptVisitor and WriteAsXml
				// allocate an empty collection.
				if((_choiceItems == null))
                {
					_choiceItems = new ValueList_ChoiceItemsCollection(this);
				}
				return _choiceItems;
			}
		}
        
		public override void AcceptVisitor(IVisitor visitor)
        {
			visitor.Visit(this);
			// The level is raised around the child walk and lowered at the end: with MaxLevel 1
			// and CurrentLevel 0, this list is visited, the level becomes 1, the test 1 < 1 fails,
			// the items are skipped and the level returns to 0.
			visitor.CurrentLevel = (visitor.CurrentLevel + 1);
			if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
				if ((this.ChoiceItems.Count > 0))
                {
					this.ChoiceItems.AcceptVisitor(visitor);
				}
			}
			visitor.CurrentLevel = (visitor.CurrentLevel - 1);
		}
        
		public override void WriteAsXml(XmlWriter xmlWriter)
        {
			base.WriteAsXml(xmlWriter);
			if ((this.ChoiceItems.Count > 0))
            {
				IEnumerator enumerator = this.ChoiceItems.GetEnumerator();
				while (enumerator.MoveNext())
                {
					// Only these two item types produce elements: a NumericalValueVariationPoint
					// becomes VF and a NumericalValueObject becomes V, and each item writes its
					// own content inside.
					if ((enumerator.Current is torneTec.DomainClasses.Autosar.V403.NumericalValueVariationPoint))
                    {
						torneTec.DomainClasses.Autosar.V403.NumericalValueVariationPoint numericalValueVariationPoint = ((torneTec.DomainClasses.Autosar.V403.NumericalValueVariationPoint)(enumerator.Current));
						xmlWriter.WriteStartElement("VF", XmlFormatHelpers.NamespaceUrl);
						numericalValueVariationPoint.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else
                    {
						if ((enumerator.Current is torneTec.DomainClasses.Autosar.V403.NumericalValueObject))
                        {
							torneTec.DomainClasses.Autosar.V403.NumericalValueObject numericalValueObject = ((torneTec.DomainClasses.Autosar.V403.NumericalValueObject)(enumerator.Current));
							xmlWriter.WriteStartElement("V", XmlFormatHelpers.NamespaceUrl);
							numericalValueObject.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
						}
					}
				}
			}
		}
        
		public override void ReadFromXml(XmlReader xmlReader)
        {
			while (xmlReader.MoveToNextAttribute())
            {
				if ((xmlReader.LocalName == "S"))
                {
					S = xmlReader.ReadContentAsString();
				}
				else
                {
					if ((xmlReader.LocalName == "T"))
                    {
						T = xmlReader.ReadContentAsString();
					}
				}
			}
			// Moves back from the attributes to the element node so that IsEmptyElement describes
			// the element; a self-closing list leaves ChoiceItems untouched.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
            {
				return;
			}
			xmlReader.Read();
			// Each item's ReadFromXml stops on that item's last node, so the following Read moves
			// to the next sibling. The loop ends at the first node that is not a VF or V element;
			// for example, VF, V, V children give three items in that order.
			while (true)
            {
				if (((xmlReader.NodeType == XmlNodeType.Element) 
							&& (xmlReader.LocalName == "VF")))
                {
					torneTec.DomainClasses.Autosar.V403.NumericalValueVariationPoint numericalValueVariationPoint = new torneTec.DomainClasses.Autosar.V403.NumericalValueVariationPoint(this);
					this.ChoiceItems.Add(numericalValueVariationPoint);
					numericalValueVariationPoint.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else
                {
					if (((xmlReader.NodeType == XmlNodeType.Element) 
								&& (xmlReader.LocalName == "V")))
                    {
						torneTec.DomainClasses.Autosar.V403.NumericalValueObject numericalValueObject = new torneTec.DomainClasses.Autosar.V403.NumericalValueObject(this);
						this.ChoiceItems.Add(numericalValueObject);
						numericalValueObject.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else
                    {
						break;
					}
				}
			}
			// A child of any other kind stops the loop away from the end tag and is reported as a
			// format error.
			if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
