/*
 * Holds an optional item label position and an ordered list of L-2 paragraphs, and converts them
 * to and from XML. ReadFromXml fills the object from attributes and then from a run of L-2 child
 * elements. WriteAsXml emits the same shape, and AcceptVisitor walks into the paragraphs within
 * the visitor's depth limit. The label position is an enum, so a separate flag records whether it
 * was ever assigned.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the Autosar meta class IndentSample.
	/// </summary>
	public class IndentSample : AutosarObject, IIndentSample
	{

		private ItemLabelPosEnum _itemLabelPos;
		/// <summary>
		/// Set by the ItemLabelPos setter; while false the getter throws and WriteAsXml leaves out
		/// the ITEM-LABEL-POS attribute.
		/// </summary>
		private bool _hasItemLabelPos = false;
		private ILOverviewParagraphCollection _l2s;

		public IndentSample() {}
		public IndentSample(IAutosarObjectBase parent) : base(parent) {}

		public ItemLabelPosEnum ItemLabelPos
		{
			get 
			{
				if (HasItemLabelPos == false)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'IndentSample.ItemLabelPos' failed. A value must be assigned first.");
				}
				return _itemLabelPos; 
			}
			set
			{ 
				_itemLabelPos = value; 
				HasItemLabelPos = true;
			}
		}
		
		public bool HasItemLabelPos
		{
			get { return _hasItemLabelPos; }
			// Setting this back to false hides the stored position without clearing it.
			set { _hasItemLabelPos = value; }
		}
		
		public ILOverviewParagraphCollection L2s
		{
			get
			{
				// Created on first access, so callers and the methods below never see null here.
				if(_l2s == null)
					_l2s = new LOverviewParagraphCollection(this);
				return _l2s;
			}
		}
		
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;
			// Example: with CurrentLevel 0 and MaxLevel 1 the increment gives 1, 1 < 1 fails, and
			// only this node is visited.
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (L2s.Count > 0)
				{
					L2s.AcceptVisitor(visitor);
				}
			}
			visitor.CurrentLevel--;
		}
		
		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			
			// XmlWriter accepts attributes only before child content, so the label position is
			// written ahead of the L-2 loop.
			if (HasItemLabelPos == true)
			{
				xmlWriter.WriteStartAttribute("ITEM-LABEL-POS");
				// The XML value uses hyphens where the enum member names use underscores;
				// ReadFromXml applies the reverse replacement.
				xmlWriter.WriteString(ItemLabelPos.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}
			
			if (L2s.Count > 0)
			{
				System.Collections.IEnumerator tEnum = L2s.GetEnumerator();
				while (tEnum.MoveNext())
				{
					LOverviewParagraph item = (LOverviewParagraph)tEnum.Current;
					xmlWriter.WriteStartElement("L-2", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);	
						xmlWriter.WriteEndElement();
				}
			}
		}
		
		public override void ReadFromXml(System.Xml.XmlReader xmlReader)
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
				else if (xmlReader.LocalName == "ITEM-LABEL-POS")
				{
					ItemLabelPos = (ItemLabelPosEnum)Enum.Parse(typeof (ItemLabelPosEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
			}
			// Moves back from the last attribute to the element itself, so IsEmptyElement reports
			// on the element.
			xmlReader.MoveToElement();
			
			if (xmlReader.IsEmptyElement == true)
			{
				return;
			}
			
			// read next node due to one of the following cases:
			// case EmptyElement: this node has no content
			// case TextElement: this node contains plain text which has been read by ReadContentAsString earlier
			// otherwise: this node has contents and can be read as a normal element
			xmlReader.Read();
			
			while(xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "L-2"))
			{
				LOverviewParagraph lOverviewParagraph = new LOverviewParagraph(this);
				L2s.Add(lOverviewParagraph);
				lOverviewParagraph.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}	
