/*
 * Declares the SwDataDefPropsConditional wrapper contract: it inherits every SwDataDefPropsContent
 * member and adds a variation point, a factory for the axis set, and two values that each come
 * with a Has flag.
 */
using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwDataDefPropsConditional
    /// </summary>
    public interface ISwDataDefPropsConditional : ISwDataDefPropsContent, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwDataDefPropsConditional VariationPoint
        /// </summary>
        VariationPoint VariationPoint
        {
            get;
            set;
        }

        SwCalprmAxisSet CreateSwCalprmAxisSet();
        /// <summary>
        /// StepSize is paired with HasStepSize, the same value-plus-flag pattern this namespace
        /// uses for its optional enum properties.
        /// </summary>
        double StepSize { get; set; }
        bool HasStepSize { get; set; }
        DisplayPresentationEnum DisplayPresentation { get; set; }
        bool HasDisplayPresentation { get; set; }
    }
}
