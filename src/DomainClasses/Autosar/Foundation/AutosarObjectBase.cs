#region Using directives


#endregion

namespace torneTec.DomainClasses.Autosar.Foundation
{
	/// <summary>
	/// Base class for objects the AUTOSAR meta model
	/// </summary>
	public class AutosarObjectBase : IAutosarObjectBase
	{
		IAutosarObjectBase _parentElement;

		/// <summary>
		/// Constructs a new object without a parent
		/// </summary>
		public AutosarObjectBase()
		{
		}

		/// <summary>
		/// Constructs a new object with a given parent
		/// </summary>
		public AutosarObjectBase(IAutosarObjectBase parent)
		{
			ParentElement = parent;
		}
	
		/// <summary>
		/// The parent element of the object
		/// 
		/// @category Property
		/// </summary>
		public IAutosarObjectBase ParentElement
		{
			get { return _parentElement; }
			set { _parentElement = value; }
		}

		/// <summary>
		/// The top-level parent element of the object
		/// 
		/// @category Property
		/// </summary>
		public IAutosarRootElement RootElement
		{
			get
			{
				// Walks up through ParentElement until an object has no parent; a cycle in the
				// parent chain would make this loop never end.
				IAutosarObjectBase root = this;

				while (root.ParentElement != null)
				{
					root = root.ParentElement;
				}

				// Null when the topmost ancestor is not an IAutosarRootElement, so a detached
				// subtree has no root.
				return root as IAutosarRootElement;
			}
		}

		/// <summary>
		/// Accepts a visitor to iterate recoursivly over the object model
		/// </summary>
		public virtual void AcceptVisitor(IVisitor visitor)
		{
			// Only this object is passed to the visitor; derived classes that own children must
			// override this to descend into them.
			visitor.Visit(this);
		}
	}
}
