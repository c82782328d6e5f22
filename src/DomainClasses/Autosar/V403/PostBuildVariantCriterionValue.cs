/*
 * Models one criterion value entry, which holds a reference to a criterion, an optional integer
 * value and annotations, plus a collection of such entries. The reference and the annotation
 * collection are created on first access with the entry as parent; the value's parent is set when
 * the value is assigned. WriteAsXml and ReadFromXml share the child order VARIANT-CRITERION-REF,
 * VALUE, ANNOTATIONS, and the reader accepts the children only in that order. The collection's add
 * and insert methods make the collection itself the parent of each item.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    #region PostBuildVariantCriterionValue

    /// <summary>
    /// DOMAIN CLASS for Autosar element 'POST-BUILD-VARIANT-CRITERION-VALUE'.
    /// </summary>
    public class PostBuildVariantCriterionValue
    : AutosarObject,
      IPostBuildVariantCriterionValue
    {
        #region Constructors

        /// <summary>
        /// POST-BUILD-VARIANT-CRITERION-VALUE constructor.
        /// </summary>
        public PostBuildVariantCriterionValue()
        {
        }

        /// <summary>
        /// POST-BUILD-VARIANT-CRITERION-VALUE constructor.
        /// </summary>
        /// <param name="parent">ParentElement of this POST-BUILD-VARIANT-CRITERION-VALUE.</param>
        public PostBuildVariantCriterionValue(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        #endregion

        #region Properties

        #region VariantCriterionRef

        /// <summary>
        /// Property VariantCriterionRef.
        /// </summary>
        private PostBuildVariantCriterionObjectRef _variantCriterionRef;
        public PostBuildVariantCriterionObjectRef VariantCriterionRef
        {
            get 
            {
                // Created on first read with this entry as parent, so the property never returns
                // null.
                if (_variantCriterionRef == null)
                {
                    _variantCriterionRef = new PostBuildVariantCriterionObjectRef(this);
                }

                return _variantCriterionRef;
            }        
	    }

        #endregion

        #region Value

        /// <summary>
        /// Property Value (01:Aggregated).
        /// </summary>
        private IntegerValueVariationPoint _value;
        public IntegerValueVariationPoint Value
        {
            get { return _value; }
            set
            {
                _value = value;

                // Only a non-null value gets this entry as parent. Setting null leaves the old
                // object's parent link untouched.
                if (value != null)
                {
                    value.ParentElement = this; // Set parent to this.
                }
            }
        }

        #endregion

        #region Annotations

        /// <summary>
        /// Property Annotations.
        /// </summary>
        private IAnnotationCollection _annotations;
        public IAnnotationCollection Annotations
        {
            get
            {
                // Created on first use, so Count can be read without a null check.
                if (_annotations == null)
                {
			        _annotations = new AnnotationCollection(this);
                }

			    return _annotations;
            }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Adds a new Value.
        /// </summary>
        /// <returns>Reference to the created Value.</returns>
        public IntegerValueVariationPoint AddNewValue()
        {
            // Replaces any existing value, and the setter links the new one to this entry.
            this.Value = new IntegerValueVariationPoint();
            return this.Value;
        }

        /// <summary>
        /// Visits this entry, then each child one level deeper while CurrentLevel stays below
        /// MaxLevel, and restores the level before returning.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;

            // Reading the property creates the reference when it is absent, so the visitor reaches
            // a reference object even without a path.
            if (visitor.CurrentLevel < visitor.MaxLevel && VariantCriterionRef != null)
            {
                VariantCriterionRef.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Value != null)
            {
                Value.AcceptVisitor(visitor);
            }

            // Counting through the property creates the empty collection on first use. An empty
            // collection is not visited.
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the content of this POST-BUILD-VARIANT-CRITERION-VALUE as XML.
        /// </summary>
        /// <param name="xmlWriter">Target writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // Only references with a path are written.
            if (VariantCriterionRef != null && !string.IsNullOrEmpty(VariantCriterionRef.TargetPath))
            {
                // The element is opened here and the reference fills in its DEST attribute and
                // path text.
                xmlWriter.WriteStartElement("VARIANT-CRITERION-REF", XmlFormatHelpers.NamespaceUrl);
                VariantCriterionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (Value != null)
            {
                xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.NamespaceUrl);
                Value.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The ANNOTATIONS wrapper is left out when there are none, and ReadFromXml then finds
            // no wrapper and keeps the collection empty.
            if (Annotations.Count > 0)
            {
                xmlWriter.WriteStartElement("ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);

                foreach (Annotation annotation in Annotations)
                {
                    xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.NamespaceUrl);
                    annotation.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this POST-BUILD-VARIANT-CRITERION-VALUE from XML.
        /// </summary>
        /// <param name="xmlReader">Reader positioned on the element.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are read; other attributes are passed over.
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
                }
            }

            xmlReader.MoveToElement();

            // A self-closing entry sets nothing more and leaves the reader on its start tag.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIANT-CRITERION-REF")
            {
                // The lazily created reference is filled in place, so it keeps this entry as
                // parent.
                VariantCriterionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
            {
                // A new value object replaces any earlier one, and the setter links it to this
                // entry before its content is read.
                Value = new IntegerValueVariationPoint();
                Value.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is added before it is read; the loop ends on the first
                        // node that is not an ANNOTATION element.
                        Annotation annotation = new Annotation(this);
                        Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            // A child in the wrong order or with an unknown name remains here and is reported
            // instead of the closing tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }

    #endregion

    #region PostBuildVariantCriterionValueCollection

    /// <summary>
    /// DOMAIN CLASS for Autosar element collection 'POST-BUILD-VARIANT-CRITERION-VALUES'.
    /// </summary>
    public class PostBuildVariantCriterionValueCollection
    : AutosarObjectCollection<PostBuildVariantCriterionValue>,
      IPostBuildVariantCriterionValueCollection
    {
        #region Constructors

        /// <summary>
        /// PostBuildVariantCriterionValueCollection constructor.
        /// </summary>
        public PostBuildVariantCriterionValueCollection()
        {
        }

        /// <summary>
        /// PostBuildVariantCriterionValueCollection constructor.
        /// </summary>
        /// <param name="parent">ParentElement of collection.</param>
        public PostBuildVariantCriterionValueCollection(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Appends a item to the PostBuildVariantCriterionValue collection.
        /// </summary>
        /// <param name="item">Object to be added to PostBuildVariantCriterionValue collection.</param>
        public new void Add(PostBuildVariantCriterionValue item)
        {
            // Add and Insert hide the base methods with new, so the parent is set only when they
            // are called through this class's type. The item's parent becomes the collection, not
            // the object that owns the collection.
            base.Add(item);
            item.ParentElement = this; // Set parent to this.
        }

        /// <summary>
        /// Creates a PostBuildVariantCriterionValue and appends to the PostBuildVariantCriterionValue collection.
        /// </summary>
        /// <returns>The created PostBuildVariantCriterionValue object.</returns>
        public PostBuildVariantCriterionValue AddNew()
        {
            // The entry is created without a parent and receives the collection as parent once it
            // has been added.
            PostBuildVariantCriterionValue postBuildVariantCriterionValue = new PostBuildVariantCriterionValue();
            base.Add(postBuildVariantCriterionValue);
            postBuildVariantCriterionValue.ParentElement = this;

            return postBuildVariantCriterionValue;
        }

        /// <summary>
        /// Inserts a PostBuildVariantCriterionValue to the specified position of 
        /// the PostBuildVariantCriterionValue collection collection.
        /// </summary>
        /// <param name="index">Position to insert.</param>
        /// <param name="item">PostBuildVariantCriterionValue to be inserted.</param>
        public new void Insert(int index, PostBuildVariantCriterionValue item)
        {
            // The parent is set after the base insert, matching Add.
            base.Insert(index, item);
            item.ParentElement = this; // Set parent to this.
        }

        #endregion
    }

    #endregion
}
