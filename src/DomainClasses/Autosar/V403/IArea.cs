/*
 * Declares an image-map area whose members mirror the attributes of the HTML area element. Text
 * attributes, event-handler attributes from Onblur to Onmouseup, and style, tab index and title
 * are settable strings, while Nohref and Shape are enums.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IArea : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        string Accesskey
        {
            get;
            set;
        }
        string Alt
        {
            get;
            set;
        }
        string Class
        {
            get;
            set;
        }
        /// <summary>
        /// Coords is a free string, so nothing in this interface checks that its numbers fit the
        /// chosen Shape.
        /// </summary>
        string Coords
        {
            get;
            set;
        }
        string Href
        {
            get;
            set;
        }
        /// <summary>
        /// Nohref and Shape are enums, which cannot be null, so each is paired with a settable Has
        /// flag that records separately whether the attribute is present at all.
        /// </summary>
        AreaEnumNohref Nohref
        {
            get;
            set;
        }
        bool HasNohref
        {
            get;
            set;
        }
        string Onblur
        {
            get;
            set;
        }
        string Onclick
        {
            get;
            set;
        }
        string Ondblclick
        {
            get;
            set;
        }
        string Onfocus
        {
            get;
            set;
        }
        string Onkeydown
        {
            get;
            set;
        }
        string Onkeypress
        {
            get;
            set;
        }
        string Onkeyup
        {
            get;
            set;
        }
        string Onmousedown
        {
            get;
            set;
        }
        string Onmousemove
        {
            get;
            set;
        }
        string Onmouseout
        {
            get;
            set;
        }
        string Onmouseover
        {
            get;
            set;
        }
        string Onmouseup
        {
            get;
            set;
        }
        AreaEnumShape Shape
        {
            get;
            set;
        }
        bool HasShape
        {
            get;
            set;
        }
        string Style
        {
            get;
            set;
        }
        /// <summary>
        /// Tabindex is a string rather than an int, so the type does not reject non-numeric values.
        /// </summary>
        string Tabindex
        {
            get;
            set;
        }
        string Title
        {
            get;
            set;
        }
    }
}
