/*
 * Keeps open views as a stack, newest last. OpenView pushes and then calls OnOpen, CloseView asks
 * the top view to close, and RemoveView pops; the last two throw on an empty list.
 */
using System.Collections.Generic;

namespace Velvomex.Ohsheep.Views
{
	public class ViewController
	{
		public List<BaseView> views = new List<BaseView>();
		public HudPanelViewController hudPanelViewController = new HudPanelViewController();

		public void OpenView(BaseView view, object viewObject)
		{
			views.Add(view);
			view.OnOpen(viewObject);
		}

		public void RemoveView()
		{
			views.RemoveAt(views.Count - 1);
		}

		public void CloseView()
		{
			views[^1].OnClose();
		}
	}
}
