/*
 * Keeps LinConfigurableFrame items in order and points each added or inserted item's ParentElement
 * at the collection itself. Add, AddNew and Insert hide rather than override the base methods, so
 * a call through a reference typed as AutosarObjectCollection<LinConfigurableFrame> runs the base
 * method and does not set ParentElement.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	public class LinConfigurableFrameCollection : AutosarObjectCollection<LinConfigurableFrame>, ILinConfigurableFrameCollection, IAutosarObjectCollection<LinConfigurableFrame>, IAutosarObjectBase, IEnumerable
	{
		public new void Add(LinConfigurableFrame item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		public new LinConfigurableFrame AddNew()
		{
			LinConfigurableFrame linConfigurableFrame = new LinConfigurableFrame();
			base.Add(linConfigurableFrame);
			linConfigurableFrame.ParentElement = this;
			return linConfigurableFrame;
		}
		public new void Insert(int index, LinConfigurableFrame item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		public LinConfigurableFrameCollection()
		{
		}
		public LinConfigurableFrameCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
	}
}
