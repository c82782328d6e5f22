/*
 * Holds the optional physical constraints of one AUTOSAR element: two optional limits, a list of
 * scale constraints, the gradient and difference values kept as validated strings, an optional
 * monotony value and a unit reference. Objects assigned to the limit properties and the scale
 * constraints created while reading get this object as their parent. AcceptVisitor walks the
 * children depth by depth under the visitor's level limit. WriteAsXml and ReadFromXml handle the
 * child elements in one fixed order, and the two methods have to keep that order in step.
 */
using System;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V403
{
    // Class PhysConstrs
    public class PhysConstrs : AutosarObject, IPhysConstrs
    {
        #region Construction

        public PhysConstrs() : base() {}

        public PhysConstrs(IAutosarObjectBase parent) : base(parent) {}

        #endregion Construction

        #region Properties

        // Property 'LowerLimit'

        private Limit _lowerLimit;

        /// <summary>
        /// Gets or sets the property LowerLimit
        /// </summary><remarks>
        /// Multiplicity=0..1
        /// </remarks>
        public Limit LowerLimit
        {
            get
            { 
                return _lowerLimit;
            }
            set
            {
                // Assigning a limit makes this object its parent. Assigning null clears the slot,
                // and the limit held before is not changed.
                _lowerLimit = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }


        // Property 'UpperLimit'

        private Limit _upperLimit;

        /// <summary>
        /// Gets or sets the property UpperLimit
        /// </summary><remarks>
        /// Multiplicity=0..1
        /// </remarks>
        public Limit UpperLimit
        {
            get
            { 
                return _upperLimit;
            }
            set
            {
                // Works like LowerLimit: a non-null value is stored and made a child of this
                // object.
                _upperLimit = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }


        // Property 'ScaleConstrs'

        private IScaleConstrCollection _scaleConstrs;

        /// <summary>
        /// Gets or sets the property ScaleConstrs
        /// </summary><remarks>
        /// Multiplicity=0..*
        /// </remarks>
        public IScaleConstrCollection ScaleConstrs
        {
            get
            { 
                // The collection is created on first read, so this getter never returns null. Even
                // checking Count, as AcceptVisitor and WriteAsXml do, allocates an empty
                // collection.
                if (_scaleConstrs == null)
                    _scaleConstrs = new ScaleConstrCollection(this);
            
                return _scaleConstrs;
            }
        }


        // Property 'MaxGradient'

        private string _maxGradient;

        /// <summary>
        /// Gets or sets the property MaxGradient
        /// </summary><remarks>
        /// Multiplicity=0..1
        /// </remarks>
        public string MaxGradient
        {
            get
            { 
                return _maxGradient;
            }
            set
            {
                // The value is checked by the helper before it is stored. If the check fails the
                // exception is thrown and the old value stays in place.
                if (!DomainClassHelpers.CheckNumericalValueFacets(value))
                    throw new AutosarArgumentOutOfRangeException("The value for property PhysConstrs.MaxGradient is invalid or out of range.");
            
                _maxGradient = value;
            }
        }


        // Property 'MaxDiff'

        private string _maxDiff;

        /// <summary>
        /// Gets or sets the property MaxDiff
        /// </summary><remarks>
        /// Multiplicity=0..1
        /// </remarks>
        public string MaxDiff
        {
            get
            { 
                return _maxDiff;
            }
            set
            {
                // Same validation as MaxGradient. A rejected value leaves _maxDiff unchanged.
                if (!DomainClassHelpers.CheckNumericalValueFacets(value))
                    throw new AutosarArgumentOutOfRangeException("The value for property PhysConstrs.MaxDiff is invalid or out of range.");
            
                _maxDiff = value;
            }
        }


        // Property 'Monotony'

        private MonotonyEnum _monotony;

        /// <summary>
        /// Gets or sets the property Monotony
        /// </summary><remarks>
        /// Multiplicity=0..1
        /// </remarks>
        public MonotonyEnum Monotony
        {
            get
            { 
                // An enum has no null, so presence is tracked apart from the value. Callers should
                // test HasMonotony before reading, or this getter throws.
                if (!HasMonotony)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'PhysConstrs.Monotony' failed. A value must be assigned first.");
                
                return _monotony;
            }
            set
            {
                _monotony = value;
                // Every assignment marks the value as present, even the enum's default member, so
                // it will be written to XML.
                HasMonotony = true;
            }
        }

        private bool _hasMonotony;

        /// <summary>
        /// Setting this to false hides the value from the getter and from WriteAsXml, but _monotony
        /// keeps its old content.
        /// </summary>
        public bool HasMonotony
        {
            get { return _hasMonotony; }
            set { _hasMonotony = value; }
        }

        // Property 'UnitRef'

        private UnitObjectRef _unitRef;

        /// <summary>
        /// Gets or sets the property UnitRef
        /// </summary><remarks>
        /// Multiplicity=0..1
        /// </remarks>
        public UnitObjectRef UnitRef
        {
            get
            { 
                // Created on demand, so UnitRef is never null. Whether a unit is really referenced
                // is decided by its TargetPath, which WriteAsXml checks.
                if (_unitRef == null)
                    _unitRef = new UnitObjectRef(this);
            
                return _unitRef;
            }
        }

        #endregion Properties

        #region Methods
		
        /// <summary>
        /// Replaces any lower limit already present. The new Limit is parented through the property
        /// setter.
        /// </summary>
        public Limit AddNewLowerLimit()
        {
            this.LowerLimit = new Limit();
            return this.LowerLimit;
        }
        /// <summary>
        /// Same as AddNewLowerLimit, for the upper limit.
        /// </summary>
        public Limit AddNewUpperLimit()
        {
            this.UpperLimit = new Limit();
            return this.UpperLimit;
        }
        #endregion Methods

        #region Implementation of IVisitable

        /// <summary>
        /// Implements IVisitable to provide a recursive walk-through of the sub-tree rooted by this object.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visit is pre-order: this object is handed to the visitor before any child.
            visitor.Visit(this);

            // Visit child objects 
       
            visitor.CurrentLevel += 1;

            // Children are visited only while the raised level stays below MaxLevel. For example,
            // at level 0 with MaxLevel 1 the level becomes 1, 1 < 1 fails, and no child is
            // visited.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LowerLimit != null))
                this.LowerLimit.AcceptVisitor(visitor); 

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.UpperLimit != null))
                this.UpperLimit.AcceptVisitor(visitor); 

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ScaleConstrs.Count > 0))
                this.ScaleConstrs.AcceptVisitor(visitor); 

            // The UnitRef getter never yields null, so this test depends only on the level, and
            // the reference is visited even when it has no target.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.UnitRef != null))
                this.UnitRef.AcceptVisitor(visitor); 
            
            // Brings the level back down so sibling objects are visited at the depth they started
            // with.
            visitor.CurrentLevel -= 1;
           }

        #endregion

        #region Implementation of IXmlFormat

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The caller has already opened this object's element and closes it afterwards. The
            // children below are written in the same order that ReadFromXml expects.
            base.WriteAsXml(xmlWriter);  // as PhysConstrs

            // write AUTOSAR elements 
       
            if (this.LowerLimit != null)
            {
                xmlWriter.WriteStartElement("LOWER-LIMIT", XmlFormatHelpers.NamespaceUrl);
                this.LowerLimit.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.UpperLimit != null)
            {
                xmlWriter.WriteStartElement("UPPER-LIMIT", XmlFormatHelpers.NamespaceUrl);
                this.UpperLimit.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.ScaleConstrs.Count > 0)
            {
                xmlWriter.WriteStartElement("SCALE-CONSTRS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.ScaleConstrs.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    // Every item must be a ScaleConstr, or this cast throws InvalidCastException.
                    ScaleConstr childClass = (ScaleConstr) enumerator.Current;
                    xmlWriter.WriteStartElement("SCALE-CONSTR", XmlFormatHelpers.NamespaceUrl);
                    childClass.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Only null means absent, so an empty string still produces an empty MAX-GRADIENT
            // element.
            if (this._maxGradient!= null)
            {
                xmlWriter.WriteStartElement("MAX-GRADIENT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MaxGradient);
                xmlWriter.WriteEndElement();
            }

            if (this._maxDiff!= null)
            {
                xmlWriter.WriteStartElement("MAX-DIFF", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MaxDiff);
                xmlWriter.WriteEndElement();
            }

            if (this.HasMonotony)
            {
                xmlWriter.WriteStartElement("MONOTONY", XmlFormatHelpers.NamespaceUrl);
                // Underscores in the enum member name become hyphens. ReadFromXml turns them back
                // before parsing.
                xmlWriter.WriteString(this.Monotony.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            // UNIT-REF is left out when no target path is set, even though the UnitRef object
            // itself always exists.
            if ((this.UnitRef != null) && (!string.IsNullOrEmpty(this.UnitRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("UNIT-REF", XmlFormatHelpers.NamespaceUrl);
                this.UnitRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Starts on this object's start element and finishes on its end element, or on the element
        /// itself if it is empty, so the caller's next Read moves past it.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();

                else if (xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
            }
            // Moves back from the attributes to the element, so that IsEmptyElement describes the
            // element and not the last attribute.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
                return;

            // Moves to the first child node. Each optional child below is tested once, in the
            // fixed order, so an element that comes out of order is not matched here.
            xmlReader.Read();

            // read AUTOSAR elements    

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-LIMIT")
            {
                // The child's ReadFromXml leaves the reader on the child's end tag. The Read that
                // follows moves to the next sibling.
                this.LowerLimit = new Limit();
                this.LowerLimit.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-LIMIT")
            {
                this.UpperLimit = new Limit();
                this.UpperLimit.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCALE-CONSTRS")
            {
                // An empty SCALE-CONSTRS element has no items or end tag, so only the Read after
                // this block is done.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SCALE-CONSTR"))
                    {
                        // Each item gets this object as its parent and is added before it reads
                        // its content.
                        ScaleConstr childClass = new ScaleConstr(this);
                        this.ScaleConstrs.Add(childClass);
                        childClass.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Once the loop sees a node that is not a SCALE-CONSTR element, the reader has
                    // to be on the closing SCALE-CONSTRS tag.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SCALE-CONSTRS")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for " + "'SCALE-CONSTRS'.");
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-GRADIENT")
            {
                // An empty element leaves MaxGradient null. For a non-empty element,
                // ReadContentAsString reads the text and stops on the end tag, and the value goes
                // through the setter's validation.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.MaxGradient = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-DIFF")
            {
                // Handled like MAX-GRADIENT, so the text goes through the MaxDiff validation.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.MaxDiff = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MONOTONY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Hyphens are turned back into underscores. Enum.Parse throws
                    // ArgumentException for a name that MonotonyEnum does not define.
                    this.Monotony = (MonotonyEnum) Enum.Parse(typeof(MonotonyEnum),xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-REF")
            {
                // Reads into the UnitRef object, which the getter creates if it is missing.
                this.UnitRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Any unknown or out-of-order element left at this point fails this end-element check.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion Implementation of IXmlFormat
    }
}
