using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
/// <para>This reference is used in case of a system interconnection where the data type of a data element is defined only in the context of a composite data type.</para>
/// <para>For this reason such an interconnection needs to be defined in the context of a composite data type.</para>
/// </summary>
    public interface IApplicationCompositeElementInPortInterfaceInstanceRef : IAutosarObject
    {
        /// <summary>
/// <para>This defines the root reference. This reference identifies the outermost data prototype which contains the application composite element being referenced. The root needs not be the context data prototype, but might be the context data prototype, if the array or record is an immediate element of the context data prototype. In this case the contextDataPrototype is not needed.</para>
/// </summary>
        AutosarDataPrototypeObjectRef RootDataPrototypeRef
        {
            // Read-only: the getter creates an empty reference on first access, so callers never
            // receive null.
            get;
        }
        /// <summary>
/// <para>The context data prototype is arbitrary if the context data prototype references a composite data type. However, if the targetDataPrototypeRef references e.g. via a chain of data prototypes and starting with the target (where the target not included) an element of a primitive type the context data prototype must be derived from a data prototype referenced by the rootDataPrototypeRef. The latter determines the data type.</para>
///While the data prototypes constitute a concrete situation of an application within an ECU the types constitute the abstracted interface of an application (i.e. port prototype). Within the type hierarchy data prototype elements may be referenced explicitly via SwDataProtoypeObjectRef (i.e. there is a fixed 1:1 relationship between the data prototype chain and the data type chain).
/// </summary>
        IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs
        {
            get;
        }
        /// <summary>
/// <para>Defines the target, i.e. the element which is referenced. If this reference applies to a flat structure the chainOfTargetDataPrototypeRef may even be empty, the target being the outermost structure itself.</para>
/// </summary>
        ApplicationCompositeElementDataPrototypeObjectRef TargetDataPrototypeRef
        {
            get;
        }
    }

    /// <summary>
/// <para>This reference is used in case of a system interconnection where the data type of a data element is defined only in the context of a composite data type.</para>
/// <para>For this reason such an interconnection needs to be defined in the context of a composite data type.</para>
/// </summary>
    public class ApplicationCompositeElementInPortInterfaceInstanceRef : AutosarObject, IApplicationCompositeElementInPortInterfaceInstanceRef
    {
        #region private properties

        /// <summary>
        /// All three references are created lazily by their getters with this object as their
        /// parent.
        /// </summary>
        private AutosarDataPrototypeObjectRef _rootDataPrototypeRef;
        private IApplicationCompositeElementDataPrototypeObjectRefCollection  _contextDataPrototypeRefs;
        private ApplicationCompositeElementDataPrototypeObjectRef _targetDataPrototypeRef;

        #endregion

        /// <summary>
/// <para>This defines the root reference. This reference identifies the outermost data prototype which contains the application composite element being referenced. The root needs not be the context data prototype, but might be the context data prototype, if the array or record is an immediate element of the context data prototype. In this case the contextDataPrototype is not needed.</para>
/// </summary>
        public AutosarDataPrototypeObjectRef RootDataPrototypeRef
        {
            get
            {
                if (this._rootDataPrototypeRef==null)
                {
                    // Lazy creation means any read, including from AcceptVisitor or WriteAsXml,
                    // allocates an empty root reference.
                    this._rootDataPrototypeRef = new AutosarDataPrototypeObjectRef(this);
                }
                return this._rootDataPrototypeRef;
            }
        }

        /// <summary>
/// <para>The context data prototype is arbitrary if the context data prototype references a composite data type. However, if the targetDataPrototypeRef references e.g. via a chain of data prototypes and starting with the target (where the target not included) an element of a primitive type the context data prototype must be derived from a data prototype referenced by the rootDataPrototypeRef. The latter determines the data type.</para>
///While the data prototypes constitute a concrete situation of an application within an ECU the types constitute the abstracted interface of an application (i.e. port prototype). Within the type hierarchy data prototype elements may be referenced explicitly via SwDataProtoypeObjectRef (i.e. there is a fixed 1:1 relationship between the data prototype chain and the data type chain).
/// </summary>
        public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs
        {
            get
            {
                if (this._contextDataPrototypeRefs==null)
                {
                    // The collection is owned by this object. Items added to it are parented to
                    // the collection.
                    this._contextDataPrototypeRefs = new ApplicationCompositeElementDataPrototypeObjectRefCollection(this);
                }
                return this._contextDataPrototypeRefs;
            }
        }

        /// <summary>
/// <para>Defines the target, i.e. the element which is referenced. If this reference applies to a flat structure the chainOfTargetDataPrototypeRef may even be empty, the target being the outermost structure itself.</para>
/// </summary>
        public ApplicationCompositeElementDataPrototypeObjectRef TargetDataPrototypeRef
        {
            get
            {
                if (this._targetDataPrototypeRef==null)
                {
                    this._targetDataPrototypeRef = new ApplicationCompositeElementDataPrototypeObjectRef(this);
                }
                return this._targetDataPrototypeRef;
            }
        }

        #region constructors
        public ApplicationCompositeElementInPortInterfaceInstanceRef() : base()
        {
        }

        public ApplicationCompositeElementInPortInterfaceInstanceRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        /// <summary>
/// For each attached subobject <i>SomeSubObject</i> calls <c>visitor.Visit</c> with <i>obj</i> = <i>SomeSubObject</i> if current nesting level of visitor is lower than maximum nesting level of visitor.
/// </summary>
/// <param name="visitor">Visitor call-back delegate.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            // RootDataPrototypeRef is created by its getter if missing, so this null check always
            // passes and an empty reference is still visited.
            if (visitor.CurrentLevel < visitor.MaxLevel && RootDataPrototypeRef != null)
            {
                RootDataPrototypeRef.AcceptVisitor(visitor);
            }
            // Only a non-empty context collection is visited.
            if (visitor.CurrentLevel < visitor.MaxLevel && ContextDataPrototypeRefs.Count > 0)
            {
                ContextDataPrototypeRefs.AcceptVisitor(visitor);
            }
            // As with the root, the target reference always exists here, even if it is empty.
            if (visitor.CurrentLevel < visitor.MaxLevel && TargetDataPrototypeRef != null)
            {
                TargetDataPrototypeRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        /// <summary>
/// Writes the current object to the file represented by <i>xmlWriter</i>.
/// </summary>
/// <param name="xmlWriter">Current XmlWriter object.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // An empty reference is written only when it carries a path. One without a TargetPath
            // produces no element, which is how the lazily created default is left out.
            if (RootDataPrototypeRef != null && !String.IsNullOrEmpty(RootDataPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ROOT-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                this.RootDataPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Each context reference gets its own CONTEXT-DATA-PROTOTYPE-REF element, in
            // collection order, which is the order read back.
            if (this.ContextDataPrototypeRefs.Count > 0)
            {
                System.Collections.IEnumerator lowerEnum = ContextDataPrototypeRefs.GetEnumerator();
                while (lowerEnum.MoveNext()) 
                {
                    ApplicationCompositeElementDataPrototypeObjectRef item = (ApplicationCompositeElementDataPrototypeObjectRef)lowerEnum.Current;
                    xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (TargetDataPrototypeRef != null && !String.IsNullOrEmpty(TargetDataPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                this.TargetDataPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
/// Populates the current object with the data from the <i>xmlReader</i>.
/// </summary>
/// <param name="xmlReader">Current XmlReader object.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // handle attributes
            
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // no more data to read for this node
                return;
            }
            else
            {
                xmlReader.Read();
            }
            
            // optional element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-DATA-PROTOTYPE-REF")
            {
                // The lazily created reference is filled in place rather than replaced.
                this.RootDataPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // optional role object collection
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF")
            {
                // The item is parented to this object, and Add then re-parents it to the
                // collection.
                ApplicationCompositeElementDataPrototypeObjectRef item = new ApplicationCompositeElementDataPrototypeObjectRef(this);
                this.ContextDataPrototypeRefs.Add(item);
                // The item is added before it is read, so it stays in the collection even if
                // reading it reports a format error.
                item.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // optional element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF")
            {
                this.TargetDataPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Root, context list and target must appear in this order. Anything else before the
            // end tag is reported.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
