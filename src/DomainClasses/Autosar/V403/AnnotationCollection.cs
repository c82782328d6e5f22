using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Generic annotation to a model element whose semantic is not intended as part of this AUTOSAR standard.
   /// </summary>
   public class AnnotationCollection : AutosarObjectCollection<Annotation>, IAnnotationCollection 
   {
      #region Constructors

      public AnnotationCollection()
      {
      }

      public AnnotationCollection( IAutosarObjectBase parent ) : base( parent )
      {
      }

      #endregion

      #region Collection Overrides

      /// <summary>
      /// After the item is stored, its ParentElement is set to this collection rather than to the
      /// element that owns the collection.
      /// </summary>
      public void Add( Annotation item )
      {
         base.Add( item );
         item.ParentElement = this;
      }

      public Annotation AddNew()
      {
         var item = new Annotation();
         base.Add( item );
         item.ParentElement = this;
         return item;
      }

      /// <summary>
      /// Insert sets the parent link in the same way as Add, so an item placed by index also gets
      /// this collection as its parent.
      /// </summary>
      public void Insert( int index, Annotation item )
      {
         base.Insert( index, item );
         item.ParentElement = this;
      }

      #endregion
   }
}
