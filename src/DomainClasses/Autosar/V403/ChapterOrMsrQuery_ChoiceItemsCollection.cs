/*
 * Holds the ordered CHAPTER and MSR-QUERY-CHAPTER children of a ChapterOrMsrQuery. That element
 * creates this collection with itself as parent, adds each child here while reading XML, and
 * writes the children back in this list's order. Chapters and MsrQueryChapters are lazily built
 * views over the same list.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403

{
  public class ChapterOrMsrQuery_ChoiceItemsCollection : AutosarObjectCollection<IChapterOrMsrQuery_ChoiceItem>, IChapterOrMsrQuery_ChoiceItemsCollection
  {

    private IAutosarObjectCollection<Chapter> _chapters;
    private IAutosarObjectCollection<MsrQueryChapter> _msrQueryChapters;

    public ChapterOrMsrQuery_ChoiceItemsCollection() : base()
    {
    }

    public ChapterOrMsrQuery_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    public IAutosarObjectCollection<Chapter> Chapters
    {
      get
      {
        if (_chapters == null)
        {
          _chapters = new AutosarObjectChoiceSubcollection<Chapter, IChapterOrMsrQuery_ChoiceItem>(this);
        }
        return _chapters;
      }
    }

    public IAutosarObjectCollection<MsrQueryChapter> MsrQueryChapters
    {
      get
      {
        if (_msrQueryChapters == null)
        {
          _msrQueryChapters = new AutosarObjectChoiceSubcollection<MsrQueryChapter, IChapterOrMsrQuery_ChoiceItem>(this);
        }
        return _msrQueryChapters;
      }
    }

    /// <summary>
    /// ChapterOrMsrQuery.ReadFromXml constructs each child with the element as its parent. This
    /// call then replaces that parent with the collection itself.
    /// </summary>
    public void Add(IChapterOrMsrQuery_ChoiceItem item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    public T AddNew<T>() where T : IChapterOrMsrQuery_ChoiceItem, new()
    {
      var newItem = new T();
      base.Add(newItem);
      newItem.ParentElement = this;
      return newItem;
    }

    /// <summary>
    /// Follows the same order as Add: the item is inserted through the base collection first, then
    /// its parent is set.
    /// </summary>
    public void Insert(int index, IChapterOrMsrQuery_ChoiceItem item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

  }
}
