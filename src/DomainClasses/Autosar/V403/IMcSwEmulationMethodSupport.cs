using System;
using System.Xml.Serialization;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	/// <summary>
	/// Represents a group of VariableDataPrototype and/or ParameterDataPrototype
	/// elements that are required by a specific method to support emulation.
	/// Examples for emulation methods defined so far are: RamOrlyEmulation, PagedFlash and
	/// SuspendResume.
	/// RAM-only emulation uses 3 or 4 elements from which at least 2 are mandatory:
	/// RAM location, ROM location and optionally reference table and base reference. Such a group
	/// that represents this method could be called “RAM-Only-Emulation”.
	/// “PagedFlash” needs 2 elements called “Suspend Data” and “Resume Data”. This additional
	/// information would be represented by another instance of emulation group in the Data Mapping
	/// specification. PagedFlash methods do not provide default data and so there is no need to specify a
	/// reference table and a base reference as they would be meaningless.
	/// For method “SuspendResume” there is only one variable needed, the “Control Data”.
	/// Providing emulation source elements can be crucial for the functionallity of the emulation
	/// method. Please refer to Emulation Specification of RTE [6] for details about the different methods and
	/// their requirements.
	/// The RteMcSapiVariant is responsible for the data transfer actions that are needed for each method.
	/// However, the RteMcSupportData is responsible for indicating that all mandatory variables are
	/// available and consistent. This is done in a so called emulation group.
	/// </summary>
	public interface IMcSwEmulationMethodSupport : IAutosarObject 
	{
		#region Attribute Variables

		/// <summary>
		/// ShortLabel and Category are free text, and nothing here checks the method name against
		/// the ones the summary lists.
		/// </summary>
		string ShortLabel {get;set;}

		string Category {get;set;}

		/// <summary>
		/// BaseReferenceRef and ReferenceTableRef are the optional elements of RAM-only emulation;
		/// per the summary they have no meaning for PagedFlash.
		/// </summary>
		VariableDataPrototypeObjectRef BaseReferenceRef {get;}

		/// <summary>
		/// ElementGroups carries the RAM and ROM location pairs that make up the method's emulation
		/// group.
		/// </summary>
		IMcParameterElementGroupCollection ElementGroups {get;}

		VariableDataPrototypeObjectRef ReferenceTableRef {get;}

		VariationPoint VariationPoint {get;set;}
		#endregion attributes
	}

}
