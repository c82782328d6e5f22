#region Using directives

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

#endregion

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Abstract base class for elements that are referrable by their short name
	/// </summary>
	public abstract class AutosarReferrableObject : AutosarObject, IAutosarReferrableObject
	{
		private string _uuid;
		private string _shortName;
		
		/// <summary>
		/// Constructs a new object without a parent
		/// </summary>
		public AutosarReferrableObject()
		{
		}

		/// <summary>
		/// Constructs a new object with a given parent
		/// </summary>
		public AutosarReferrableObject(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Constructs a new object with a given short name
		/// </summary>
		public AutosarReferrableObject(string shortName)
		{
			// Goes through the property setter, so an invalid name throws here as well.
			ShortName = shortName;
		}
		/// <summary>
		/// The element's unique ID, used to reference this element
		/// 
		/// @category Property
		/// </summary>
		/// <remarks>
		/// Exists since Autosar 3.1
		/// </remarks>
		public string Uuid
		{
			get { return _uuid; }
			set { _uuid = value; }
		}

		/// <summary>
		/// The element's short name (unique within the current parent)
		/// 
		/// @category Property
		/// </summary>
		public string ShortName
		{
			get { return _shortName; }
			set 
			{
				// The value is checked before it is stored, so a rejected name leaves the previous
				// short name in place.
				if (!DomainClassHelpers.CheckIdentifierFacets(value))
				{
					// ElementPath includes this object's current short name, so the message shows
					// the path from before the change.
					throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".ShortName is invalid or out of range.");
				}
				_shortName = value;
			}
		}

		/// <summary>
		/// The element's unique path within the Autosar object tree
		/// 
		/// @category Property
		/// </summary>
		public string ElementPath
		{
			get
			{
				string s = string.Empty;
				// Builds the path from the leaf upward, prefixing each name. For example A/B/C
				// gives "/A", then "/A/B", then "/A/B/C". Ancestors that are not referrable add no
				// segment.
				for (IAutosarObjectBase o = this; o != null; o = o.ParentElement)
				{
					if (o is IAutosarReferrableObject)
					{
						s = "/" + (o as IAutosarReferrableObject).ShortName + s;
					}
				}
				return s;
			}
		}

		/// <summary>
		/// Allows access to child references by their short name
		/// 
		/// This base implementation always returns null
		/// </summary>
		public virtual IAutosarReferrableObject this[string shortName]
		{
			get { return null; }
		}

		/// <summary>
		/// Writes the properties of AutosarReferrableObject to the Xml file
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			if (this.Uuid != null)
			{
				// UUID has to be written before SHORT-NAME, because attributes cannot follow a
				// child element.
				xmlWriter.WriteStartAttribute("UUID");
				xmlWriter.WriteString(this.Uuid);
				xmlWriter.WriteEndAttribute();
			}

			// SHORT-NAME is always written, even when it is null.
			xmlWriter.WriteStartElement("SHORT-NAME", XmlFormatHelpers.NamespaceUrl);
			xmlWriter.WriteString(ShortName);
			xmlWriter.WriteEndElement();
		}

		/// <summary>
		/// Reading from the Xml file; nothing is read by this implementation
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
		}

		/// <summary>
		/// Overrides the method from AutosarObject to have referrable objects ordered by ShortName
		/// </summary>
		public override int CompareTo(object obj)
		{
			int baseCompareToResult = base.CompareTo(obj);

			// Objects of different types keep the type-name order, and short names are only
			// compared within the same type.
			if (baseCompareToResult != 0)
			{
				return baseCompareToResult;
			}

			string str1 = this.ShortName;
			// The equal type names guarantee the same class name, but not that obj implements
			// IAutosarReferrableObject; if it does not, this dereference throws.
			string str2 = (obj as IAutosarReferrableObject).ShortName;

			if (str1 == null && str2 == null)
			{
				return 0;
			}
			else if (str1 == null)
			{
				// Objects without a short name sort after named ones.
				return 1;
			}
			else if (str2 == null)
			{
				return -1;
			}
			
			// Culture-sensitive string comparison, so the resulting order can depend on the
			// current culture.
			return str1.CompareTo(str2);
		}
	}
}
