/*
 * Declares the contracts for a tree of model objects and how they are read and written as XML.
 * Each node has a settable parent and a read-only root, and takes visitors through AcceptVisitor.
 * Referrable nodes carry a short name and a derived element path. Each referrable node and the
 * root has a string indexer that returns a referrable object for a short name. References keep
 * Base, Index and TargetPath strings, with properties that give the base and the target as
 * referrable objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.Foundation
{
    #region IAutosarObject

    public interface IAutosarObject : IAutosarObjectBase, IXmlFormat, IComparable
    {
        string S { get; set; }

        string T { get; set; }
    }

    #endregion // IAutosarObject

    #region IAutosarObjectBase

    public interface IAutosarObjectBase
    {
        IAutosarObjectBase ParentElement { get; set; }

        IAutosarRootElement RootElement { get; }

        void AcceptVisitor(IVisitor visitor);
    }

    #endregion // IAutosarObjectBase

    #region IAutosarObjectCollection

    /// <summary>
    /// A collection is itself an IAutosarObjectBase, so it has a parent and takes visitors like any
    /// node. Contains, IndexOf and Remove accept any IAutosarObjectBase rather than only TT, so
    /// callers can pass a node without casting it to the element type first.
    /// </summary>
    public interface IAutosarObjectCollection<TT> : IAutosarObjectBase, IEnumerable, IEnumerable<TT> where TT : IAutosarObjectBase
    {
        int Count { get; }

        TT this[int index] { get; set; }

        void Clear();

        bool Contains(IAutosarObjectBase item);

        int IndexOf(IAutosarObjectBase item);

        bool Remove(IAutosarObjectBase item);

        void RemoveAt(int index);

        /// <summary>
        /// The items of this collection that are of type T, as a view: removing an item from it
        /// removes it from this collection.
        /// </summary>
        AutosarObjectSubcollection<T, TT> GetSubcollection<T>() where T : class, IAutosarObjectBase;
    }

    #endregion // IAutosarObjectCollection

    #region IAutosarObjectRef

    public interface IAutosarObjectRef : IAutosarObject
    {
        string Base { get; set; }

        string Index { get; set; }

        string TargetPath { get; set; }

        IAutosarReferrableObject BaseAsReferrable { get; }

        /// <summary>
        /// The target can be set directly as an object, while the base is only exposed for reading.
        /// </summary>
        IAutosarReferrableObject TargetAsReferrable { get; set; }
    }

    #endregion // IAutosarObjectRef

    #region IAutosarReferrableObject

    public interface IAutosarReferrableObject : IAutosarObject
    {
        string Uuid { get; set; }

        string ShortName { get; set; }

        /// <summary>
        /// ElementPath has no setter, so implementers derive it rather than store it as given.
        /// </summary>
        string ElementPath { get; }

        IAutosarReferrableObject this[string shortName] { get; }
    }

    #endregion // IAutosarReferrableObject

    #region IAutosarRootElement

    public interface IAutosarRootElement : IAutosarObjectBase, IXmlFormat
    {
        IAutosarReferrableObject this[string shortName] { get; }
    }

    #endregion // IAutosarRootElement

    #region ISortableCollection

    public interface ISortableCollection
    {
        void Sort();
    }

    #endregion // ISortableCollection

    #region IVisitor

    public interface IVisitor
    {
        /// <summary>
        /// The visitor's level counters are readable and writable, so the nodes a visitor is passed
        /// to can change them while it walks.
        /// </summary>
        int CurrentLevel { get; set; }

        int MaxLevel { get; set; }

        /// <summary>
        /// Visit is generic, so an implementer receives each item typed by its compile-time type,
        /// not as object.
        /// </summary>
        void Visit<TT>(TT item);
    }

    #endregion // IVisitor

    #region IXmlFormat

    public interface IXmlFormat
    {
        /// <summary>
        /// Writing goes through a caller-supplied XmlWriter and reading through an XmlReader, so
        /// the caller owns both streams.
        /// </summary>
        void WriteAsXml(XmlWriter xmlWriter);

        void ReadFromXml(XmlReader xmlReader);
    }

    #endregion // IXmlFormat
}
