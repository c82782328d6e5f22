using System.Collections;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.Foundation
{

    /// <summary>
    /// The class represents a subcollection of a choice collection.
    /// </summary>
    /// <typeparam name="TSub">The type of elements of the subcollection.</typeparam>
    /// <typeparam name="TChoice">The type of elements of the choice collection.</typeparam>
    public class AutosarObjectChoiceSubcollection<TSub, TChoice> : IAutosarObjectCollection<TSub>
        where TSub : class, TChoice, IAutosarObjectBase
        where TChoice : class, IAutosarObjectBase
    {
        /// <summary>
        /// A view over the choice collection that stores nothing of its own: every operation reads
        /// or changes the underlying collection.
        /// </summary>
        private IAutosarObjectCollection<TChoice> _choiceCollection;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AutosarObjectChoiceSubcollection()
        {
        }

        /// <summary>
        /// Constructor with given choice collection.
        /// </summary>
        public AutosarObjectChoiceSubcollection(IAutosarObjectCollection<TChoice> choiceCollection)
        {
            ChoiceCollection = choiceCollection;
        }

        /// <summary>
        /// Returns the <see cref="AutosarObjectCollection{TChoice}" />.
        /// </summary>
        public IAutosarObjectCollection<TChoice> ChoiceCollection
        {
            get { return _choiceCollection; }
            set { _choiceCollection = value; }
        }

        /// <seealso cref="IAutosarObjectChild.ParentElement" />
        public IAutosarObjectBase ParentElement
        {
            // Throws a NullReferenceException when no choice collection is assigned.
            get { return ChoiceCollection.ParentElement; }
            set { ChoiceCollection.ParentElement = value; }
        }

        /// <seealso cref="IAutosarObjectBase.RootElement" />
        public IAutosarRootElement RootElement
        {
            get { return ChoiceCollection.RootElement; }
        }

        /// <summary>
        /// Returns the number of elements in the collection.
        /// </summary>
        public int Count
        {
            get
            {
                int count = 0;
                // Count is a linear scan that includes only TSub items, so it can be smaller than
                // the choice collection's size.
                for (IEnumerator enumerator = ChoiceCollection.GetEnumerator(); enumerator.MoveNext(); )
                {
                    TChoice element = (TChoice) enumerator.Current;
                    if (element is TSub)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Returns the element at a given position<paramref name="index" />.
        /// </summary>
        public virtual TSub this[int index]
        {
            // The index counts only the TSub items, as Count does.
            get { return System.Linq.Enumerable.ElementAt((IEnumerable<TSub>)this, index); }
            set { ChoiceCollection[ChoiceCollection.IndexOf(this[index])] = value; }
        }

        /// <seealso cref="IAutosarObjectCollection{TSub}.Clear" />
        public void Clear()
        {
            // Items are gathered first and removed afterwards, so the collection is not changed
            // while it is being enumerated.
            IList<IAutosarObjectBase> removeElements = new List<IAutosarObjectBase>();
            for (IEnumerator enumerator = ChoiceCollection.GetEnumerator(); enumerator.MoveNext(); )
            {
                TChoice element = (TChoice) enumerator.Current;
                if (element is TSub)
                {
                    removeElements.Add(element);
                }
            }

            for (IEnumerator enumerator = removeElements.GetEnumerator(); enumerator.MoveNext(); )
            {
                TChoice element = (TChoice) enumerator.Current;
                ChoiceCollection.Remove(element);
            }
        }

        /// <seealso cref="IAutosarObjectCollection{TSub}.Contains" />
        public bool Contains(IAutosarObjectBase item)
        {
            // Checks the whole choice collection, so it also finds items that are not TSub.
            return ChoiceCollection.Contains(item);
        }

        /// <seealso cref="IAutosarObjectCollection{TSub}.IndexOf" />
        public int IndexOf(IAutosarObjectBase item)
        {
            return System.Linq.Enumerable.ToList((IEnumerable<TSub>)this).IndexOf(item as TSub);
        }

        /// <seealso cref="IAutosarObjectCollection{TSub}.Remove" />
        public bool Remove(IAutosarObjectBase item)
        {
            return ChoiceCollection.Remove(item);
        }

        /// <seealso cref="IAutosarObjectCollection{TSub}.RemoveAt" />
        public void RemoveAt(int index)
        {
            ChoiceCollection.Remove(this[index]);
        }

        /// <summary>
        /// Provide enumerator to iterate over all elements of type <c>TSub</c> in the <see cref="ChoiceCollection" />.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            IEnumerator enumerator = ChoiceCollection.GetEnumerator();
            while (enumerator.MoveNext())
            {
                TChoice item = (TChoice) enumerator.Current;
                if (item is TSub)
                {
                    yield return item;
                }
            }
        }

        /// <seealso cref="IAutosarObjectBase.AcceptVisitor(IVisitor)" />
        public virtual void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            // The level is raised before the children are visited and lowered afterwards; once
            // CurrentLevel exceeds MaxLevel, no children are visited.
            visitor.CurrentLevel++;
            IEnumerator enumerator = GetEnumerator();
            while (visitor.CurrentLevel <= visitor.MaxLevel && enumerator.MoveNext())
            {
                TSub item = (TSub) enumerator.Current;
                item.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }


        /// <seealso cref="IAutosarObjectCollection{TT}.GetSubcollection{T}" />
        public AutosarObjectSubcollection<T, TSub> GetSubcollection<T>() where T : class, IAutosarObjectBase
        {
            return new AutosarObjectSubcollection<T, TSub>(this);
        }


        /// <summary>
        /// Enumerates the elements of type <c>TSub</c> typed.
        /// </summary>
        IEnumerator<TSub> IEnumerable<TSub>.GetEnumerator()
        {
            IEnumerator enumerator = GetEnumerator();
            while (enumerator.MoveNext())
            {
                yield return (TSub)enumerator.Current;
            }
        }
    }
}
