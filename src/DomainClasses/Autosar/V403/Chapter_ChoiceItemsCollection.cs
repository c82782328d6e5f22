namespace torneTec.DomainClasses.Autosar.V403 {
	using System;
	using torneTec.DomainClasses.Autosar.V403;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Holds the mixed child items of a chapter in one ordered list, and also offers a typed view
	/// per item kind. Each typed view is built over this same collection, so document order across
	/// kinds is kept in the shared list.
	/// </summary>
	public class Chapter_ChoiceItemsCollection : AutosarObjectCollection<IChapter_ChoiceItem>, IChapter_ChoiceItemsCollection {

		/// <summary>
		/// Each typed view stays null until its property is first read, so a collection that is
		/// never queried by kind creates no subcollection objects.
		/// </summary>
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.MsrQueryP1> _msrQueryP1s;
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.MultiLanguageParagraph> _multiLanguageParagraphs;
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.MultiLanguageVerbatim> _multiLanguageVerbatims;
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.List> _lists;
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.DefList> _defLists;
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.LabeledList> _labeledLists;
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.MlFormula> _mlFormulas;
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.MlFigure> _mlFigures;
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.Note> _notes;
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.TraceableText> _traceableTexts;
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.StructuredReq> _structuredReqs;
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.Table> _tables;
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.Prms> _prmss;
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.Topic1> _topic1s;
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.MsrQueryTopic1> _msrQueryTopic1s;
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.Chapter> _chapters;
		private IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.MsrQueryChapter> _msrQueryChapters;

		/// <summary>
		/// Parameterless form leaves the parent unset; the parent is only supplied through the
		/// other constructor.
		/// </summary>
		public Chapter_ChoiceItemsCollection() {}

		/// <summary>
		/// Creator
		/// </summary>
		/// <param name="parent"></param>
		public Chapter_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent) {}

		#region Listitems

		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type MsrQueryP1. Derived from the IAutosarObjectCollection&lt;MsrQueryP1&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.MsrQueryP1> MsrQueryP1s {
			get {
					// Lazy creation on first access, then the same instance is returned on later
					// reads. Two threads reading at once could each build one, since there is no
					// lock.
					if (_msrQueryP1s == null) {
						// The subcollection is given this collection as its owner, so its items
						// are the ones held here, filtered by type, rather than a separate store.
						_msrQueryP1s = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.MsrQueryP1, IChapter_ChoiceItem>(this);
					};
					return _msrQueryP1s;
				}
		}
		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type MultiLanguageParagraph. Derived from the IAutosarObjectCollection&lt;MultiLanguageParagraph&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.MultiLanguageParagraph> MultiLanguageParagraphs {
			get {
					if (_multiLanguageParagraphs == null) {
						// Same lazy pattern as the other views: built once, reused afterwards, and
						// tied to this collection.
						_multiLanguageParagraphs = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.MultiLanguageParagraph, IChapter_ChoiceItem>(this);
					};
					return _multiLanguageParagraphs;
				}
		}
		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type MultiLanguageVerbatim. Derived from the IAutosarObjectCollection&lt;MultiLanguageVerbatim&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.MultiLanguageVerbatim> MultiLanguageVerbatims {
			get {
					if (_multiLanguageVerbatims == null) {
						_multiLanguageVerbatims = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.MultiLanguageVerbatim, IChapter_ChoiceItem>(this);
					};
					return _multiLanguageVerbatims;
				}
		}
		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type List. Derived from the IAutosarObjectCollection&lt;List&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.List> Lists {
			get {
					if (_lists == null) {
						// List here is the domain type from this namespace, not
						// System.Collections.Generic.List, because of the global-qualified name.
						_lists = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.List, IChapter_ChoiceItem>(this);
					};
					return _lists;
				}
		}
		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type DefList. Derived from the IAutosarObjectCollection&lt;DefList&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.DefList> DefLists {
			get {
					if (_defLists == null) {
						_defLists = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.DefList, IChapter_ChoiceItem>(this);
					};
					return _defLists;
				}
		}
		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type LabeledList. Derived from the IAutosarObjectCollection&lt;LabeledList&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.LabeledList> LabeledLists {
			get {
					if (_labeledLists == null) {
						_labeledLists = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.LabeledList, IChapter_ChoiceItem>(this);
					};
					return _labeledLists;
				}
		}
		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type MlFormula. Derived from the IAutosarObjectCollection&lt;MlFormula&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.MlFormula> MlFormulas {
			get {
					if (_mlFormulas == null) {
						_mlFormulas = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.MlFormula, IChapter_ChoiceItem>(this);
					};
					return _mlFormulas;
				}
		}
		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type MlFigure. Derived from the IAutosarObjectCollection&lt;MlFigure&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.MlFigure> MlFigures {
			get {
					if (_mlFigures == null) {
						_mlFigures = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.MlFigure, IChapter_ChoiceItem>(this);
					};
					return _mlFigures;
				}
		}
		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type Note. Derived from the IAutosarObjectCollection&lt;Note&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.Note> Notes {
			get {
					if (_notes == null) {
						_notes = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.Note, IChapter_ChoiceItem>(this);
					};
					return _notes;
				}
		}
		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type TraceableText. Derived from the IAutosarObjectCollection&lt;TraceableText&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.TraceableText> TraceableTexts {
			get {
					if (_traceableTexts == null) {
						_traceableTexts = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.TraceableText, IChapter_ChoiceItem>(this);
					};
					return _traceableTexts;
				}
		}
		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type StructuredReq. Derived from the IAutosarObjectCollection&lt;StructuredReq&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.StructuredReq> StructuredReqs {
			get {
					if (_structuredReqs == null) {
						_structuredReqs = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.StructuredReq, IChapter_ChoiceItem>(this);
					};
					return _structuredReqs;
				}
		}
		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type Table. Derived from the IAutosarObjectCollection&lt;Table&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.Table> Tables {
			get {
					if (_tables == null) {
						_tables = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.Table, IChapter_ChoiceItem>(this);
					};
					return _tables;
				}
		}
		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type Prms. Derived from the IAutosarObjectCollection&lt;Prms&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.Prms> Prmss {
			get {
					if (_prmss == null) {
						// Property name doubles the trailing s because the element type is already
						// named Prms.
						_prmss = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.Prms, IChapter_ChoiceItem>(this);
					};
					return _prmss;
				}
		}
		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type Topic1. Derived from the IAutosarObjectCollection&lt;Topic1&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.Topic1> Topic1s {
			get {
					if (_topic1s == null) {
						_topic1s = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.Topic1, IChapter_ChoiceItem>(this);
					};
					return _topic1s;
				}
		}
		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type MsrQueryTopic1. Derived from the IAutosarObjectCollection&lt;MsrQueryTopic1&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.MsrQueryTopic1> MsrQueryTopic1s {
			get {
					if (_msrQueryTopic1s == null) {
						_msrQueryTopic1s = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.MsrQueryTopic1, IChapter_ChoiceItem>(this);
					};
					return _msrQueryTopic1s;
				}
		}
		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type Chapter. Derived from the IAutosarObjectCollection&lt;Chapter&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.Chapter> Chapters {
			get {
					if (_chapters == null) {
						// A chapter may hold nested chapters through this view, so the item tree
						// can be recursive.
						_chapters = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.Chapter, IChapter_ChoiceItem>(this);
					};
					return _chapters;
				}
		}
		/// <summary>
		/// A collection enabling to add, remove, copy, insert and access objects of type MsrQueryChapter. Derived from the IAutosarObjectCollection&lt;MsrQueryChapter&gt; interface.
		/// </summary>
		public IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.MsrQueryChapter> MsrQueryChapters {
			get {
					if (_msrQueryChapters == null) {
						_msrQueryChapters = new AutosarObjectChoiceSubcollection<global::torneTec.DomainClasses.Autosar.V403.MsrQueryChapter, IChapter_ChoiceItem>(this);
					};
					return _msrQueryChapters;
				}
		}
		#endregion

		/// <summary>
		/// Adds an object to the end of the System.Collections.Generic.List&lt;T&gt;.
		/// </summary>
		/// <param name="item">The object to add</param>
		public void Add(IChapter_ChoiceItem item) {
			// The item is stored before its parent is set; a null item reaches base.Add first, and
			// then item.ParentElement throws NullReferenceException.
			base.Add(item);
			// Setting the parent after storing makes this collection the owner, replacing any
			// parent the item had before.
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds and returns a new object of exactly Type TT to the end of the System.Collections.Generic.List&lt;T&gt;.
		/// </summary>
		/// <typeparam name="TT">The Type of the new object</typeparam>
		/// <returns>The new object</returns>
		public TT AddNew<TT>() where TT : IChapter_ChoiceItem, new() {
			// The new() constraint means TT must have a public parameterless constructor, so the
			// item is created without a parent and gets one only through the next steps.
			TT item = new TT();
			base.Add(item);
			// Returned item is already in the list and owned here, so callers may fill it in
			// directly.
			item.ParentElement = this;
			return item;
		}

		/// <summary>
		/// Inserts an object into the System.Collections.Generic.List&lt;T&gt; at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The object to insert.</param>
		public void Insert(int index, IChapter_ChoiceItem item) {
			// Index follows the base list rules: 0 to Count inclusive, where Count appends.
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
