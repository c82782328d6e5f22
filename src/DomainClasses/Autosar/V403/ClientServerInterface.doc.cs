namespace torneTec.DomainClasses.Autosar.V403
{
using torneTec.DomainClasses.Autosar.Foundation;

/// <summary>
///  
/// A client/server port interface that holds a set of operations and the
/// application errors these operations may report. 
///  
/// <br>----------------------------------------------------------------------------------------------<br>
/// <br>
/// 
/// Tags: atp.recommendedPackage=ClientServerInterfaces 
/// </summary>
public partial class ClientServerInterface : AutosarIdentifiableObject, IClientServerInterface, IArPackage_Element
{
}
}
