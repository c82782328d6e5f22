using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	/// <summary>
	/// A mapped Data Instance represents all types of calibration and measurement data on the target that are required by the access methods. The information about the entries of a map file that actually represent a Mapped Measurement Data Instance are accessible via the href attribute.
	/// </summary>
	public interface IMcDataInstance : IIdentifiable 
	{
		#region Attribute Variables

		/// <summary>
		/// ArraySize is kept as a string, so its value is not parsed here.
		/// </summary>
		string ArraySize {get;set;}

		FlatInstanceDescriptorObjectRef FlatMapEntryRef {get;}

		ImplementationElementInParameterInstanceRef InstanceInMemory {get;set;}

		SwDataDefProps ResultingProperties {get;set;}

		/// <summary>
		/// SubElements uses the same collection type as this element, so instances can nest to any
		/// depth.
		/// </summary>
		IMcDataInstanceCollection SubElements {get;}

		/// <summary>
		/// Symbol is free text naming the target symbol; it is not checked against any map file
		/// here.
		/// </summary>
		string Symbol {get;set;}

		VariationPoint VariationPoint {get;set;}
		#endregion attributes
	}

}
