using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Collection containing objects of type SocketConnectionIpduIdentifier
    /// </summary>
    public partial interface ISocketConnectionIpduIdentifierCollection : IAutosarObjectCollection<SocketConnectionIpduIdentifier>
    {
        /// <summary>
        /// Method for adding a new object to collection (at the end position)
        /// </summary>
        void Add(SocketConnectionIpduIdentifier item);

        /// <summary>
        /// Adding new object initialized with minimum number of child objects to ensure a valid model state.
        /// </summary>
        /// <returns>
        /// Newly created object.
        /// </returns>
        /// <remarks>
        /// New object is always added at the end position.
        /// </remarks>
        SocketConnectionIpduIdentifier AddNew();

        /// <summary>
        /// Method for inserting a new object to collection (at an arbitrary position)
        /// </summary>
        void Insert(int index, SocketConnectionIpduIdentifier item);
    }
}
