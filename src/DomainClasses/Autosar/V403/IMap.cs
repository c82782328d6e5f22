using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	/// <summary>
	/// The map element defines a pseudo-graphic block element.
	/// Next to its attribute list, it contains three or more area child
	/// elements. The maps and its area elements are used to define
	/// image maps or to deploy hotspots in Web browsers. There is
	/// no dedicated map element in DocBook. Therefore the map
	/// element is realized by utilizing a dblink element with
	/// embedded areadef child elements in DocBook/XML
	/// Publications.
	/// </summary>
	public interface IMap : IAutosarObject 
	{
		#region Attribute Variables

		/// <summary>
		/// These are plain string attributes; script handlers such as Onclick are stored as text
		/// and are not run by this interface.
		/// </summary>
		string Class {get;set;}

		string Name {get;set;}

		string Onclick {get;set;}

		string Ondblclick {get;set;}

		string Onkeydown {get;set;}

		string Onkeypress {get;set;}

		string Onkeyup {get;set;}

		string Onmousedown {get;set;}

		string Onmousemove {get;set;}

		string Onmouseout {get;set;}

		string Onmouseover {get;set;}

		string Onmouseup {get;set;}

		string Style {get;set;}

		string Title {get;set;}

		/// <summary>
		/// Areas holds the map's area children; the summary says three or more are expected, but
		/// this collection does not enforce that.
		/// </summary>
		IAreaCollection Areas {get;}
		#endregion attributes
	}

}
