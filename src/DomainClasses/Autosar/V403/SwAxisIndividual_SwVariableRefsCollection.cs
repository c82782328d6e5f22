/*
 * Holds the variable references of an individual axis and makes the collection their parent
 * whenever an item is added or inserted through this type. Two lazily created subcollections give
 * typed access per reference kind.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;

	public class SwAxisIndividual_SwVariableRefsCollection : AutosarObjectCollection<ISwAxisIndividual_SwVariableRef>, ISwAxisIndividual_SwVariableRefsCollection
	{
		private IAutosarObjectCollection<AutosarVariableRef> _autosarVariableRefs;
		
		private IAutosarObjectCollection<McDataInstanceObjectRef> _mcDataInstanceObjectRefs;
		
		public SwAxisIndividual_SwVariableRefsCollection()
		{
		}
		
		public SwAxisIndividual_SwVariableRefsCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public IAutosarObjectCollection<AutosarVariableRef> AutosarVariableRefs
		{
			get
			{
				if (this._autosarVariableRefs == null)
				{
					this._autosarVariableRefs = new AutosarObjectChoiceSubcollection<AutosarVariableRef, ISwAxisIndividual_SwVariableRef>(this);
				}
				return this._autosarVariableRefs;
			}
		}
		
		public IAutosarObjectCollection<McDataInstanceObjectRef> McDataInstanceObjectRefs
		{
			get
			{
				if (this._mcDataInstanceObjectRefs == null)
				{
					this._mcDataInstanceObjectRefs = new AutosarObjectChoiceSubcollection<McDataInstanceObjectRef, ISwAxisIndividual_SwVariableRef>(this);
				}
				return this._mcDataInstanceObjectRefs;
			}
		}
		
		/// <summary>
		/// Declared with new, so this parenting runs only when the call resolves to this class's
		/// member. A call through a variable typed as the base collection runs the base Add without
		/// setting the parent.
		/// </summary>
		public new void Add(global::torneTec.DomainClasses.Autosar.V403.ISwAxisIndividual_SwVariableRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Requires a public parameterless constructor. The new item is appended at the end and
		/// parented to this collection before it is returned.
		/// </summary>
		public new TT AddNew<TT>()
			where TT : ISwAxisIndividual_SwVariableRef, new()
		{
			TT item = new TT();
			base.Add(item);
			item.ParentElement = this;
			return item;
		}
		
		public new void Insert(int index, ISwAxisIndividual_SwVariableRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#region AddNew by kind

		/// <summary>
		/// Adds a new <see cref="AutosarVariableRef" />.
		/// </summary>
		public AutosarVariableRef AddNewAutosarVariableRef()
		{
			return AddNew<AutosarVariableRef>();
		}


		#endregion
	}
}
