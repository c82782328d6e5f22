using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Provides collection of type LLongName. 
	/// </summary>
	public class LLongNameCollection : AutosarObjectCollection<LLongName>, ILLongNameCollection
	{
		/// <summary>
		/// Default ctor.
		/// </summary>
		public LLongNameCollection() : base()
		{
		}

		/// <summary>
		/// Parameterized ctor.
		/// </summary>
		/// <param name="parent">parent element for this collection</param>
		public LLongNameCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
	
		/// <summary>
		/// Specialized Add method (new overloaded method to set parent).
		/// </summary>
		/// <param name="item">new item</param>
		new public void Add(LLongName item)
		{
			// The base Add is hidden with new, so code calling it through a base-class reference
			// skips setting the parent.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates new instance of LLongName and append it to this collection.
		/// </summary>
		public LLongName AddNew()
		{
			// Created without a parent; the parent is set right after it is added.
			LLongName item = new LLongName();
			base.Add(item);
			item.ParentElement = this;
			return item;
		}
		/// <summary>
		/// Specialized Insert method (new overloaded method to set parent).
		/// </summary>
		/// <param name="index">index</param>
		/// <param name="item">item</param>
		public void Insert(int index, LLongName item)
		{
			// The parent is set after insertion, so an invalid index throws before the item is
			// changed.
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}

	/// <summary>
	/// Provides collection of type LOverviewParagraph. 
	/// </summary>
	public class LOverviewParagraphCollection : AutosarObjectCollection<LOverviewParagraph>, ILOverviewParagraphCollection
	{
		/// <summary>
		/// Default ctor.
		/// </summary>
		public LOverviewParagraphCollection() : base()
		{
		}

		/// <summary>
		/// Parameterized ctor.
		/// </summary>
		/// <param name="parent">parent element for this collection</param>
		public LOverviewParagraphCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
	
		/// <summary>
		/// Specialized Add method (new overloaded method to set parent).
		/// </summary>
		/// <param name="item">new item</param>
		new public void Add(LOverviewParagraph item)
		{
			// Hidden with new: only calls through this type set the item's parent.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates new instance of LOverviewParagraph and append it to this collection.
		/// </summary>
		public LOverviewParagraph AddNew()
		{
			LOverviewParagraph item = new LOverviewParagraph();
			base.Add(item);
			item.ParentElement = this;
			return item;
		}
		/// <summary>
		/// Specialized Insert method (new overloaded method to set parent).
		/// </summary>
		/// <param name="index">index</param>
		/// <param name="item">item</param>
		public void Insert(int index, LOverviewParagraph item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}

	/// <summary>
	/// Provides collection of type LParagraph. 
	/// </summary>
	public class LParagraphCollection : AutosarObjectCollection<LParagraph>, ILParagraphCollection
	{
		/// <summary>
		/// Default ctor.
		/// </summary>
		public LParagraphCollection() : base()
		{
		}

		/// <summary>
		/// Parameterized ctor.
		/// </summary>
		/// <param name="parent">parent element for this collection</param>
		public LParagraphCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
	
		/// <summary>
		/// Specialized Add method (new overloaded method to set parent).
		/// </summary>
		/// <param name="item">new item</param>
		new public void Add(LParagraph item)
		{
			// Hidden with new: only calls through this type set the item's parent.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates new instance of LParagraph and append it to this collection.
		/// </summary>
		public LParagraph AddNew()
		{
			LParagraph item = new LParagraph();
			base.Add(item);
			item.ParentElement = this;
			return item;
		}
		/// <summary>
		/// Specialized Insert method (new overloaded method to set parent).
		/// </summary>
		/// <param name="index">index</param>
		/// <param name="item">item</param>
		public void Insert(int index, LParagraph item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}

	/// <summary>
	/// Provides collection of type LPlainText. 
	/// </summary>
	public class LPlainTextCollection : AutosarObjectCollection<LPlainText>, ILPlainTextCollection
	{
		/// <summary>
		/// Default ctor.
		/// </summary>
		public LPlainTextCollection() : base()
		{
		}

		/// <summary>
		/// Parameterized ctor.
		/// </summary>
		/// <param name="parent">parent element for this collection</param>
		public LPlainTextCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
	
		/// <summary>
		/// Specialized Add method (new overloaded method to set parent).
		/// </summary>
		/// <param name="item">new item</param>
		new public void Add(LPlainText item)
		{
			// Hidden with new: only calls through this type set the item's parent.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates new instance of LPlainText and append it to this collection.
		/// </summary>
		public LPlainText AddNew()
		{
			LPlainText item = new LPlainText();
			base.Add(item);
			item.ParentElement = this;
			return item;
		}
		/// <summary>
		/// Specialized Insert method (new overloaded method to set parent).
		/// </summary>
		/// <param name="index">index</param>
		/// <param name="item">item</param>
		public void Insert(int index, LPlainText item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
