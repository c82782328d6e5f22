namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;

   ///<summary>
   ///Collection of 'InvalidationPolicy' for AUTOSAR Version 4.3.0.
   ///<para>Package:<c>M2::AUTOSARTemplates::SystemTemplate::Mapping</c></para>
   ///<para>Note: Do not modify the contents of this file, as it is automatically generated.</para>
   /// </summary>
   public class InvalidationPolicyCollection : AutosarObjectCollection<InvalidationPolicy>, IInvalidationPolicyCollection
   {
      #region ctor

      /// <summary>
      /// Initializes a new instance of the <see cref="InvalidationPolicyCollection"/> class.
      /// <para>Note: Do not modify this constructor, as it is automatically generated.</para>
      /// </summary>
      public InvalidationPolicyCollection() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="InvalidationPolicyCollection"/> class.
      /// <para>Note: Do not modify this constructor, as it is automatically generated.</para>
      /// </summary>
      /// <param name="parent">Parent of this instance.</param>
      public InvalidationPolicyCollection(IAutosarObjectBase parent) : base(parent)
      {
      }
      #endregion

      #region methods

      /// <summary>
      /// Adds a instance to this collection.
      /// </summary>
      /// <param name="item">Instance to add.</param>
      public new void Add(InvalidationPolicy item)
      {
          // The parent is set after the item is stored; a null item fails at this assignment.
          base.Add(item);
          item.ParentElement = this;
      }

      /// <summary>
      /// Adds a new instance to this collection.
      /// </summary>
      /// <returns></returns>
      public InvalidationPolicy AddNew()
      {
          // Built without a parent, and attached to this collection right after it is added.
          InvalidationPolicy item = new InvalidationPolicy();
          base.Add(item);
          item.ParentElement = this;
          return item;
      }

      /// <summary>
      /// Inserts a instance to this collection.
      /// </summary>
      /// <param name="index">Index where to insert.</param>
      /// <param name="item">Instance to insert.</param>
      public new void Insert(int index, InvalidationPolicy item)
      {
          // The base insert runs first, so an index out of range throws before the parent is
          // changed.
          base.Insert(index, item);
          item.ParentElement = this;
      }
      #endregion
   } // class InvalidationPolicyCollection
} // namespace
