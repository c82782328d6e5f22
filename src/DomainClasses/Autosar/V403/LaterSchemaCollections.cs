using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// The items of a kind that only later AUTOSAR versions have. A 4.0.3 document holds none, so the
	/// collection starts empty, and <see cref="AddNew" /> throws: the model has no class for the kind.
	/// </summary>
	/// <typeparam name="TT">The item kind.</typeparam>
	public class NotInSchemaCollection<TT> : AutosarObjectCollection<TT> where TT : class, IAutosarObjectBase
	{
		/// <summary>
		/// Creates the empty collection of the given element.
		/// </summary>
		public NotInSchemaCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Throws <see cref="NotSupportedException" />: the AUTOSAR 4.0.3 schema has no such element.
		/// </summary>
		public TT AddNew()
		{
			throw DomainClassHelpers.NotInSchema(typeof(TT).Name.Substring(1));
		}

		/// <summary>
		/// Enumerates the items as <typeparamref name="TT" />.
		/// </summary>
		public new IEnumerator<TT> GetEnumerator()
		{
			foreach (IAutosarObjectBase item in (List<IAutosarObjectBase>)this)
			{
				yield return (TT)item;
			}
		}
	}

	/// <summary>
	/// Composite network representations of a communication specification (AUTOSAR 4.1 and later).
	/// </summary>
	public class CompositeNetworkRepresentationCollection : NotInSchemaCollection<ICompositeNetworkRepresentation>, ICompositeNetworkRepresentationCollection
	{
		/// <summary>
		/// Creates the empty collection of the given communication specification.
		/// </summary>
		public CompositeNetworkRepresentationCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Adds a new empty <see cref="CompositeNetworkRepresentation" /> and returns it.
		/// </summary>
		public new ICompositeNetworkRepresentation AddNew()
		{
			CompositeNetworkRepresentation item = new CompositeNetworkRepresentation(this);
			Add(item);
			return item;
		}
	}

	/// <summary>
	/// Activation reasons of an executable entity (AUTOSAR 4.2 and later).
	/// </summary>
	public class ExecutableEntityActivationReasonCollection : NotInSchemaCollection<IExecutableEntityActivationReason>, IExecutableEntityActivationReasonCollection
	{
		/// <summary>
		/// Creates the empty collection of the given executable entity.
		/// </summary>
		public ExecutableEntityActivationReasonCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Adds a new <see cref="ExecutableEntityActivationReason" />.
		/// </summary>
		public new IExecutableEntityActivationReason AddNew()
		{
			ExecutableEntityActivationReason item = new ExecutableEntityActivationReason(ParentElement);
			Add(item);
			return item;
		}

		/// <summary>
		/// The activation reason of the given short name, or null.
		/// </summary>
		public IExecutableEntityActivationReason this[string shortName]
		{
			get
			{
				foreach (IExecutableEntityActivationReason item in this)
				{
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
		}
	}

	/// <summary>
	/// Exclusive area nesting orders of an internal behavior (AUTOSAR 4.1 and later).
	/// </summary>
	public class ExclusiveAreaNestingOrderCollection : NotInSchemaCollection<IExclusiveAreaNestingOrder>, IExclusiveAreaNestingOrderCollection
	{
		/// <summary>
		/// Creates the empty collection of the given internal behavior.
		/// </summary>
		public ExclusiveAreaNestingOrderCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Adds a new <see cref="ExclusiveAreaNestingOrder" />.
		/// </summary>
		public new IExclusiveAreaNestingOrder AddNew()
		{
			ExclusiveAreaNestingOrder item = new ExclusiveAreaNestingOrder(ParentElement);
			Add(item);
			return item;
		}

		/// <summary>
		/// The nesting order of the given short name, or null.
		/// </summary>
		public IExclusiveAreaNestingOrder this[string shortName]
		{
			get
			{
				foreach (IExclusiveAreaNestingOrder item in this)
				{
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
		}
	}

	/// <summary>
	/// Mode transitions of a mode declaration group (AUTOSAR 4.1 and later).
	/// </summary>
	public class ModeTransitionCollection : NotInSchemaCollection<IModeTransition>, IModeTransitionCollection
	{
		/// <summary>
		/// Creates the empty collection of the given mode declaration group.
		/// </summary>
		public ModeTransitionCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Adds a new <see cref="ModeTransition" />.
		/// </summary>
		public new IModeTransition AddNew()
		{
			ModeTransition item = new ModeTransition(ParentElement);
			Add(item);
			return item;
		}
	}

	/// <summary>
	/// Transformer settings of a communication specification (AUTOSAR 4.2 and later): end-to-end and
	/// user-defined settings.
	/// </summary>
	public class TransformationComSpecPropsCollection : NotInSchemaCollection<IDescribable>, IClientComSpec_TransformationComSpecPropssCollection,
		IServerComSpec_TransformationComSpecPropssCollection, IReceiverComSpec_TransformationComSpecPropssCollection
	{
		/// <summary>
		/// Creates the empty collection of the given communication specification.
		/// </summary>
		public TransformationComSpecPropsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Adds new empty <see cref="EndToEndTransformationComSpecProps" /> and returns them.
		/// </summary>
		public IEndToEndTransformationComSpecProps AddNewEndToEndTransformationComSpecProps()
		{
			EndToEndTransformationComSpecProps item = new EndToEndTransformationComSpecProps(this);
			Add(item);
			return item;
		}

		/// <summary>
		/// Adds new empty <see cref="UserDefinedTransformationComSpecProps" /> and returns them.
		/// </summary>
		public IUserDefinedTransformationComSpecProps AddNewUserDefinedTransformationComSpecProps()
		{
			UserDefinedTransformationComSpecProps item = new UserDefinedTransformationComSpecProps(this);
			Add(item);
			return item;
		}
	}

	/// <summary>
	/// A single optional child element seen as a collection of at most one item: the getter and setter
	/// given at construction read and write the element's child.
	/// </summary>
	/// <typeparam name="TT">The kind of the child element.</typeparam>
	public class OptionalChildCollection<TT> : IAutosarObjectCollection<TT>, IEnumerable<TT> where TT : class, IAutosarObjectBase, new()
	{
		private IAutosarObjectBase _parent;
		private Func<TT> _get;
		private Action<TT> _set;

		/// <summary>
		/// Creates the view of the child of <paramref name="parent" /> that <paramref name="get" /> reads and
		/// <paramref name="set" /> writes.
		/// </summary>
		public OptionalChildCollection(IAutosarObjectBase parent, Func<TT> get, Action<TT> set)
		{
			_parent = parent;
			_get = get;
			_set = set;
		}

		/// <seealso cref="IAutosarObjectBase.ParentElement" />
		public IAutosarObjectBase ParentElement
		{
			get { return _parent; }
			set { _parent = value; }
		}

		/// <seealso cref="IAutosarObjectBase.RootElement" />
		public IAutosarRootElement RootElement
		{
			get { return _parent.RootElement; }
		}

		/// <summary>
		/// 1 when the child is set, else 0.
		/// </summary>
		public int Count
		{
			get { return _get() == null ? 0 : 1; }
		}

		/// <summary>
		/// The child; only index 0 exists, and only while the child is set.
		/// </summary>
		public TT this[int index]
		{
			get
			{
				if (index != 0 || _get() == null)
				{
					throw new ArgumentOutOfRangeException("index");
				}
				return _get();
			}
			set
			{
				if (index != 0)
				{
					throw new ArgumentOutOfRangeException("index");
				}
				_set(value);
			}
		}

		/// <summary>
		/// Creates the child. The element holds one child only, so this throws when it is already set.
		/// </summary>
		public TT AddNew()
		{
			if (_get() != null)
			{
				throw new NotSupportedException("The AUTOSAR 4.0.3 model holds one " + typeof(TT).Name + " here.");
			}
			TT item = new TT();
			_set(item);
			item.ParentElement = _parent;
			return item;
		}

		/// <summary>
		/// Removes the child.
		/// </summary>
		public void Clear()
		{
			_set(null);
		}

		/// <seealso cref="IAutosarObjectCollection{TT}.Contains" />
		public bool Contains(IAutosarObjectBase item)
		{
			return item != null && item == _get();
		}

		/// <seealso cref="IAutosarObjectCollection{TT}.IndexOf" />
		public int IndexOf(IAutosarObjectBase item)
		{
			return Contains(item) ? 0 : -1;
		}

		/// <seealso cref="IAutosarObjectCollection{TT}.Remove" />
		public bool Remove(IAutosarObjectBase item)
		{
			if (!Contains(item))
			{
				return false;
			}
			_set(null);
			return true;
		}

		/// <seealso cref="IAutosarObjectCollection{TT}.RemoveAt" />
		public void RemoveAt(int index)
		{
			Remove(this[index]);
		}

		/// <seealso cref="IAutosarObjectCollection{TT}.GetSubcollection{T}" />
		public AutosarObjectSubcollection<T, TT> GetSubcollection<T>() where T : class, IAutosarObjectBase
		{
			return new AutosarObjectSubcollection<T, TT>(this);
		}

		/// <summary>
		/// Enumerates the child when it is set.
		/// </summary>
		public IEnumerator<TT> GetEnumerator()
		{
			TT item = _get();
			if (item != null)
			{
				yield return item;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <seealso cref="IAutosarObjectBase.AcceptVisitor(IVisitor)" />
		public void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
}
