/*
 * Keeps the choice items of a SwDataDependencyArgs block in one ordered list and makes the list
 * the parent of each item added through it. Typed accessors for AutosarParameterRef,
 * McDataInstanceObjectRef and AutosarVariableRef are created lazily with this same collection as
 * their argument. Add, Insert and AddNew store through the base collection and then set
 * ParentElement.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
   public class SwDataDependencyArgs_ChoiceItemsCollection : AutosarObjectCollection<ISwDataDependencyArgs_ChoiceItem>, ISwDataDependencyArgs_ChoiceItemsCollection
   {
      /// <summary>
      /// Each of these stays null until its property is first read. It is then constructed once
      /// with this collection as its argument and returned on every later read, and no member here
      /// resets it.
      /// </summary>
      private IAutosarObjectCollection<AutosarParameterRef> _autosarParameterRefs;
      private IAutosarObjectCollection<McDataInstanceObjectRef> _mcDataInstanceObjectRefs;
      private IAutosarObjectCollection<AutosarVariableRef> _autosarVariableRefs;

      public SwDataDependencyArgs_ChoiceItemsCollection()
      {
      }

      public SwDataDependencyArgs_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      #region ISwDataDependencyArgs_ChoiceItemsCollection Members

      #region IList<ISwDataDependencyArgs_ChoiceItems> Members

      public IAutosarObjectCollection<AutosarParameterRef> AutosarParameterRefs
      {
         get
         {
            return _autosarParameterRefs ?? (_autosarParameterRefs =
                                         new AutosarObjectChoiceSubcollection<AutosarParameterRef,
                                            ISwDataDependencyArgs_ChoiceItem>(this));
         }
      }

      public IAutosarObjectCollection<McDataInstanceObjectRef> McDataInstanceObjectRefs
      {
         get
         {
            return _mcDataInstanceObjectRefs ?? (_mcDataInstanceObjectRefs =
                                                 new AutosarObjectChoiceSubcollection<McDataInstanceObjectRef,
                                                    ISwDataDependencyArgs_ChoiceItem>(this));
         }
      }

      public IAutosarObjectCollection<AutosarVariableRef> AutosarVariableRefs
      {
         get
         {
            return _autosarVariableRefs ?? (_autosarVariableRefs =
                                   new AutosarObjectChoiceSubcollection<AutosarVariableRef,
                                      ISwDataDependencyArgs_ChoiceItem>(this));
         }
      }

      public void Add(ISwDataDependencyArgs_ChoiceItem item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// This appends a new item of the chosen concrete type, for example
      /// AddNew&lt;AutosarParameterRef&gt;(). An McDataInstanceObjectRef built this way is never in
      /// the set SwDataDependencyArgs fills while reading, so it is written as
      /// MC-DATA-INSTANCE-REF.
      /// </summary>
      public TT AddNew<TT>() where TT : ISwDataDependencyArgs_ChoiceItem, new()
      {
         TT newItem = new TT();
         base.Add(newItem);
         newItem.ParentElement = this;
         return newItem;
      }

      public void Insert(int index, ISwDataDependencyArgs_ChoiceItem item)
      {
         // If the base insert throws, this line is not reached and the item's parent is left as it
         // was.
         base.Insert(index, item);
         item.ParentElement = this;
      }

      #endregion

      #endregion
   }
}
