/*
 * Represents an event raised when an asynchronous server call returns, holding a list of
 * disabled-mode instance references, a reference to the runnable it starts, an optional variation
 * point and a reference to the result point that is its source. The collection and both references
 * are created on first read with this object as parent, so their getters never return null.
 * AcceptVisitor, WriteAsXml and ReadFromXml handle the members in the same fixed order: inherited
 * referrable data, DISABLED-MODE-IREFS, START-ON-EVENT-REF, VARIATION-POINT, EVENT-SOURCE-REF.
 * Reading reports a format error through XmlFormatHelpers unless the element's end tag follows the
 * last child it recognises.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class AsynchronousServerCallReturnsEvent: AutosarIdentifiableObject, IAsynchronousServerCallReturnsEvent, ISwcInternalBehavior_Event 
	{

		#region Constructors


		/// <summary>
		/// Initializes a new instance of the AsynchronousServerCallReturnsEvent class with default values.
		/// </summary>
		public AsynchronousServerCallReturnsEvent()
			: base()
		{

		}
	
		/// <summary>
		/// Initializes a new instance of the AsynchronousServerCallReturnsEvent class with default values.
		/// </summary>
		/// <param name="parent">The parent of this instance.</param>
		public AsynchronousServerCallReturnsEvent(IAutosarObjectBase parent) : base(parent)
		{

		}

		// Required for creation of objects by the model (see also AutosarModel)
		public AsynchronousServerCallReturnsEvent(string shortName) : base(shortName)
		{
		}
		#endregion  // Constructors

		#region Properties

		private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;

		public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
		{
			get
			{
				if ( _disabledModeIrefs == null )
				{
					// Created on first access, so callers can add items without a null check;
					// passing this makes the new collection belong to this event.
					_disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection( this );
				}
				return _disabledModeIrefs;
			}
		}


		
		private RunnableEntityObjectRef _startOnEventRef;

		public RunnableEntityObjectRef StartOnEventRef
		{
		  get {
			if (_startOnEventRef == null)
			{
			  // Created on first access with this event as parent, so StartOnEventRef is never
			  // null, even if the XML contained no START-ON-EVENT-REF.
			  _startOnEventRef = new RunnableEntityObjectRef(this);
			}
			return _startOnEventRef;
		  }
		}

		// category: RTM
		// Variation in ECU configuration.
		private VariationPoint _variationPoint;

		public VariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// A null value clears the field without touching a parent; a non-null point is
				// told that this event owns it.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}


		
		private AsynchronousServerCallResultPointObjectRef _eventSourceRef;

		public AsynchronousServerCallResultPointObjectRef EventSourceRef
		{
		  get {
			if (_eventSourceRef == null)
			{
			  // Because of this lazy creation, the null checks on EventSourceRef in AcceptVisitor
			  // and WriteAsXml always pass; WriteAsXml depends on TargetPath instead.
			  _eventSourceRef = new AsynchronousServerCallResultPointObjectRef(this);
			}
			return _eventSourceRef;
		  }
		}

		#endregion //Properties

		#region Default element initializers
		
		// category: RTM
		// Variation in ECU configuration.
		public VariationPoint AddNewVariationPoint()
		{
			// Replaces any existing variation point, and the setter makes this event its parent.
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
		#endregion //Default element initializers
		
		#region Serialization & deserialization


		/// <summary> 
		/// Accepts the speciefied <paramref name="visitor"/> (overrides base class method).
		/// </summary>
		/// <param name="visitor">The <see cref="IVisitor"/> to be accepted.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			// The level is raised before the children are visited, and each child is visited only
			// while CurrentLevel < MaxLevel; for example, with MaxLevel 1 and a start level of 0,
			// the level becomes 1 here and no children are visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor);
			}

			// Reading DisabledModeIrefs here creates the empty collection if it does not exist
			// yet.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.DisabledModeIrefs.Count > 0)
			{
			  this.DisabledModeIrefs.AcceptVisitor(visitor);
			}
			// The getter always returns an object, so this reference is visited whenever depth
			// allows, even when it has no target.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.StartOnEventRef != null)
			{
			  this.StartOnEventRef.AcceptVisitor(visitor);
			}

			// category: RTM
			// Variation in ECU configuration.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.EventSourceRef != null)
			{
			  this.EventSourceRef.AcceptVisitor(visitor);
			}

			// Restores the level so that the caller's next siblings are visited at the same depth.
			visitor.CurrentLevel--;
		}

        /// <summary> 
        /// Writes this AUTOSAR element by using the speciefied <paramref name="xmlWriter"/>
        /// (overrides base class method).
        /// </summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter"/> to be used.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // MultilanguageReferrable base class
			base.WriteAsXml(xmlWriter);

			// An empty collection writes no wrapper element, so an empty list and a list never
			// touched serialize the same way.
			if (this.DisabledModeIrefs.Count > 0)
			{
			  xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.NamespaceUrl);
			  System.Collections.IEnumerator iter = DisabledModeIrefs.GetEnumerator();
			  while(iter.MoveNext())
			  {
				// The cast assumes every item in the collection is an RModeInAtomicSwcInstanceRef;
				// this method writes the wrapping element and the item writes only its content.
				RModeInAtomicSwcInstanceRef value = (RModeInAtomicSwcInstanceRef)iter.Current;
				xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.NamespaceUrl);
				
				value.WriteAsXml(xmlWriter);
				
				xmlWriter.WriteEndElement();
			  }
			  xmlWriter.WriteEndElement();
			}
			// A reference without a target path is left out completely rather than written as an
			// empty element.
			if (StartOnEventRef != null && !string.IsNullOrEmpty(StartOnEventRef.TargetPath) == true)
			{
			  xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.NamespaceUrl);
			  
			  this.StartOnEventRef.WriteAsXml(xmlWriter);
			  xmlWriter.WriteEndElement();
			}

			// category: RTM
			// Variation in ECU configuration.
			if (this.VariationPoint != null)
			{
				// The wrapping element is written here because VariationPoint.WriteAsXml writes
				// only its content.
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Written last because ReadFromXml expects EVENT-SOURCE-REF after VARIATION-POINT.
			if (EventSourceRef != null && !string.IsNullOrEmpty(EventSourceRef.TargetPath) == true)
			{
			  xmlWriter.WriteStartElement("EVENT-SOURCE-REF", XmlFormatHelpers.NamespaceUrl);
			  
			  this.EventSourceRef.WriteAsXml(xmlWriter);
			  xmlWriter.WriteEndElement();
			}
		}

        /// <summary> 
        /// Reads this AUTOSAR element by using the speciefied <paramref name="xmlReader"/>
        /// (overrides base class method).
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> to be used.</param>
        /// <exception cref="XmlFormatException">The deserialization of the XML has failed.</exception> 
        /// <remarks>The <paramref name="xmlReader"/> must be located at the node which contains the
        /// information about this object.</remarks>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Attributes from MultilanguageReferrable base class element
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
				else if (xmlReader.LocalName == "UUID")
				{
					Uuid = xmlReader.ReadContentAsString();
				}
			}

			// Elements from MultilanguageReferrable base class element
			xmlReader.MoveToElement();
			// A self-closing element has no children and no separate end element to check, so
			// reading stops here.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			// SHORT-NAME
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// An EndElement is also accepted here, so SHORT-NAME with open and close tags
					// but no text yields an empty name instead of an error.
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					ShortName = xmlReader.ReadContentAsString();
				}
				// Moves past the closing SHORT-NAME tag to the next sibling.
				xmlReader.Read();
			}
			// LONG-NAME
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				// The nested reader leaves the reader on the child's closing node; this Read
				// advances to the next sibling, which each block below relies on.
				xmlReader.Read();
			}
			// DESC
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// CATEGORY
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// ADMIN-DATA
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// INTRODUCTION
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// ANNOTATIONS
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						// Created with this event as parent and added to the collection before its
						// content is read.
						Annotation value = new Annotation(this);
						Annotations.Add(value);
						value.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Any child of ANNOTATIONS other than ANNOTATION stops the loop and reaches
					// this error.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS")
			{
			  if (!xmlReader.IsEmptyElement)
			  {
				xmlReader.Read();
				while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF")
				{
				  // Each instance reference gets this event as parent and is added to the lazily
				  // created collection before it is read.
				  RModeInAtomicSwcInstanceRef value = new RModeInAtomicSwcInstanceRef(this);
				  this.DisabledModeIrefs.Add(value);
				  
				  value.ReadFromXml(xmlReader);
				  
				  xmlReader.Read();
				}
				if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DISABLED-MODE-IREFS")
				{
				  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DISABLED-MODE-IREFS'.");
				}
			  }
			  xmlReader.Read();
			}
			// Children are matched only in this fixed order; an element that appears out of order
			// is skipped by every check and ends at the final error.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF")
			{
			  // Reads into the existing lazily created reference instead of replacing it.
			  this.StartOnEventRef.ReadFromXml(xmlReader);
			  xmlReader.Read();
			}

			// category: RTM
			// Variation in ECU configuration.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// Assigned through the setter, so the parent is set before the content is read.
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-SOURCE-REF")
			{
			  this.EventSourceRef.ReadFromXml(xmlReader);
			  xmlReader.Read();
			}

			// The referrable object XML element must ends with an EndElement node after the elements stated above.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				// Reached with a non-end node when a child element is unknown or out of order.
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion // Serialization & deserialization

	}
}
