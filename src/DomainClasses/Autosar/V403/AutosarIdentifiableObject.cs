#region Using directives

using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

#endregion

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Abstract base class for elements that are identified by a multilanguage name, a category, admin-data and a annotations
	/// </summary>
	public abstract class AutosarIdentifiableObject : AutosarReferrableObject, IIdentifiable
	{
		#region private variable declarations
		
		MultilanguageLongName _longName;

		MultiLanguageOverviewParagraph _desc;
		string _category;

		AdminData _adminData;
		DocumentationBlock _introduction;
		IAnnotationCollection _annotations;
		#endregion

		/// <summary>
		/// Constructs a new object without a parent
		/// </summary>
		public AutosarIdentifiableObject()
		{
		}
		
		/// <summary>
		/// Constructs a new object with a given parent
		/// </summary>
		public AutosarIdentifiableObject(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Constructs a new object with a given short name
		/// </summary>
		public AutosarIdentifiableObject(string shortName)
		{
			// Uses the validating setter, so a name that fails the identifier check throws during
			// construction.
			ShortName = shortName;
		}

		/// <summary>
		/// Collection of long name in different languages
		/// 
		/// @category Property/Reference
		/// </summary>
		public MultilanguageLongName LongName
		{
			get
			{
				return _longName;
			}
			set 
			{
				_longName = value;
				if (value != null)
				{
					// Assigning a child also sets its parent to this object, which keeps
					// RootElement and ElementPath working from the child; the previous child's
					// parent link is left unchanged.
					value.ParentElement = this;
				}
			}
		}
	
		/// <summary>
		/// Collection of overview paragraphs in different languages
		/// 
		/// @category Property/Reference
		/// </summary>
		public MultiLanguageOverviewParagraph Desc
		{
			get
			{
				return _desc;
			}
			set
			{
				_desc = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// The element's category
		/// 
		/// @category Property
		/// </summary>
		public string Category
		{
			get 
			{
				return _category;
			}
			set 
			{
				// Null is not guarded here. Unless facet checking is disabled, the regex match
				// would throw on null, so Category cannot be cleared through this setter.
				if (!DomainClassHelpers.CheckCategoryStringFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property "+this.ElementPath+".Category is invalid or out of range.");
				}
				_category = value;
			}
		}

		/// <summary>
		/// Element for describing administrative data (like modification status)
		/// 
		/// @category Property/Reference
		/// </summary>
		public AdminData AdminData		
		{
			get
			{
				return _adminData;
			}
			set
			{
				_adminData = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
	
		/// <summary>
		/// Element for describing the introduction of the parent element
		/// 
		/// @category Property/Reference
		/// </summary>
		public DocumentationBlock Introduction	
		{
			get
			{
				return _introduction;
			}
			set
			{
				_introduction = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Collection of elements to include arbitrary information and comments for the parent element
		/// 
		/// @category Collection
		/// </summary>
		public IAnnotationCollection Annotations
		{
			get
			{
				// Created on first access, so reading the property never returns null. WriteAsXml
				// always calls it, which allocates an empty collection.
				if (_annotations == null)
				{
					_annotations = new AnnotationCollection(this);
				}
				return _annotations;
			}
		}
		#region AddNew Methods

		/// <summary>
		/// Creates a new LongName object and assigns it to the LongName collection
		/// 
		/// If there was already a collection assigned as LongName its content is removed
		/// </summary>
		public MultilanguageLongName AddNewLongName()
		{
			// Replaces any existing long name instead of merging, and the new object gets this
			// element as its parent through the setter.
			LongName = new MultilanguageLongName();
			return LongName;
		}
		/// <summary>
		/// Creates a new Desc object and assigns it to the Desc collection
		/// 
		/// If there was already a collection assigned as Desc its content is removed
		/// </summary>
		public MultiLanguageOverviewParagraph AddNewDesc()
		{
			Desc = new MultiLanguageOverviewParagraph();
			return Desc;
		}

		/// <summary>
		/// Creates a new AdminData object and assigns it to the AdminData object
		/// 
		/// If there was already a object assigned as AdminData its content is removed
		/// </summary>
		public AdminData AddNewAdminData()
		{	
            AdminData = new AdminData();
			return AdminData;
		}
		/// <summary>
		/// Creates a new Introduction object and assigns it to the Introduction object
		/// 
		/// If there was already a object assigned as Introduction its content is removed
		/// </summary>
		public DocumentationBlock AddNewIntroduction()
		{
			Introduction = new DocumentationBlock();
			return Introduction;
		}
		#endregion

		/// <summary>
		/// Writes the properties of AutosarIdentifiableObject to the Xml file
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// The base writes the attributes and SHORT-NAME first, and the child elements below
			// follow in the fixed order LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
			// ANNOTATIONS; that sequence must stay as it is.
			base.WriteAsXml(xmlWriter);
			//Props 
			if (LongName != null)
			{
				xmlWriter.WriteStartElement("LONG-NAME", XmlFormatHelpers.NamespaceUrl);
				LongName.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Desc != null)
			{
				xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.NamespaceUrl);
				Desc.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Checks the field directly, with the same effect as the getter.
			if (_category != null)
			{
				xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Category);
				xmlWriter.WriteEndElement();
			}
			if (AdminData != null)
			{
				xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.NamespaceUrl);
				AdminData.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Introduction != null)
			{
				xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
				Introduction.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Writes the ANNOTATIONS wrapper only when there is at least one item, so an empty
			// collection produces no element.
			if (Annotations.Count > 0)
			{
				xmlWriter.WriteStartElement("ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerationInstatnce = Annotations.GetEnumerator();
				while (enumerationInstatnce.MoveNext())
				{
					// The cast assumes every item is an Annotation; any other type throws
					// InvalidCastException.
					Annotation collectionElementInstance = (Annotation) enumerationInstatnce.Current;
					xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.NamespaceUrl);
					collectionElementInstance.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
	
		/// <summary>
		/// A convenience methods to add a simple description in english
		/// 
		/// If there was already a Desc object assigned, it is replaced..
		/// </summary>
		public void SetDesc(string text)
		{
			// Replaces the whole Desc, so paragraphs in other languages are discarded and a single
			// FOR_ALL entry remains.
			this.Desc = new MultiLanguageOverviewParagraph();
			var o = this.Desc.L2s.AddNew();
			o.L = LEnum.FOR_ALL;
			o.Value = text;
		}

		/// <summary>
		/// Creates the child element AdminData and returns it, as <see cref="AddNewAdminData" /> does.
		/// </summary>
		public AdminData CreateAdminData()
		{
			return AddNewAdminData();
		}

		/// <summary>
		/// Creates the child element Desc and returns it, as <see cref="AddNewDesc" /> does.
		/// </summary>
		public MultiLanguageOverviewParagraph CreateDesc()
		{
			return AddNewDesc();
		}

		/// <summary>
		/// Creates the child element LongName and returns it, as <see cref="AddNewLongName" /> does.
		/// </summary>
		public MultilanguageLongName CreateLongName()
		{
			return AddNewLongName();
		}
	}
}
