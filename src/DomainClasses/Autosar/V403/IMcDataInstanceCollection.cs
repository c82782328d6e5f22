/*
 * Collection of McDataInstance items, keyed by short name. It is the type of the parameter and
 * variable instances in IMcSupportData and of IMcDataInstance.SubElements, so instances can nest.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface IMcDataInstanceCollection : IAutosarObjectCollection<McDataInstance>
	{
		#region Attribute Variables

        /// <summary>
        /// Gets or replaces an instance by its short name.
        /// </summary>
        McDataInstance this[string shortName] { get; set; }

        #endregion attributes

        #region Methods

        void Add(McDataInstance item);

		McDataInstance AddNew(string shortName);

		void Insert(int index, McDataInstance item);

		#endregion Methods

	}

}
