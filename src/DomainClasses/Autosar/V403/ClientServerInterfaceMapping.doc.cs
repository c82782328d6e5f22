namespace torneTec.DomainClasses.Autosar.V403
{
using torneTec.DomainClasses.Autosar.Foundation;

/// <summary>
///  
/// A mapping between the operations of two client server interfaces. 
/// The collection of mappings also describes the origin of every
/// operation of the target C-Si. 
/// <br>----------------------------------------------------------------------------------------------<br>
/// <br>
/// 
/// Tags: atp.Splitkey=operationMapping 
/// Tags: atp.recommendedPackage=PortInterfaceMappingSets 
/// </summary>
public partial class ClientServerInterfaceMapping : AutosarIdentifiableObject, IClientServerInterfaceMapping, IPortInterfaceMappingSet_PortInterfaceMapping
{
}
}
