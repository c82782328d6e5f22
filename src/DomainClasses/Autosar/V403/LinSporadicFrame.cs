/*
 * Holds one AUTOSAR LIN sporadic frame: an optional variation point, a validated frame length
 * string, and two lazily created child collections of PDU-to-frame mappings and substituted-frame
 * references. ReadFromXml reads the element's attributes first and then its children in a fixed
 * schema order, assigning each one to the matching property. WriteAsXml emits the same
 * class-specific children after the base class content. AcceptVisitor walks the inherited
 * descriptive parts and then the frame's own children, one level deeper, while the visitor's depth
 * limit allows it. The indexer looks up a short name only among the PDU-to-frame mappings.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using System;
	using System.ComponentModel;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// 
	/// 
	/// AUTOSAR Release: 4.3.0
	/// AUTOSAR Schema:  AUTOSAR_4-3-0.xsd
	/// File created:    21/12/2017 22:17:51
	/// 
	/// </summary>
	[CLSCompliant(true)]
	public class LinSporadicFrame : AutosarIdentifiableObject, ILinSporadicFrame, IArPackage_Element
	{
		#region Member Variables

			/// <summary>
			/// Null until it is set or read from XML; assigning through the property also makes
			/// this frame the object's parent.
			/// </summary>
			private VariationPoint _variationPoint;
			/// <summary>
			/// Stored as the text that was read. The setter accepts only values that pass the
			/// integer facet check, and a null value means the FRAME-LENGTH element is left out on
			/// write.
			/// </summary>
			private string _frameLength;
			/// <summary>
			/// Both collections stay null until first accessed through their properties, which
			/// create them with this frame as owner.
			/// </summary>
			private IPduToFrameMappingCollection _pduToFrameMappings;
			private ILinUnconditionalFrameObjectRefCollection _substitutedFrameRefs;

		#endregion // Member Variables

		#region Constructors and Destructors

			/// <summary>
			/// The parameterless constructor leaves parent and short name unset; the other two pass
			/// the parent or the short name to the base class.
			/// </summary>
			public LinSporadicFrame()
				{
			}

			public LinSporadicFrame(IAutosarObjectBase parent) : 
					base(parent)
				{
			}

			public LinSporadicFrame(string shortName) : 
					base(shortName)
				{
			}

		#endregion // Constructors and Destructors

		#region Properties

			/// <summary>
			/// Gets or sets the value of the VariationPoint element.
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
						// The parent link is set only for a non-null value, so clearing the
						// property just drops the reference.
						if (value != null)
							value.ParentElement = this;
				}
			}
	

			public String FrameLength
				{
					get
					{
						return _frameLength;
					}
	
					set
					{
						// Validation runs before the assignment, so a rejected value keeps the
						// previous length and raises AutosarArgumentOutOfRangeException naming
						// this element's path.
						if (DomainClassHelpers.CheckIntegerFacets(value) == false)
							throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".FrameLength is invalid or out of range.");
						_frameLength = value;
				}
			}
	
			/// <summary>
			/// Gets a collection of PduToFrameMapping elements.
			/// </summary>
			public IPduToFrameMappingCollection PduToFrameMappings
				{
					get
					{
						// Created on first read, so callers never get null; even the Count checks
						// in WriteAsXml and AcceptVisitor allocate an empty collection.
						if (_pduToFrameMappings == null)
							_pduToFrameMappings = new PduToFrameMappingCollection(this);

						return _pduToFrameMappings;
					}
				}

			public ILinUnconditionalFrameObjectRefCollection SubstitutedFrameRefs
				{
					get
					{
						if (_substitutedFrameRefs == null)
							_substitutedFrameRefs = new LinUnconditionalFrameObjectRefCollection(this);

						return _substitutedFrameRefs;
					}
				}
	

			public override IAutosarReferrableObject this[string shortName]
				{
					get
					{
						// Only PDU-to-frame mappings take part in short-name lookup; the result is
						// whatever that collection's indexer returns, including for unknown names.
						return PduToFrameMappings[shortName];
					}
				}

		#endregion // Properties

		#region Methods
	
			public VariationPoint AddNewVariationPoint()
				{
					// Replaces any existing variation point; going through the property makes this
					// frame the new object's parent.
					this.VariationPoint = new VariationPoint();
					return this.VariationPoint;
			}
	

			public override void AcceptVisitor(IVisitor visitor)
				{
					// The frame is visited before the level is raised, so its children are seen
					// one level deeper. For example, with CurrentLevel 0 and MaxLevel 1 on entry,
					// the level becomes 1, every child check fails, and only the frame itself is
					// visited.
					visitor.Visit(this);

					visitor.CurrentLevel++;
					if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
						this.LongName.AcceptVisitor(visitor);

					if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
						this.Desc.AcceptVisitor(visitor);

					if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
						this.AdminData.AcceptVisitor(visitor);

					if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
						this.Introduction.AcceptVisitor(visitor);

					if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
						this.Annotations.AcceptVisitor(visitor);

					if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
						this.VariationPoint.AcceptVisitor(visitor);

					if (visitor.CurrentLevel < visitor.MaxLevel && this.PduToFrameMappings.Count > 0)
						this.PduToFrameMappings.AcceptVisitor(visitor);

					if (visitor.CurrentLevel < visitor.MaxLevel && this.SubstitutedFrameRefs.Count > 0)
						this.SubstitutedFrameRefs.AcceptVisitor(visitor);

					// Restoring the level after all children lets the caller's sibling traversals
					// continue at their own depth.
					visitor.CurrentLevel--;
			}

		#endregion // Methods

		#region XML Methods


		/// <summary>
		/// Overridden WriteAsXml method.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter object which provides functionality to write xml elements.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
			{
			// Write the contents of the parent first.
			base.WriteAsXml(xmlWriter);

			// Children are written in schema order and each only when present, so an unset frame
			// adds nothing beyond the base content.
			if (this.VariationPoint != null)
				{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
					this.VariationPoint.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
			}

			if (this._frameLength != null)
				{
				xmlWriter.WriteStartElement("FRAME-LENGTH", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(FrameLength.ToString());
				xmlWriter.WriteEndElement();
			}

			if (PduToFrameMappings.Count > 0)
				{
				xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
				// The wrapper element is written here and the item writes only its inner content,
				// which matches ReadFromXml handing each item the reader positioned on that
				// wrapper.
				foreach (PduToFrameMapping element in PduToFrameMappings)
					{
					xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPING", XmlFormatHelpers.NamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (SubstitutedFrameRefs.Count > 0)
				{
				xmlWriter.WriteStartElement("SUBSTITUTED-FRAME-REFS", XmlFormatHelpers.NamespaceUrl);
				foreach (LinUnconditionalFrameObjectRef element in SubstitutedFrameRefs)
					{
					xmlWriter.WriteStartElement("SUBSTITUTED-FRAME-REF", XmlFormatHelpers.NamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			}


		/// <summary>
		/// Overridden ReadFromXml method.
		/// </summary>
		/// <param name="xmlReader">XmlReader object which provides fast, non-cached, forward-only access to XML data.</param>
		public override void ReadFromXml(XmlReader xmlReader)
			{
				// Attributes are read while the reader is still on the start tag; attribute names
				// other than S, T and UUID are ignored.
				while (xmlReader.MoveToNextAttribute())
					{
					switch (xmlReader.LocalName)
						{
					case "S":
							S = xmlReader.ReadContentAsString();
						break;

					case "T":
							T = xmlReader.ReadContentAsString();
						break;

					case "UUID":
							Uuid = xmlReader.ReadContentAsString();
						break;
				}
			}
			// The reader must return to the element node before IsEmptyElement is checked; a
			// self-closing tag has no children, so parsing stops there.
			xmlReader.MoveToElement();
			// If the element is empty we can return.
			if (xmlReader.IsEmptyElement)
				return;

			// Each block below expects the reader on a child start tag and leaves it on the next
			// sibling. An absent optional child simply fails its name check, and parsing moves on
			// to the next expected name.
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
				{
				if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						// An empty pair such as start tag followed directly by end tag leaves the
						// reader on EndElement, which is accepted and yields an empty string.
						if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");

						ShortName = xmlReader.ReadContentAsString();
				}
					xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
				{
					// Complex children parse their own subtree and stop on their closing tag, so
					// one Read moves to the next sibling.
					LongName = new MultilanguageLongName();
					LongName.ReadFromXml(xmlReader);
					xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
				{
					Desc = new MultiLanguageOverviewParagraph();
					Desc.ReadFromXml(xmlReader);
					xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
				{
				if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");

						Category = xmlReader.ReadContentAsString();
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
					Introduction = new DocumentationBlock();
					Introduction.ReadFromXml(xmlReader);
					xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
				{
				if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();

						// Each annotation is added to the collection before its content is parsed,
						// with this frame passed as its owner.
						while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
						{
							Annotation newItem = new Annotation(this);
							Annotations.Add(newItem);
							newItem.ReadFromXml(xmlReader);
							xmlReader.Read();
					}

						// After the loop the reader must be on the collection's own closing tag;
						// any other node is reported through HandleXmlFormatError.
						if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
				}
					xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
				{
					this.VariationPoint = new VariationPoint();
					this.VariationPoint.ReadFromXml(xmlReader);
					xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-LENGTH")
				{
				if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");

						// Assigning through the property applies the integer facet check, so an
						// out-of-range length in the file raises during parsing.
						FrameLength = xmlReader.ReadContentAsString();
				}
					xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS")
				{
				if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-TO-FRAME-MAPPING"))
						{
							PduToFrameMapping newItem = new PduToFrameMapping(this);
							PduToFrameMappings.Add(newItem);
							newItem.ReadFromXml(xmlReader);
							xmlReader.Read();
					}

						if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PDU-TO-FRAME-MAPPINGS"))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PDU-TO-FRAME-MAPPINGS'.");
				}
					xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUBSTITUTED-FRAME-REFS")
				{
				if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUBSTITUTED-FRAME-REF"))
						{
							LinUnconditionalFrameObjectRef newItem = new LinUnconditionalFrameObjectRef(this);
							SubstitutedFrameRefs.Add(newItem);
							newItem.ReadFromXml(xmlReader);
							xmlReader.Read();
					}

						if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "SUBSTITUTED-FRAME-REFS"))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SUBSTITUTED-FRAME-REFS'.");
				}
					xmlReader.Read();
			}


			// The reader must end on this element's closing tag and the caller advances past it; a
			// child out of schema order or an unknown child ends up here as a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");

			}


		#endregion // XML Methods
	}
}
