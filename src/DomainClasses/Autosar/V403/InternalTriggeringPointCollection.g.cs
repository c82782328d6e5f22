#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>
   /// Collection of elements InternalTriggeringPoint.
   /// </summary>
   public class  InternalTriggeringPointCollection : AutosarObjectCollection<InternalTriggeringPoint>, IInternalTriggeringPointCollection
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="InternalTriggeringPointCollection"/> class.
      /// </summary>
      public InternalTriggeringPointCollection()
      {
      }
      /// <summary>
      ///  Initializes a new instance of the <see cref="InternalTriggeringPointCollection"/> class.
      /// </summary>
      /// <param name="parent">Parent instance belonging to collection</param>
      public InternalTriggeringPointCollection(IAutosarObjectBase parent) : base(parent)
      {
      }
      /// <summary>
      ///  Collection Accessor by Reference Name.
      /// </summary>
      public InternalTriggeringPoint this[System.String shortName]
      {
         get
         {
            IEnumerator enumerator = GetEnumerator();
            while (enumerator.MoveNext())
            {
               InternalTriggeringPoint item = ((InternalTriggeringPoint)(enumerator.Current));
               if (item.ShortName == shortName)
               {
                  return item;
               }
            }
            return null;
         }
         set
         {
            for (int i = 0; i < Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     this[i] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     RemoveAt(i);
                  }
                  return;
               }
            }
            if (value != null)
            {
               base.Add(value);
               value.ParentElement = this;
            }
         }
      }
      public void Add(InternalTriggeringPoint item)
      {
         base.Add(item);
         item.ParentElement = this;
      }
      public InternalTriggeringPoint AddNew(string shortName)
      {
         InternalTriggeringPoint item = new InternalTriggeringPoint();
         base.Add(item);
         item.ParentElement = this;
         item.ShortName = shortName;
         return item;
      }
      public void Insert(int index, InternalTriggeringPoint item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }
   }
}
#pragma warning restore 1591
