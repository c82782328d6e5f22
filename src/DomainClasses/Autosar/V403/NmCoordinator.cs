/*
 * Models an NM-COORDINATOR element with string-valued index and active-coordinator fields, two
 * optional timing values and a list of node references, and converts it to and from ARXML.
 * ReadFromXml reads the child elements in one fixed order and assigns them through the property
 * setters, so facet checks and presence flags also apply while loading. WriteAsXml writes them in
 * the same order and leaves out any value that is unset. AcceptVisitor visits this object, then
 * the node references if the visitor's depth limit allows.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using System.Collections;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// NM-COORDINATOR
	/// </summary>
	public class NmCoordinator: AutosarObject, INmCoordinator
	{
	
		/// <summary>
		/// Null means absent, and WriteAsXml then omits INDEX; the value is kept as text and
		/// checked against integer facets in the setter.
		/// </summary>
		private String _index;
		
		/// <summary>
		/// Kept as text and checked against boolean facets; null suppresses the
		/// NM-ACTIVE-COORDINATOR element.
		/// </summary>
		private String _nmActiveCoordinator;
		
		private double _nmGlobalCoordinatorTime;
		/// <summary>
		/// A double cannot be null, so this flag separates "never assigned" from a real 0.0.
		/// </summary>
		private bool _hasNmGlobalCoordinatorTime;
	
		/// <summary>
		/// Stays null until NmNodeRefs is first read.
		/// </summary>
		private INmNodeObjectRefCollection _nmNodeRefs;

		private double _nmShutdownDelayTimer;
		private bool _hasNmShutdownDelayTimer;

		public NmCoordinator() : base ()
		{
		}
		
		public NmCoordinator(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public string Index
		{
			get
			{
				return _index;
			}
			set
			{
                // A value that fails the check throws before assignment, so the previous value is
                // kept.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property NmCoordinator.Index is invalid or out of range.");
                }
				_index = value;
			}
		}
		
		public string NmActiveCoordinator
		{
			get
			{
				return _nmActiveCoordinator;
			}
			set
			{
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property NmCoordinator.NmActiveCoordinator is invalid or out of range.");
                }
				_nmActiveCoordinator = value;
			}
		}
		
		public double NmGlobalCoordinatorTime
		{
			get
			{
				// Throws instead of returning 0.0, so callers must test HasNmGlobalCoordinatorTime
				// first.
				if (!HasNmGlobalCoordinatorTime)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'NmCoordinator.NmGlobalCoordinatorTime' failed. A value must be assigned first.");
				}
				return _nmGlobalCoordinatorTime;
			}
			set
			{
				_nmGlobalCoordinatorTime = value;
				// Any assignment marks the value present; setting the flag to false later hides
				// the stored number from the getter and the writer without erasing it.
				HasNmGlobalCoordinatorTime = true;
			}
		}
		
		/// <summary>
		/// The flag indicates if NmCoordinator.NmGlobalCoordinatorTime is set.
		/// </summary>
		public bool HasNmGlobalCoordinatorTime
		{
			get
			{
				return _hasNmGlobalCoordinatorTime;
			}
			set
			{
				_hasNmGlobalCoordinatorTime = value;
			} // set
		}

		public INmNodeObjectRefCollection NmNodeRefs
		{
			get
			{
				// Lazy creation means the writer and visitor, which read Count, create an empty
				// collection as a side effect.
				if (_nmNodeRefs == null)
				{
					_nmNodeRefs = new NmNodeObjectRefCollection(this);
				}
				return _nmNodeRefs;
			}
		}

		public double NmShutdownDelayTimer
		{
			get
			{
				if (!HasNmShutdownDelayTimer)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'NmCoordinator.NmShutdownDelayTimer' failed. A value must be assigned first.");
				}
				return _nmShutdownDelayTimer;
			}
			set
			{
				_nmShutdownDelayTimer = value;
				HasNmShutdownDelayTimer = true;
			}
		}
		
		/// <summary>
		/// The flag indicates if NmCoordinator.NmShutdownDelayTimer is set.
		/// </summary>
		public bool HasNmShutdownDelayTimer
		{
			get
			{
				return _hasNmShutdownDelayTimer;
			}
			set
			{
				_hasNmShutdownDelayTimer = value;
			} // set
		}
		
		/// <summary>
		/// Accept a visitor. Part of the visitor pattern.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
		    visitor.Visit(this);
			// Depth is raised before children are considered. For example, with MaxLevel 1 and
			// CurrentLevel 0 the level becomes 1, which is not below 1, so the node references are
			// skipped.
			visitor.CurrentLevel = visitor.CurrentLevel + 1;
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (NmNodeRefs.Count > 0)
				{
					NmNodeRefs.AcceptVisitor(visitor);
				}
			}
			// Restores the level so later siblings are visited at the same depth as this object.
			visitor.CurrentLevel = visitor.CurrentLevel - 1;
		}
        
		/// <summary>
		/// Writes the current object as XML to the given XML writer.
		/// </summary>
		/// <param name="xmlWriter">
		/// XML writer for writing to the ARXML data.
		/// </param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			// Tests the field rather than the getter so an unset value writes nothing.
			if (_index != null)
			{
				xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.Index);
				xmlWriter.WriteEndElement();
			}
			
			if (_nmActiveCoordinator != null)
			{
				xmlWriter.WriteStartElement("NM-ACTIVE-COORDINATOR", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.NmActiveCoordinator);
				xmlWriter.WriteEndElement();
			}
			
			if (HasNmGlobalCoordinatorTime)
			{
				xmlWriter.WriteStartElement("NM-GLOBAL-COORDINATOR-TIME", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmGlobalCoordinatorTime));
				xmlWriter.WriteEndElement();
			} // end if
			
			// An empty list produces no NM-NODE-REFS wrapper at all; each entry gets its own
			// NM-NODE-REF element and writes only its content inside it.
			if (this.NmNodeRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("NM-NODE-REFS", XmlFormatHelpers.NamespaceUrl);
				IEnumerator enumerator = this.NmNodeRefs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// The cast requires every entry to be an NmNodeObjectRef; any other
					// INmNodeObjectRef implementation would throw InvalidCastException here.
					NmNodeObjectRef o = (NmNodeObjectRef) enumerator.Current;
					xmlWriter.WriteStartElement("NM-NODE-REF", XmlFormatHelpers.NamespaceUrl);
					o.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (HasNmShutdownDelayTimer)
			{
				xmlWriter.WriteStartElement("NM-SHUTDOWN-DELAY-TIMER", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmShutdownDelayTimer));
				xmlWriter.WriteEndElement();
			} // end if
		}
		
		/// <summary>
		/// Reads or initializes the current object from the given XML reader.
		/// </summary>
		/// <param name="xmlReader">
		/// XML reader for reading from the ARXML data.
		/// </param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only the S and T attributes are kept; other attributes are passed over.
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
				{
					this.S = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "T") {
					this.T = xmlReader.ReadContentAsString();
				}
			}
			// Returns from the attributes to the element node, which IsEmptyElement needs to
			// report correctly.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();
			// Each optional child is matched only at its place in the fixed order; an element out
			// of order matches nothing and ends up at the final end-tag check.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INDEX"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// An end tag is also accepted here, so an element written as an open and close
					// tag with no text reaches the setter as empty content.
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Index = xmlReader.ReadContentAsString();
				}
				// Moves past the child's end tag, or past the child itself when it was empty, onto
				// the next sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-ACTIVE-COORDINATOR"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.NmActiveCoordinator = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-GLOBAL-COORDINATOR-TIME"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// The setter also sets HasNmGlobalCoordinatorTime; an empty element leaves the
					// value unset.
					NmGlobalCoordinatorTime = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-NODE-REFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-NODE-REF"))
					{
						// The item is created with this object as parent and added to the list
						// before its own content is read.
						NmNodeObjectRef item = new NmNodeObjectRef(this);
						this.NmNodeRefs.Add(item);
						item.ReadFromXml(xmlReader);
						// Steps past the finished NM-NODE-REF so the loop condition looks at the
						// next sibling.
						xmlReader.Read();
					}
					if (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NM-NODE-REFS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'NM-NODE-REFS'.");
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-SHUTDOWN-DELAY-TIMER"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					NmShutdownDelayTimer = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			// The method ends with the reader on this element's own end tag, not past it.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
