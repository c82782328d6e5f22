/*
 * Holds the ordered mixed content of a chapter-content choice, where items of many kinds share one
 * list, and offers a typed collection for each kind. Each typed property builds its
 * AutosarObjectChoiceSubcollection on first read, passes this collection to it, and caches it in a
 * private field so that later reads return the same instance. Add, AddNew and Insert each go
 * through the base collection first and then set the item's ParentElement to this collection.
 * Items placed by these methods therefore point back to the list that holds them, not to that
 * list's owner.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml.Serialization;
using System.Security.Permissions;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <include file="Documentation.xml" path="documentation/class[@name='ChapterContent_ChoiceItemsCollection']/*" />
  public class ChapterContent_ChoiceItemsCollection : AutosarObjectCollection<IChapterContent_ChoiceItem>, IChapterContent_ChoiceItemsCollection
  {
	     #region Constructor region

		 
		public ChapterContent_ChoiceItemsCollection() : base () {}

		 /// <summary>
		 /// Passes the owning object to the base constructor; the typed subcollections below are
		 /// given this collection, not that owner.
		 /// </summary>
		 public ChapterContent_ChoiceItemsCollection(IAutosarObjectBase parent) : base (parent) {}
		 #endregion

		#region Collection accessor methods
		/// <include file="Accessors.xml" path="accessors[@name='MsrQueryP1s']/*" />
		 public IAutosarObjectCollection<MsrQueryP1> MsrQueryP1s
		 {
		 	// The first read allocates the subcollection and stores it in _msrQueryP1s, and every
		 	// later read returns that same object, so a reference a caller keeps stays current.
		 	// Each typed property below follows this pattern, with its own field and its own type
		 	// argument paired with IChapterContent_ChoiceItem.
		 	get {
		 		if(_msrQueryP1s == null)
		 		{
		 			_msrQueryP1s = new AutosarObjectChoiceSubcollection<MsrQueryP1,IChapterContent_ChoiceItem>(this);
		 		}
		 		return _msrQueryP1s;
		 	}
		}

		 /// <summary>
		 /// Null until MsrQueryP1s is first read; nothing else in this class assigns it.
		 /// </summary>
		 private IAutosarObjectCollection<MsrQueryP1> _msrQueryP1s;
		 
		 /// <include file="Accessors.xml" path="accessors[@name='MultiLanguageParagraphs']/*" />
		 public IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs
		 {
		 	get {
		 		if(_multiLanguageParagraphs == null)
		 		{
		 			_multiLanguageParagraphs = new AutosarObjectChoiceSubcollection<MultiLanguageParagraph,IChapterContent_ChoiceItem>(this);
		 		}
		 		return _multiLanguageParagraphs;
		 	}
		}

		 private IAutosarObjectCollection<MultiLanguageParagraph> _multiLanguageParagraphs;
		 
		 /// <include file="Accessors.xml" path="accessors[@name='MultiLanguageVerbatims']/*" />
		 public IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims
		 {
		 	get {
		 		if(_multiLanguageVerbatims == null)
		 		{
		 			_multiLanguageVerbatims = new AutosarObjectChoiceSubcollection<MultiLanguageVerbatim,IChapterContent_ChoiceItem>(this);
		 		}
		 		return _multiLanguageVerbatims;
		 	}
		}

		 private IAutosarObjectCollection<MultiLanguageVerbatim> _multiLanguageVerbatims;
		 
		 /// <include file="Accessors.xml" path="accessors[@name='Lists']/*" />
		 public IAutosarObjectCollection<List> Lists
		 {
		 	get {
		 		if(_lists == null)
		 		{
		 			_lists = new AutosarObjectChoiceSubcollection<List,IChapterContent_ChoiceItem>(this);
		 		}
		 		return _lists;
		 	}
		}

		 private IAutosarObjectCollection<List> _lists;
		 
		 /// <include file="Accessors.xml" path="accessors[@name='DefLists']/*" />
		 public IAutosarObjectCollection<DefList> DefLists
		 {
		 	get {
		 		if(_defLists == null)
		 		{
		 			_defLists = new AutosarObjectChoiceSubcollection<DefList,IChapterContent_ChoiceItem>(this);
		 		}
		 		return _defLists;
		 	}
		}

		 private IAutosarObjectCollection<DefList> _defLists;
		 
		 /// <include file="Accessors.xml" path="accessors[@name='LabeledLists']/*" />
		 public IAutosarObjectCollection<LabeledList> LabeledLists
		 {
		 	get {
		 		if(_labeledLists == null)
		 		{
		 			_labeledLists = new AutosarObjectChoiceSubcollection<LabeledList,IChapterContent_ChoiceItem>(this);
		 		}
		 		return _labeledLists;
		 	}
		}

		 private IAutosarObjectCollection<LabeledList> _labeledLists;
		 
		 /// <include file="Accessors.xml" path="accessors[@name='MlFormulas']/*" />
		 public IAutosarObjectCollection<MlFormula> MlFormulas
		 {
		 	get {
		 		if(_mlFormulas == null)
		 		{
		 			_mlFormulas = new AutosarObjectChoiceSubcollection<MlFormula,IChapterContent_ChoiceItem>(this);
		 		}
		 		return _mlFormulas;
		 	}
		}

		 private IAutosarObjectCollection<MlFormula> _mlFormulas;
		 
		 /// <include file="Accessors.xml" path="accessors[@name='MlFigures']/*" />
		 public IAutosarObjectCollection<MlFigure> MlFigures
		 {
		 	get {
		 		if(_mlFigures == null)
		 		{
		 			_mlFigures = new AutosarObjectChoiceSubcollection<MlFigure,IChapterContent_ChoiceItem>(this);
		 		}
		 		return _mlFigures;
		 	}
		}

		 private IAutosarObjectCollection<MlFigure> _mlFigures;
		 
		 /// <include file="Accessors.xml" path="accessors[@name='Notes']/*" />
		 public IAutosarObjectCollection<Note> Notes
		 {
		 	get {
		 		if(_notes == null)
		 		{
		 			_notes = new AutosarObjectChoiceSubcollection<Note,IChapterContent_ChoiceItem>(this);
		 		}
		 		return _notes;
		 	}
		}

		 private IAutosarObjectCollection<Note> _notes;
		 
		 /// <include file="Accessors.xml" path="accessors[@name='TraceableTexts']/*" />
		 public IAutosarObjectCollection<TraceableText> TraceableTexts
		 {
		 	get {
		 		if(_traceableTexts == null)
		 		{
		 			_traceableTexts = new AutosarObjectChoiceSubcollection<TraceableText,IChapterContent_ChoiceItem>(this);
		 		}
		 		return _traceableTexts;
		 	}
		}

		 private IAutosarObjectCollection<TraceableText> _traceableTexts;
		 
		 /// <include file="Accessors.xml" path="accessors[@name='StructuredReqs']/*" />
		 public IAutosarObjectCollection<StructuredReq> StructuredReqs
		 {
		 	get {
		 		if(_structuredReqs == null)
		 		{
		 			_structuredReqs = new AutosarObjectChoiceSubcollection<StructuredReq,IChapterContent_ChoiceItem>(this);
		 		}
		 		return _structuredReqs;
		 	}
		}

		 private IAutosarObjectCollection<StructuredReq> _structuredReqs;
		 
		 /// <include file="Accessors.xml" path="accessors[@name='Tables']/*" />
		 public IAutosarObjectCollection<Table> Tables
		 {
		 	get {
		 		if(_tables == null)
		 		{
		 			_tables = new AutosarObjectChoiceSubcollection<Table,IChapterContent_ChoiceItem>(this);
		 		}
		 		return _tables;
		 	}
		}

		 private IAutosarObjectCollection<Table> _tables;
		 
		 /// <include file="Accessors.xml" path="accessors[@name='Prmss']/*" />
		 public IAutosarObjectCollection<Prms> Prmss
		 {
		 	get {
		 		if(_prmss == null)
		 		{
		 			_prmss = new AutosarObjectChoiceSubcollection<Prms,IChapterContent_ChoiceItem>(this);
		 		}
		 		return _prmss;
		 	}
		}

		 private IAutosarObjectCollection<Prms> _prmss;
		#endregion
		
		#region Methods region

		#region Method Add
		/// <include file="Documentation.xml" path="documentation/method[@name='ChapterContent_ChoiceItemsCollection_Add']/*" />
		public void Add(IChapterContent_ChoiceItem item)
		{
			// The item enters the shared list first, and only then is its ParentElement set to
			// this collection.
			base.Add(item);
	        	item.ParentElement = this;

		}
		#endregion

		#region Method AddNew
		/// <include file="Documentation.xml" path="documentation/method[@name='ChapterContent_ChoiceItemsCollection_AddNew']/*" />
		public TT AddNew<TT>() where TT: IChapterContent_ChoiceItem, new()
		{
			TT newAutosarObject;
			// default(TT) is non-null only when TT is a value type. For a class TT it is null, so
			// the else branch calls new TT(). For a struct TT the default value is taken as is,
			// and the parameterless constructor is not called here.
			if(default(TT) != null)
			{
				TT defaultElement;
				defaultElement = default(TT);
				newAutosarObject = defaultElement;
			}
			else
                        {
				newAutosarObject = new TT();
			}
			// As in Add, the object is appended at the end before ParentElement is set, and the
			// same object is returned so the caller can fill it in.
			base.Add(newAutosarObject);
	        	newAutosarObject.ParentElement = this;
			return newAutosarObject;
		}
		#endregion

		#region Method Insert
		/// <include file="Documentation.xml" path="documentation/method[@name='ChapterContent_ChoiceItemsCollection_Insert']/*" />
		public void Insert(int index, IChapterContent_ChoiceItem item)
		{
			// index goes straight to the base Insert with no check here, so the base collection
			// decides which positions are allowed; ParentElement is set afterwards, as in Add.
			base.Insert(index, item);
	        	item.ParentElement = this;
		}
		#endregion

		#endregion

  }
}
