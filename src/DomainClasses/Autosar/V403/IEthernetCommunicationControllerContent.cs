/*
 * Defines the two buffer length settings shared by Ethernet controller variants.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IEthernetCommunicationControllerContent : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Both lengths are strings, so this interface neither parses them nor checks their range.
        /// </summary>
        string MaximumReceiveBufferLength
        {
            get;
            set;
        }

        string MaximumTransmitBufferLength
        {
            get;
            set;
        }
    }
}
