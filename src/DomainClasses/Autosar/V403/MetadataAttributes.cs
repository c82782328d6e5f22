using System;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Metadata attributes of the model classes. They describe the AUTOSAR meta-model (XML tags, roles,
	// editors) for tools that inspect the classes; the model itself reads and writes XML in code and
	// does not read them.

	#region enums

	/// <summary>
	/// Kind of XML node a property is written as.
	/// </summary>
	public enum XmlTagAttributeType
	{
		Element
	}

	/// <summary>
	/// Buttons a list editor offers.
	/// </summary>
	[Flags]
	public enum EditorButtons
	{
		New = 1,
		Delete = 2
	}

	/// <summary>
	/// Whether a meta-class takes part in variant handling.
	/// </summary>
	public enum VariantHandling
	{
		False
	}

	/// <summary>
	/// Options of a reference editor.
	/// </summary>
	[Flags]
	public enum EditFlags
	{
		HasPropertySheet = 1
	}

	/// <summary>
	/// Editor category a property is shown under.
	/// </summary>
	public enum Category
	{
		Communication
	}

	#endregion

	#region attributes

	/// <summary>
	/// XML tag of a property.
	/// </summary>
	public class XmlTagAttribute : Attribute
	{
		/// <param name="tag">XML tag of the property.</param>
		/// <param name="type">Kind of XML node.</param>
		/// <param name="isOptional">Whether the tag may be left out.</param>
		/// <param name="itemTag">XML tag of the items of a list, or null.</param>
		/// <param name="itemNamespace">XML namespace of the items of a list, or null.</param>
		public XmlTagAttribute(string tag, XmlTagAttributeType type, bool isOptional, string itemTag, string itemNamespace)
		{
		}
	}

	/// <summary>
	/// AUTOSAR role name of a property.
	/// </summary>
	public class AutosarRoleAttribute : Attribute
	{
		/// <param name="roleName">Role name or XML tag of the role.</param>
		public AutosarRoleAttribute(string roleName)
		{
		}

		/// <param name="xmlTag">XML tag of the role.</param>
		/// <param name="fromVersion">First AUTOSAR version with the role.</param>
		/// <param name="toVersion">Last AUTOSAR version with the role.</param>
		/// <param name="itemTag">XML tag of the items of the role.</param>
		public AutosarRoleAttribute(string xmlTag, string fromVersion, string toVersion, string itemTag)
		{
		}
	}

	/// <summary>
	/// A list property is edited in a list editor with the given buttons.
	/// </summary>
	public class ExpandableListEditorAttribute : Attribute
	{
		public ExpandableListEditorAttribute(EditorButtons buttons)
		{
		}
	}

	/// <summary>
	/// Position and role name of a child element in the XML content of its owner.
	/// </summary>
	public class AutosarElementNameAttribute : Attribute
	{
		/// <summary>Position of the child in the content.</summary>
		public int index;
		/// <summary>Role name of the child.</summary>
		public string roleName;
		/// <summary>Whether the child is an XML attribute rather than an element.</summary>
		public bool isAttribute;
	}

	/// <summary>
	/// Editor and category a property is shown in.
	/// </summary>
	public class AutosarEditorAttribute : Attribute
	{
		public AutosarEditorAttribute(string editor, Category category)
		{
		}
	}

	/// <summary>
	/// XML element of a property and the AUTOSAR release and year it belongs to.
	/// </summary>
	public class AutosarXmlElementAttribute : Attribute
	{
		/// <summary>XML tags of the child elements the element may hold.</summary>
		public string[] AllowedChildElements;

		public AutosarXmlElementAttribute(string xmlTag, int release, int year)
		{
		}
	}

	/// <summary>
	/// AUTOSAR XML attribute of a property, or marks a class as an AUTOSAR element.
	/// </summary>
	public class AutosarAttribute : Attribute
	{
		public AutosarAttribute(bool isAutosarElement)
		{
		}

		public AutosarAttribute(string name, string version, string year)
		{
		}
	}

	/// <summary>
	/// Marks a base of AUTOSAR template objects.
	/// </summary>
	public class AtpObjectBaseAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a class that stands for an XML element.
	/// </summary>
	public class ClassElementAttribute : Attribute
	{
	}

	/// <summary>
	/// Maps a property to its XML element.
	/// </summary>
	public class XmlElementMappingAttribute : Attribute
	{
		public XmlElementMappingAttribute(string propertyName, string xmlTag)
		{
		}
	}

	/// <summary>
	/// Describes the AUTOSAR type a class stands for.
	/// </summary>
	public class AutosarTypeAttribute : Attribute
	{
		/// <summary>Name of the AUTOSAR type.</summary>
		public string typeName;
		/// <summary>Whether the type is abstract.</summary>
		public bool isAbstract;
		/// <summary>Whether the type is a collection.</summary>
		public bool isCollection;
		/// <summary>Base class of the type.</summary>
		public Type baseClass;
	}

	/// <summary>
	/// XML element of an AUTOSAR template element.
	/// </summary>
	public class AtpElementAttribute : Attribute
	{
		public AtpElementAttribute(string xmlTag)
		{
		}
	}

	/// <summary>
	/// Marks a property that can take an aggregated element.
	/// </summary>
	public class AggregateCandidatePropertyAttribute : Attribute
	{
	}

	/// <summary>
	/// A reference property is edited with a reference editor offering the given target types.
	/// </summary>
	public class SingleReferenceElementEditorAttribute : Attribute
	{
		public SingleReferenceElementEditorAttribute(string[] targetTypes, EditFlags flags)
		{
		}
	}

	/// <summary>
	/// Schema information of an AUTOSAR element: id, XML tag, namespace and release.
	/// </summary>
	public class AutosarNamespaceInfoAttribute : Attribute
	{
		public AutosarNamespaceInfoAttribute(string id, string xmlTag, string xmlNamespace, string release)
		{
		}
	}

	/// <summary>
	/// AUTOSAR meta-class a class stands for.
	/// </summary>
	public class AutosarMetaClassAttribute : Attribute
	{
		public AutosarMetaClassAttribute(string package, string version, string xmlTag, VariantHandling variantHandling, Type interfaceType)
		{
		}
	}

	/// <summary>
	/// XML element of the target of a reference class.
	/// </summary>
	public class AtpObjectRefAttribute : Attribute
	{
		public AtpObjectRefAttribute(string targetTag)
		{
		}
	}

	/// <summary>
	/// Marks a property that holds an aggregated element.
	/// </summary>
	public class AggregateObjectAttribute : Attribute
	{
	}

	#endregion
}
