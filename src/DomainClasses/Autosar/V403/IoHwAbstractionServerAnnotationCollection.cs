namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;

   ///<summary>
   ///Collection of 'IoHwAbstractionServerAnnotation' for AUTOSAR Version 4.3.0.
   ///<para>Package:<c>M2::AUTOSARTemplates::SystemTemplate::ExtensionPoints</c></para>
   ///<para>Note: Do not modify the contents of this file, as it is automatically generated.</para>
   /// </summary>
   public class IoHwAbstractionServerAnnotationCollection : AutosarObjectCollection<IoHwAbstractionServerAnnotation>, IIoHwAbstractionServerAnnotationCollection
   {
      #region ctor

      /// <summary>
      /// Initializes a new instance of the <see cref="IoHwAbstractionServerAnnotationCollection"/> class.
      /// <para>Note: Do not modify this constructor, as it is automatically generated.</para>
      /// </summary>
      public IoHwAbstractionServerAnnotationCollection() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="IoHwAbstractionServerAnnotationCollection"/> class.
      /// <para>Note: Do not modify this constructor, as it is automatically generated.</para>
      /// </summary>
      /// <param name="parent">Parent of this instance.</param>
      public IoHwAbstractionServerAnnotationCollection(IAutosarObjectBase parent) : base(parent)
      {
      }
      #endregion

      #region methods

      /// <summary>
      /// Adds a instance to this collection.
      /// </summary>
      /// <param name="item">Instance to add.</param>
      public new void Add(IoHwAbstractionServerAnnotation item)
      {
          // The parent is set after the item is stored; a null item fails at this assignment.
          base.Add(item);
          item.ParentElement = this;
      }

      /// <summary>
      /// Adds a new instance to this collection.
      /// </summary>
      /// <returns></returns>
      public IoHwAbstractionServerAnnotation AddNew()
      {
          // Built without a parent, and attached to this collection right after it is added.
          IoHwAbstractionServerAnnotation item = new IoHwAbstractionServerAnnotation();
          base.Add(item);
          item.ParentElement = this;
          return item;
      }

      /// <summary>
      /// Inserts a instance to this collection.
      /// </summary>
      /// <param name="index">Index where to insert.</param>
      /// <param name="item">Instance to insert.</param>
      public new void Insert(int index, IoHwAbstractionServerAnnotation item)
      {
          // The base insert runs first, so an index out of range throws before the parent is
          // changed.
          base.Insert(index, item);
          item.ParentElement = this;
      }
      #endregion
   } // class IoHwAbstractionServerAnnotationCollection
} // namespace
