using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	/// <summary>
	/// A ModeDeclarationGroup is a set of alternative modes. Each ModeDeclaration
	/// elements aggregated in its modes role represents one possible state of
	/// this mode declaration group
	/// </summary>
	public interface IModeDeclarationGroup : IPackageableElement, IAtpBlueprint 
	{
		#region Attribute Variables

		/// <summary>
		/// Reference to one ModeDeclaration which initial mode of this mode group. It can only refer to a mode declaration contained in modes collection.
		/// </summary>			
		ModeDeclarationObjectRef InitialModeRef {get;}

		/// <summary>
		/// Any mode that InitialModeRef points to must be one of these declarations.
		/// </summary>
		IModeDeclarationCollection ModeDeclarations {get;}

		/// <summary>
		/// OnTransitionValue is kept as a string and is not checked against the modes' Value
		/// entries here.
		/// </summary>
		string OnTransitionValue {get;set;}
		#endregion attributes
		/// <summary>ModeManagerErrorBehavior (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
		IModeErrorBehavior ModeManagerErrorBehavior { get { return null; } }
		/// <summary>ModeUserErrorBehavior (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
		IModeErrorBehavior ModeUserErrorBehavior { get { return null; } }
		/// <summary>Throws <see cref="System.NotSupportedException" />: ModeManagerErrorBehavior is of AUTOSAR 4.2 and later.</summary>
		IModeErrorBehavior CreateModeManagerErrorBehavior() { throw DomainClassHelpers.NotInSchema("ModeManagerErrorBehavior"); }
		/// <summary>Throws <see cref="System.NotSupportedException" />: ModeUserErrorBehavior is of AUTOSAR 4.2 and later.</summary>
		IModeErrorBehavior CreateModeUserErrorBehavior() { throw DomainClassHelpers.NotInSchema("ModeUserErrorBehavior"); }
		/// <summary>ModeTransitions (AUTOSAR 4.1 and later; a 4.0.3 element has none.)</summary>
		ModeTransitionCollection ModeTransitions { get { return new ModeTransitionCollection(this); } }
	}

}
