#region Using directives

using System;
using System.Xml;

#endregion

namespace torneTec.DomainClasses.Autosar.Foundation
{
	/// <summary>
	/// Abstract base class for AUTOSAR objects like the AutosarPackage or the DataTypeMapping
	/// </summary>
    public abstract class AutosarObject : AutosarObjectBase, IAutosarObject
	{
		private string _s;
		private string _t;
	
		/// <summary>
		/// The @S property as it is stored in the AUTOSAR xml file
		/// 
		/// @category Property
		/// </summary>
		public string S
		{
			get { return _s; }
			set { _s = value; }
		}

		/// <summary>
		/// The @T property as it is stored in the AUTOSAR xml file
		/// 
		/// @category Property
		/// </summary>
		public string T
		{
			get { return _t; }
			set { _t = value; }
		}

		/// <summary>
		/// Writes the @S and @T properties to the AUTOSAR xml file
		/// </summary>
		public virtual void WriteAsXml(XmlWriter xmlWriter)
		{
			// A null S or T is left out of the output entirely instead of being written as an
			// empty attribute.
			if (S != null)
			{
				// These are attributes, so this must run while the writer is still inside the
				// start tag, before any child element is written.
				xmlWriter.WriteStartAttribute("S");
				xmlWriter.WriteString(S);
				xmlWriter.WriteEndAttribute();
			}

			if (T != null)
			{
				xmlWriter.WriteStartAttribute("T");
				xmlWriter.WriteString(T);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reading from the AUTOSAR xml file; nothing is read by this base implementation
		/// </summary>
		public virtual void ReadFromXml(XmlReader xmlReader)
		{
		}

		/// <summary>
		/// Constructs a new object without a parent
		/// </summary>
		public AutosarObject()
		{
		}

		/// <summary>
		/// Constructs a new object with a given parent
		/// </summary>
		public AutosarObject(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Implementation of the IComparable interface to order objects in collections
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			// Orders only by runtime type name, so two different objects of the same type compare
			// as equal here; obj must not be null.
			return this.GetType().Name.CompareTo(obj.GetType().Name);
		}
	}
}
