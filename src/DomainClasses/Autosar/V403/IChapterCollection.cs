using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interface ---------------------------------------------

	/// <summary>
	/// Collection for objects of type IChapter - allows runtime-safe access to 
	/// referenced objects.
	/// </summary>
	public interface IChapterCollection : IAutosarObjectCollection<Chapter>
	{
		/// <summary>
		/// Looks up a chapter by its short name.
		/// </summary>
		Chapter this[string shortName] { get; set; }

		/// <summary>
		/// Hides the base Add so that only Chapter items are taken.
		/// </summary>
		new void Add(Chapter item);

		new void Insert(int index, Chapter item);

		/// <summary>
		/// Creates a chapter with the given short name, adds it and returns it.
		/// </summary>
		Chapter AddNew(string shortName);
	}
}
