/*
 * A list of SwComponentDocumentation items in which Add, Insert and AddNew each set the item's
 * ParentElement to the collection itself rather than to the object owning the collection. AddNew
 * builds the item with the parameterless constructor and returns it after linking it.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;
  
  public class SwComponentDocumentationCollection : AutosarObjectCollection<SwComponentDocumentation>, ISwComponentDocumentationCollection
  {
    public SwComponentDocumentationCollection()
    {
    }

    public SwComponentDocumentationCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public void Add(SwComponentDocumentation item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public SwComponentDocumentation AddNew()
    {
      SwComponentDocumentation newItem = new SwComponentDocumentation();
      base.Add(newItem);
      newItem.ParentElement = this;
      return newItem;
    }

    public void Insert(int index, SwComponentDocumentation item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
