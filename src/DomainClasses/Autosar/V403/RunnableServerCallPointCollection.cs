using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Encapsulate the IDE generated collection and add own .Add method, Count property and enumerator
  /// </summary>
  /// <typeparam name="TSub">Type fo the collection items</typeparam>
  internal class RunnableServerCallPointCollection<TSub> : IEnumerable<TSub> where TSub : class, IRunnableEntity_ServerCallPoint
  {
    // Member
    private IRunnableEntity_ServerCallPointsCollection parentCollection ;

    // Ctor
    public RunnableServerCallPointCollection( IRunnableEntity_ServerCallPointsCollection parent)
    {
      parentCollection = parent ;
    }
    

    /// <summary>
    /// AddHelper to mimic the real collection.
    /// </summary>
    /// <param name="item"></param>
    public void Add(TSub item)
    {
      // Adds straight to the parent, so the item then shows up both here and in any other view
      // over the same parent.
      parentCollection.Add(item) ;
    }

    /// <summary>
    /// Retrieve the count of the collection (only counts items of right type)
    /// </summary>
    public int Count
    {
      get 
      {
        // Counting walks the whole parent collection on every call, so the cost is linear in its
        // size.
        int count = 0 ;
        foreach (TSub item in this)
        {
          count ++ ;
        }
        return count ;
      }
    }

    /// <summary>
    /// Needed to fulfill the IEnumerator 1-2.
    /// </summary>
    /// <returns></returns>
    public IEnumerator<TSub> GetEnumerator()
    {
      foreach (IRunnableEntity_ServerCallPoint item in parentCollection)
      {
        if (item is TSub)
        {
          yield return item as TSub;
        }
      }
    }

    /// <summary>
    /// Needed to fulfill the IEnumerator 2-2.
    /// </summary>
    /// <returns></returns>
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      // Same filter as the generic enumerator, so both enumeration paths yield the same items.
      foreach (IRunnableEntity_ServerCallPoint item in parentCollection)
      {
        if (item is TSub)
        {
          yield return item as TSub;
        }
      }
    }
  }
}
