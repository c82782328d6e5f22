/*
 * Holds an AUTOSAR reference both as a path string and as a cached resolved target, and converts
 * between the two. TargetAsReferrable resolves the path one short name at a time through element
 * indexers. An absolute path starts at the root element, and a relative one starts at the package
 * that BaseAsReferrable picks by walking up ParentElement links. TargetPath reports the path back,
 * shortened to be relative to that base package when it lies inside it. Setting TargetPath drops
 * the cached target, so the next resolution walks the path again.
 */
using System;

namespace torneTec.DomainClasses.Autosar.Foundation
{
	#region Abstract Class AutosarObjectRef

  /// <summary>Base class for the AUTOSAR reference elements.</summary>
  public abstract class AutosarObjectRef :
		AutosarObject,
		IAutosarObjectRef
	{
		#region Data

    /// <summary>
    /// Short label matched against the reference bases of enclosing packages in BaseAsReferrable;
    /// when it is null no label matches, so only a default base can apply.
    /// </summary>
    private string _base;
    private string _index;
		/// <summary>
		/// Either an absolute path starting with '/' or a path relative to the base package; the
		/// TargetPath getter rewrites it.
		/// </summary>
		private string _targetPath;
		/// <summary>
		/// Cache of the resolved target; while set, _targetPath is refreshed from its ElementPath
		/// on each TargetPath read.
		/// </summary>
		private IAutosarReferrableObject _targetAsReferrable;

		#endregion

    /// <summary>Default constructor.</summary>
    public AutosarObjectRef()
		{
		}

    /// <summary>
    /// Constructor with parameter parent.
    /// </summary>
    /// <param name="parent">The parent of this element in the object 
    ///                      reference tree.</param>
    public AutosarObjectRef( IAutosarObjectBase parent ) :
      base( parent )
    {
    }
		
		#region Properties
		
    /// <inheritdoc cref="IAutosarObjectRef.Base" />
    public string Base { get { return _base; } set { _base = value; } }
    /// <inheritdoc cref="IAutosarObjectRef.Index" />
    public string Index { get { return _index; } set { _index = value; } }
    /// <inheritdoc cref="IAutosarObjectRef.TargetPath" />
    public string TargetPath
		{
			get
			{
				// A resolved target takes precedence, so the stored path follows the element's
				// current ElementPath.
				if ( _targetAsReferrable != null )
					_targetPath = _targetAsReferrable.ElementPath;
				if ( _targetPath != null && _targetPath.StartsWith( "/" ) )
				{
					var baseAsReferrable = BaseAsReferrable;
					if ( baseAsReferrable != null )
					{
						string basePath = baseAsReferrable.ElementPath + "/";
						// Strips the base package prefix. For example, base '/Pkg/Types' and
						// target '/Pkg/Types/Speed' give basePath '/Pkg/Types/' and the result
						// 'Speed'. The length test keeps a path equal to basePath absolute. The
						// shortened value is stored back, so later reads see the relative form.
						if ( _targetPath.StartsWith( basePath ) && _targetPath.Length > basePath.Length )
							_targetPath = _targetPath.Substring( basePath.Length );
					}
				}
				return _targetPath;
			}
			set
			{
				_targetPath = value;
				_targetAsReferrable = null;
			}
		}

		#endregion

    #region IComparable Members

    /// <inheritdoc cref="AutosarObject.CompareTo" />
    public override int CompareTo(
      object obj)
    {
      // The inherited ordering decides first; the target path only breaks ties.
      int level = base.CompareTo( obj );
      if ( level != 0 )
        return level;
      string s1 = TargetPath;
      string s2 = ( obj as IAutosarObjectRef ).TargetPath;
      // Null paths sort after non-null ones: a null s1 against s2 'A' gives 1.
      if ( null == s1 && null == s2 )
        return 0;
      else if ( null == s1 )
        return 1;
      else if ( null == s2 )
        return -1;
      return s1.CompareTo( s2 );
    }

    #endregion

    #region IAutosarObjectRef Members

    /// <inheritdoc cref="IAutosarObjectRef.BaseAsReferrable" />
    [System.ComponentModel.Browsable( false )]
		public IAutosarReferrableObject BaseAsReferrable
		{
			get
			{
        // Walks from this reference up through its ancestors, so the innermost enclosing package
        // with a usable reference base decides; packages without one are passed over.
        for ( var elem = (IAutosarObjectBase)this; elem != null; elem = elem.ParentElement )
				{
					if ( elem is torneTec.DomainClasses.Autosar.V403.ArPackage )
					{
						torneTec.DomainClasses.Autosar.V403.ReferenceBase refBase = null;
						var arPackage = elem as torneTec.DomainClasses.Autosar.V403.ArPackage;
						// A base whose ShortLabel equals Base wins at once; otherwise the last
						// default base seen in this package is kept.
						foreach ( torneTec.DomainClasses.Autosar.V403.ReferenceBase item in arPackage.ReferenceBases )
						{
							if ( item.ShortLabel.CompareTo( Base ) == 0 )
							{
								refBase = item;
								break;
							}
							if ( item.IsDefaultAsBoolean )
								refBase = item;
						}
						if ( refBase != null )
						{
							if ( refBase.BaseIsThisPackageAsBoolean )
								return arPackage;
							if ( refBase.IsGlobalAsBoolean )
								throw new NotImplementedException( "ReferenceBase.IsGlobal" );

							// Otherwise the base is the target of the reference base's PackageRef.
							return refBase.PackageRef.Target;
						}
					}
				}
				return null;
			}
		}

    /// <inheritdoc cref="IAutosarObjectRef.TargetAsReferrable" />
    [System.ComponentModel.Browsable( false )]
		public IAutosarReferrableObject TargetAsReferrable
		{
			get
			{
				if ( _targetAsReferrable != null )
					return _targetAsReferrable;
				// There is nothing to resolve for a missing path or for the bare root '/'.
				if ( string.IsNullOrEmpty( _targetPath ) || _targetPath == "/" )
					return null;

				string[] shortNames;
				IAutosarReferrableObject autosarObject;
				if ( _targetPath.StartsWith( "/" ) )
				{
					// The absolute path '/A/B/C' becomes ['A','B','C'], and 'A' is looked up on
					// the root element.
					shortNames = _targetPath.Substring( 1 ).Split( '/' );
					autosarObject = RootElement[ shortNames[ 0 ] ];
				}
				else
				{
					shortNames = _targetPath.Split( '/' );
					// A relative path starts at the base package; without one it cannot resolve.
					autosarObject = BaseAsReferrable;
					if ( null == autosarObject )
						return null;
					autosarObject = autosarObject[ shortNames[ 0 ] ];
				}
				if ( null == autosarObject )
					return null;
				// Each further name goes through the previous element's short-name indexer. Any
				// miss returns null and caches nothing, so a later call tries again.
				for ( int n = 1; n < shortNames.Length; ++n )
				{
					autosarObject = autosarObject[ shortNames[ n ] ];
					if ( null == autosarObject )
						return null;
				}
				_targetAsReferrable = autosarObject;
				return autosarObject;
			}
			set
			{
				// Clearing a cached target first copies its path into _targetPath, so the
				// reference keeps pointing at it by path.
				if ( value == null && _targetAsReferrable != null )
					_targetPath = _targetAsReferrable.ElementPath;
				_targetAsReferrable = value;
			}
		}

		#endregion
	}

	#endregion
}
