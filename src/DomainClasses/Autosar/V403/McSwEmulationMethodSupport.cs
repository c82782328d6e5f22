using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// This meta-class specifies for a certain emulation method (opposed to mapping method) which functionality it supports.
	/// 
	/// Alternatively it represents a default emulation method support
	/// and may without reference declare which kind of element groups are considered for that default.
	/// 
	/// @ingroup SwDataFormat
	/// </summary>
	public class McSwEmulationMethodSupport : AutosarObject, IMcSwEmulationMethodSupport
	{
		/// <summary>
		/// The default category with the value "DEFAULT" declares the attributes of this support element to be the default attribute settings for all new instantiations of parameter and variable instances.
		/// 
		/// Any other category has to be declared inside a the category list of a particular McDataInstance-Support element, which refers this support element using BaseReferenceRef. The content of the specific support element held by this category shall not be changed. This allows the identification of single elements related to the base support element.
		/// @tags BSWOverview
		/// 
		/// The meaning of the attribute category with its predefined keyword "DEFAULT" can be found above.
		/// </summary>
		/// <value>The _short label.</value>
		private string _shortLabel;
		
		/// <summary>
		/// Gets or sets the ShortLabel.
		/// 
		/// The default category with the value "DEFAULT" declares the attributes of this support element to be the default attribute settings for all new instantiations of parameter and variable instances.
		/// 
		/// Any other category has to be declared inside a the category list of a particular McDataInstance-Support element, which refers this support element using BaseReferenceRef. The content of the specific support element held by this category shall not be changed. This allows the identification of single elements related to the base support element.
		/// @tags BSWOverview
		/// 
		/// The meaning of the attribute category with its predefined keyword "DEFAULT" can be found above.
		/// </summary>
		/// <value>The short label.</value>
		public string ShortLabel
		{
			get
			{
				return _shortLabel;
			}
			set
			{
				// The check runs before assignment, so a rejected value throws and the old label
				// stays. Reading from XML goes through this setter too.
				if (!DomainClassHelpers.CheckIdentifierFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException(
						"The value for property McSwEmulationMethodSupport.ShortLabel is invalid or out of range.");
				}
				_shortLabel = value;
			}
		}
		
		/// <summary>
		/// Using a value "SIGMA" indicates that the instance support element shall be used only if the actual value is constant. In this case the constant value is covered by the parameter instance attributes elsewhere.
		/// 
		/// Using the value "PERSISTENCY" the associated attributes of this support element shall be used only if the persistency support is needed. In this case the FLASH-OFFSET and the FLASH-LENGTH are encoded in another category specific support element.
		/// Using the value "MC-PARAMETER-VARIANT" the associated attributes are used if no structure is needed to describe the parameterization. The content is encoded into a binary preset value.
		/// 
		/// Using a value "ASAM-MCD-2MC-VALUE" the instance support element shall be used if the parameter instance is emulated using the access method ASAM-MCD-2MC-VALUE. In this case the instance support element complements the associated attributes with information about the content of the value.
		/// 
		/// Using the value "ASAM-MCD-2MC-ARRAY" the instance support element shall be used if the parameter instance is emulated using the emulation method ASAM-MCD-2MC-ARRAY. In this case the instance support element complements the associated attributes with information about the content of the respective element groups, like the stride of X axis elements in a map (the distance from one element of the axis to the next one), the linearity of a characteristic curve´s X axis etc.
		/// 
		/// Using the value "ATTRIBUTE" the instance support element shall be used if the parameter instance is emulated using the emulation method ASAM-MCD-2MC-ATTRIBUTE.
		/// 
		/// Using the value "ASAM-MCD-2MC-BLOB" the instance support element shall be used if the parameter instance is emulated using the emulation method ASAM-MCD-2MC-BLOB.
		/// 
		/// Using the value "ASAM-MCD-2MC-VSTR" the instance support element shall be used if the parameter instance is emulated using the emulation method ASAM-MCD-2MC-VSTR.
		/// 
		/// Using the value "ASAM-MCD-2MC-VAL-BLK" the instance support element shall be used if the parameter instance is emulated using the emulation method ASAM-MCD-2MC-VAL-BLK.
		/// 
		/// Using the value "ASAM-MCD-2MC-TEXT" the instance support element shall be used if the parameter instance is emulated using the emulation method ASAM-MCD-2MC-TEXT.
		/// </summary>
		/// <value>The _category.</value>
		private string _category;
		
		/// <summary>
		/// Gets or sets the Category.
		/// 
		/// Using a value "SIGMA" indicates that the instance support element shall be used only if the actual value is constant. In this case the constant value is covered by the parameter instance attributes elsewhere.
		/// 
		/// Using the value "PERSISTENCY" the associated attributes of this support element shall be used only if the persistency support is needed. In this case the FLASH-OFFSET and the FLASH-LENGTH are encoded in another category specific support element.
		/// Using the value "MC-PARAMETER-VARIANT" the associated attributes are used if no structure is needed to describe the parameterization. The content is encoded into a binary preset value.
		/// 
		/// Using a value "ASAM-MCD-2MC-VALUE" the instance support element shall be used if the parameter instance is emulated using the access method ASAM-MCD-2MC-VALUE. In this case the instance support element complements the associated attributes with information about the content of the value.
		/// 
		/// Using the value "ASAM-MCD-2MC-ARRAY" the instance support element shall be used if the parameter instance is emulated using the emulation method ASAM-MCD-2MC-ARRAY. In this case the instance support element complements the associated attributes with information about the content of the respective element groups, like the stride of X axis elements in a map (the distance from one element of the axis to the next one), the linearity of a characteristic curve´s X axis etc.
		/// 
		/// Using the value "ATTRIBUTE" the instance support element shall be used if the parameter instance is emulated using the emulation method ASAM-MCD-2MC-ATTRIBUTE.
		/// 
		/// Using the value "ASAM-MCD-2MC-BLOB" the instance support element shall be used if the parameter instance is emulated using the emulation method ASAM-MCD-2MC-BLOB.
		/// 
		/// Using the value "ASAM-MCD-2MC-VSTR" the instance support element shall be used if the parameter instance is emulated using the emulation method ASAM-MCD-2MC-VSTR.
		/// 
		/// Using the value "ASAM-MCD-2MC-VAL-BLK" the instance support element shall be used if the parameter instance is emulated using the emulation method ASAM-MCD-2MC-VAL-BLK.
		/// 
		/// Using the value "ASAM-MCD-2MC-TEXT" the instance support element shall be used if the parameter instance is emulated using the emulation method ASAM-MCD-2MC-TEXT.
		/// </summary>
		/// <value>The category.</value>
		public string Category
		{
			get
			{
				return _category;
			}
			set
			{
				// Category goes through the same identifier check as ShortLabel. A rejected value
				// throws, and the previous category is kept.
				if (!DomainClassHelpers.CheckIdentifierFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException(
						"The value for property McSwEmulationMethodSupport.Category is invalid or out of range.");
				}
				_category = value;
			}
		}
		
		/// <summary>
		/// A default element's category should use a reference to an emulation method which shall be used as a default for the emulation of this parameter instance.
		/// 
		/// An instance support element megt define a reference to the respective emulation method support element which represents its particular completions.
		/// </summary>
		/// <value>The _base reference ref.</value>
		private VariableDataPrototypeObjectRef _baseReferenceRef;
		
		/// <summary>
		/// Gets the BaseReferenceRef.
		/// 
		/// A default element's category should use a reference to an emulation method which shall be used as a default for the emulation of this parameter instance.
		/// 
		/// An instance support element megt define a reference to the respective emulation method support element which represents its particular completions.
		/// </summary>
		/// <value>The base reference ref.</value>
		public VariableDataPrototypeObjectRef BaseReferenceRef
		{
			get
			{
				if (_baseReferenceRef == null)
				{
					// Created on first read and never reset, so this getter never returns null.
					// Code that tests it for null always sees a reference.
					_baseReferenceRef = new VariableDataPrototypeObjectRef(this);
				}
				return _baseReferenceRef;
			}
		}
		
		/// <summary>
		/// In the specific emulation method support element there might be used definitions of element groups.
		/// These definitions describe additional properties of single ranges of representation elements of a parameter, when using this specific
		/// emulation method.
		/// 
		/// Example: In a reference table the X and the Y axis may have attributes like "stride", "linearity",
		/// "scaling axis", "signedness" etc. These properties are stored in element groups.
		/// 
		/// Attribute is not used in an instance support element.
		/// </summary>
		/// <value>The _element groups.</value>
		private IMcParameterElementGroupCollection _elementGroups;
		
		/// <summary>
		/// Gets the ElementGroups.
		/// 
		/// In the specific emulation method support element there might be used definitions of element groups.
		/// These definitions describe additional properties of single ranges of representation elements of a parameter, when using this specific
		/// emulation method.
		/// 
		/// Example: In a reference table the X and the Y axis may have attributes like "stride", "linearity",
		/// "scaling axis", "signedness" etc. These properties are stored in element groups.
		/// 
		/// Attribute is not used in an instance support element.
		/// </summary>
		/// <value>The element groups.</value>
		public IMcParameterElementGroupCollection ElementGroups
		{
			get
			{
				if (_elementGroups == null)
				{
					// The collection is created lazily with this object as parent. Items added
					// through its Add are then linked to the collection.
					_elementGroups = new McParameterElementGroupCollection(this);
				}
				return _elementGroups;
			}
		}
		
		/// <summary>
		/// A default element's category should use a reference to the variable which is named the table anchor.
		/// 
		/// An instance support element may use a reference to a table anchor if the actual value is a subset of the table (i.e. X and Y values of a map with 3x3 elements and a reference table with 12x12 elements).
		/// 
		/// In ASAM-MCD-2MC a reference to a table anchor, starting for example with X and Y access points, is used to check the limits of a parameter instance. Especially for maps the bounds are complicated to calculate and in this case this table anchor helps to reduce the calculation effort.
		/// 
		/// In the same manner the ASAM-MCD-2MC-ARRAY may use the table anchor for the same purpose.
		/// </summary>
		/// <value>The _reference table ref.</value>
		private VariableDataPrototypeObjectRef _referenceTableRef;
		
		/// <summary>
		/// Gets the ReferenceTableRef.
		/// 
		/// A default element's category should use a reference to the variable which is named the table anchor.
		/// 
		/// An instance support element may use a reference to a table anchor if the actual value is a subset of the table (i.e. X and Y values of a map with 3x3 elements and a reference table with 12x12 elements).
		/// 
		/// In ASAM-MCD-2MC a reference to a table anchor, starting for example with X and Y access points, is used to check the limits of a parameter instance. Especially for maps the bounds are complicated to calculate and in this case this table anchor helps to reduce the calculation effort.
		/// 
		/// In the same manner the ASAM-MCD-2MC-ARRAY may use the table anchor for the same purpose.
		/// </summary>
		/// <value>The reference table ref.</value>
		public VariableDataPrototypeObjectRef ReferenceTableRef
		{
			get
			{
				if (_referenceTableRef == null)
				{
					_referenceTableRef = new VariableDataPrototypeObjectRef(this);
				}
				return _referenceTableRef;
			}
		}
		
		/// <summary>
		/// Contains variation point properties for this aggregation.
		/// </summary>
		/// <value>The _variation point.</value>
		private VariationPoint _variationPoint;
		
		/// <summary>
		/// Gets VariationPoint.
		/// 
		/// Contains variation point properties for this aggregation.
		/// </summary>
		/// <value>The variation point.</value>
		public VariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Assigning a value links it to this object as parent. Assigning null clears the
				// property, and the link on any previous point is left as it was.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Adds new VariationPoint.
		/// </summary>
		/// <returns>The new instance of the VariationPoint</returns>
		public VariationPoint AddNewVariationPoint()
		{
			// Replaces any existing variation point. The setter links the new one to this object.
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
		
		
        /// <summary>
        /// Initializes a new instance of the McSwEmulationMethodSupport class.
        /// </summary>
		public McSwEmulationMethodSupport()
			: base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the McSwEmulationMethodSupport class.
		/// </summary>
		public McSwEmulationMethodSupport(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Implementation of the template method AcceptVisitor of the visitor pattern for all referenced objects of this AUTOSARObject.
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Visit this object first.
			visitor.Visit(this);
			
			// Recursion for all referenced objects
			// ------------------------------------
			visitor.CurrentLevel += 1;
			// Children are visited only while the raised level stays below MaxLevel.
			// VariationPoint is the only child here that can be null; the references and the
			// collection come from lazy getters.
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				// simple/reference attribute BaseReferenceRef
				if (BaseReferenceRef != null)
				{
					// The lazy getter always yields a reference, so it is visited even with no
					// target set. The same holds for ReferenceTableRef below.
					BaseReferenceRef.AcceptVisitor(visitor);
				}
				// collection ElementGroups
				if (ElementGroups.Count > 0)
				{
					ElementGroups.AcceptVisitor(visitor);
				}
				// simple/reference attribute ReferenceTableRef
				if (ReferenceTableRef != null)
				{
					ReferenceTableRef.AcceptVisitor(visitor);
				}
				// VariationPoint
				if (this.VariationPoint != null)
				{
					this.VariationPoint.AcceptVisitor(visitor);
				}
			}
			// Undoes the increment above so that siblings are visited at the same depth.
			visitor.CurrentLevel -= 1;
		}
		
		/// <summary>
		/// Write this object as XML fragment (=partial XML document) based on autosar standard.
		/// </summary>
		/// <param name="xmlWriter">The XML writer object to write in.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Base output comes first, because XmlWriter takes attributes only before child
			// content. The order below is SHORT-LABEL, CATEGORY, BASE-REFERENCE-REF,
			// ELEMENT-GROUPS, REFERENCE-TABLE-REF, VARIATION-POINT, and it must match ReadFromXml.
			base.WriteAsXml(xmlWriter);
			// simple/reference attribute ShortLabel
			if (this._shortLabel != null)
			{
				// write TypeName
					xmlWriter.WriteStartElement(@"SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
					// The test is on the field, so a label that was never set writes no element.
					// An empty string still writes an empty SHORT-LABEL element.
					xmlWriter.WriteString(this.ShortLabel);
				xmlWriter.WriteEndElement();
			}
			// simple/reference attribute Category
			if (this._category != null)
			{
				// write TypeName
					xmlWriter.WriteStartElement(@"CATEGORY", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(this.Category);
				xmlWriter.WriteEndElement();
			}
			// reference BaseReferenceRef
			if (BaseReferenceRef != null && !string.IsNullOrEmpty(BaseReferenceRef.TargetPath))
			{
				// Skipped when TargetPath is null or empty, so a reference only created by the
				// lazy getter writes nothing.
				xmlWriter.WriteStartElement(@"BASE-REFERENCE-REF", XmlFormatHelpers.NamespaceUrl);
					BaseReferenceRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();	
			}
			// collection ElementGroups
			if (ElementGroups.Count > 0)
			{
				// An empty collection writes no ELEMENT-GROUPS wrapper.
				xmlWriter.WriteStartElement(@"ELEMENT-GROUPS", XmlFormatHelpers.NamespaceUrl);
				foreach (McParameterElementGroup val in ElementGroups)
				{
					// The element tag around each group is written here, because the group's
					// WriteAsXml writes only its content.
					xmlWriter.WriteStartElement(@"MC-PARAMETER-ELEMENT-GROUP", XmlFormatHelpers.NamespaceUrl);
					val.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();			
			}
			// reference ReferenceTableRef
			if (ReferenceTableRef != null && !string.IsNullOrEmpty(ReferenceTableRef.TargetPath))
			{
				xmlWriter.WriteStartElement(@"REFERENCE-TABLE-REF", XmlFormatHelpers.NamespaceUrl);
					ReferenceTableRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();	
			}
			// VariationPoint
			if (this.VariationPoint != null)
			{
				// Written last, because ReadFromXml looks for VARIATION-POINT only after
				// REFERENCE-TABLE-REF.
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Read out this object from an XML fragment (=partial XmlDocument) which is in an autosar definition.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only the S and T attributes are kept. Others are passed over without error.
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == @"S")
				{
					S = xmlReader.ReadContentAsString();
					continue;
				}
				if (xmlReader.LocalName == @"T")
				{
					T = xmlReader.ReadContentAsString();
					continue;
				}
			}
			xmlReader.MoveToElement();
			// A self-closing element has no children. The reader stays on it, and the caller's
			// Read moves past it.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();

			// simple/reference attribute ShortLabel
			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				// The optional children are checked in the fixed write order. An element out of
				// that order is left unread and reaches the final end-tag check.
				if (xmlReader.LocalName == @"SHORT-LABEL")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						// Text is accepted here, and so is an immediate end tag from an empty pair
						// of tags.
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						// map string value to string
						ShortLabel = xmlReader.ReadContentAsString();
					}
					// Steps past the end tag, or past a self-closing SHORT-LABEL, so the next
					// check starts at the following sibling.
					xmlReader.Read();
				}
			}
			// simple/reference attribute Category
			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				if (xmlReader.LocalName == @"CATEGORY")
				{
					// A self-closing CATEGORY leaves the property unchanged. The Read below still
					// steps past it.
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						// map string value to string
						Category = xmlReader.ReadContentAsString();
					}
					xmlReader.Read();
				}
			}
			// reference BaseReferenceRef
			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				if (xmlReader.LocalName == @"BASE-REFERENCE-REF")
				{
					// The reference stops on its own end tag. This Read moves to the next sibling.
					BaseReferenceRef.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
			}
			// collection ElementGroups
			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				if (xmlReader.LocalName == @"ELEMENT-GROUPS")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						// The loop ends at the first node that is not a group element. That node
						// must be the ELEMENT-GROUPS end tag, and anything else goes to
						// HandleXmlFormatError.
						while (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == @"MC-PARAMETER-ELEMENT-GROUP")
						{
							McParameterElementGroup foo = new McParameterElementGroup(this);
							// The group is added before its content is read. If that read fails
							// part way, the group stays in ElementGroups.
							ElementGroups.Add(foo);
							foo.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						if (xmlReader.NodeType != XmlNodeType.EndElement ||
							xmlReader.LocalName != @"ELEMENT-GROUPS")
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ELEMENT-GROUPS'.");
						}
					}
					// Steps past the wrapper's end tag, or past a self-closing wrapper.
					xmlReader.Read();
				}
			}
			// reference ReferenceTableRef
			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				if (xmlReader.LocalName == @"REFERENCE-TABLE-REF")
				{
					ReferenceTableRef.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
			}
			// VariationPoint
			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				if (xmlReader.LocalName == @"VARIATION-POINT")
				{
					// A new point replaces any earlier one. Through the setter it is linked to
					// this object before its content is read.
					this.VariationPoint = new VariationPoint();
					this.VariationPoint.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
			}
			// On success the reader rests on this object's end tag. The caller performs the Read
			// past it, as ReadFromXml in McSupportData does for each item.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
