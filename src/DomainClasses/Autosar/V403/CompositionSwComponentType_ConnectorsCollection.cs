/*
 * Holds the connectors of a composition in insertion order and sets each added item's
 * ParentElement to this collection. Typed views of assembly and delegation connectors are created
 * on first use. The class also offers lookup and replacement by short name, plus helpers that
 * create a connector of a given kind and add it.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public class CompositionSwComponentType_ConnectorsCollection : AutosarObjectCollection<ICompositionSwComponentType_Connector>, ICompositionSwComponentType_ConnectorsCollection
   {
      /// <summary>
      /// Each typed view is built over this collection and is created on its first read.
      /// </summary>
      private IAutosarObjectCollection<AssemblySwConnector> _assemblySwConnectors;
      private IAutosarObjectCollection<DelegationSwConnector> _delegationSwConnectors;

      #region Public Constructors
      public CompositionSwComponentType_ConnectorsCollection() : base()
      {
      }
      public CompositionSwComponentType_ConnectorsCollection(IAutosarObjectBase parent) : base(parent)
      {
      }
      #endregion Public Constructors
      public IAutosarObjectCollection<AssemblySwConnector> AssemblySwConnectors
      {
         get
         {
            if (_assemblySwConnectors == null)
               _assemblySwConnectors = new AutosarObjectChoiceSubcollection<AssemblySwConnector, ICompositionSwComponentType_Connector>(this);
            return _assemblySwConnectors;
         }
      }


      public IAutosarObjectCollection<DelegationSwConnector> DelegationSwConnectors
      {
         get
         {
            if (_delegationSwConnectors == null)
               _delegationSwConnectors = new AutosarObjectChoiceSubcollection<DelegationSwConnector, ICompositionSwComponentType_Connector>(this);
            return _delegationSwConnectors;
         }
      }

      /// <summary>
      /// The getter scans in order and returns the first item with the name, or null if there is
      /// none. The setter replaces the first match, or removes it when the value is null; with no
      /// match, a non-null value is appended. Setting null for a missing name does nothing.
      /// </summary>
      public new ICompositionSwComponentType_Connector this[string shortName]
      {
         get
         {
            foreach (ICompositionSwComponentType_Connector item in this)
               if (item.ShortName == shortName)
                  return item;
            return null;
         }
         set
         {
            for (int i = 0; i < Count; i++)
               if (base[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     base[i] = value;
                     value.ParentElement = this;
                  }
                  else
                     RemoveAt(i);
                  return;
               }
            if (value != null)
            {
               base.Add(value);
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Because this Add hides the base Add with new, a call made through a reference typed as the
      /// base collection class runs the base method and does not set ParentElement.
      /// </summary>
      public new void Add(ICompositionSwComponentType_Connector item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Always assigns the short name, even when it is null, unlike AddNewItem.
      /// </summary>
      public TT AddNew<TT>(string shortName) where TT : ICompositionSwComponentType_Connector, new()
      {
         TT item = new TT();
         base.Add(item);
         item.ParentElement = this;
         item.ShortName = shortName;
         return item;
      }

      public new void Insert(int index, ICompositionSwComponentType_Connector item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }


      #region AddNew by kind

      /// <summary>
      /// Adds a new <see cref="AssemblySwConnector" />; its short name is set when one is given.
      /// </summary>
      public AssemblySwConnector AddNewAssemblySwConnector(string shortName = null)
      {
         return AddNewItem<AssemblySwConnector>(shortName);
      }

      /// <summary>
      /// Adds a new <see cref="DelegationSwConnector" />; its short name is set when one is given.
      /// </summary>
      public DelegationSwConnector AddNewDelegationSwConnector(string shortName = null)
      {
         return AddNewItem<DelegationSwConnector>(shortName);
      }

      /// <summary>
      /// Adds a new <see cref="PassThroughSwConnector" />; its short name is set when one is given.
      /// </summary>
      public IPassThroughSwConnector AddNewPassThroughSwConnector(string shortName = null)
      {
         // Returns the new connector through its interface type, while the other two helpers
         // return the concrete class.
         return AddNewItem<PassThroughSwConnector>(shortName);
      }

      /// <summary>
      /// Creates an item, adds it and sets its short name when one is given.
      /// </summary>
      private TT AddNewItem<TT>(string shortName) where TT : IIdentifiable, ICompositionSwComponentType_Connector, new()
      {
         TT item = new TT();
         Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }

      #endregion
   }
}
