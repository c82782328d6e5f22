/*
 * Keeps ISwDataDefPropsContent_SwComparisonVariable items as one mixed, ordered list whose items
 * take this collection as their parent when added through it. Typed accessors for
 * AutosarVariableRef and McDataInstanceObjectRef entries are created lazily with this same
 * collection as their argument. The collection can also be sorted through the ISortableCollection
 * interface.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public class SwDataDefPropsContent_SwComparisonVariablesCollection : AutosarObjectCollection<ISwDataDefPropsContent_SwComparisonVariable>,
                                                                         ISwDataDefPropsContent_SwComparisonVariablesCollection,
                                                                         ISortableCollection
   {
      /// <summary>
      /// These accessors stay null until the matching property is first read. Each is then
      /// constructed once with this collection as its argument and returned again on every later
      /// read.
      /// </summary>
      private IAutosarObjectCollection<AutosarVariableRef> _autosarVariableRefs;
      private IAutosarObjectCollection<McDataInstanceObjectRef> _mcDataInstanceObjectRefs;

      public SwDataDefPropsContent_SwComparisonVariablesCollection()
      {
      }

      public SwDataDefPropsContent_SwComparisonVariablesCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      #region ISwDataDefPropsContent_SwComparisonVariablesCollection Members

      #region IList<ISwDataDefPropsContent_SwComparisonVariable> Members

      public IAutosarObjectCollection<AutosarVariableRef> AutosarVariableRefs
      {
         get
         {
            return _autosarVariableRefs ?? (_autosarVariableRefs =
                                            new AutosarObjectChoiceSubcollection<AutosarVariableRef,
                                               ISwDataDefPropsContent_SwComparisonVariable>(this));
         }
      }

      public IAutosarObjectCollection<McDataInstanceObjectRef> McDataInstanceObjectRefs
      {
         get
         {
            return _mcDataInstanceObjectRefs ?? (_mcDataInstanceObjectRefs =
                                                 new AutosarObjectChoiceSubcollection<McDataInstanceObjectRef,
                                                    ISwDataDefPropsContent_SwComparisonVariable>(this));
         }
      }

      public void Add(ISwDataDefPropsContent_SwComparisonVariable item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// The new() constraint lets the caller pick the concrete variable type, for example
      /// AddNew&lt;AutosarVariableRef&gt;(). The item is appended at the end and parented to this
      /// collection.
      /// </summary>
      public TT AddNew<TT>() where TT : ISwDataDefPropsContent_SwComparisonVariable, new()
      {
         TT newItem = new TT();
         base.Add(newItem);
         newItem.ParentElement = this;
         return newItem;
      }

      public void Insert(int index, ISwDataDefPropsContent_SwComparisonVariable item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      #endregion

      #endregion

      #region ISortableCollection Members

      /// <summary>
      /// This explicit implementation forwards ISortableCollection.Sort to the Sort available from
      /// the base collection.
      /// </summary>
      void ISortableCollection.Sort()
      {
         Sort();
      }

      #endregion
   }
}
