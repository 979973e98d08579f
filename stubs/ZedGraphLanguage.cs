// Stand-in for the ZedGraphControl.LanguageId member that the charts set and ZedGraph 5.2.1 lacks:
// the control's context menu takes ZedGraph's own translation for that RENLABEX.Languages index.
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ZedGraph;

// In the global namespace, so that every file that holds a ZedGraphControl sees it.
public static class ZedGraphLanguage
{
	private static readonly string[] cultures = { "it", "fr", "en", "de", "es", "ca", "el", "hu" };
	private static readonly ResourceManager locale = new ResourceManager("ZedGraph.ZedGraph.ZedGraphLocale", typeof(ZedGraphControl).Assembly);
	private static readonly ConditionalWeakTable<ZedGraphControl, StrongBox<int>> ids = new ConditionalWeakTable<ZedGraphControl, StrongBox<int>>();

	extension(ZedGraphControl control)
	{
		public int LanguageId
		{
			get { return ids.TryGetValue(control, out StrongBox<int> id) ? id.Value : 0; }
			set
			{
				if (!ids.TryGetValue(control, out StrongBox<int> id)) {
					ids.Add(control, id = new StrongBox<int>());
					control.ContextMenuBuilder += translate;
				}
				id.Value = value;
			}
		}
	}

	// ZedGraph tags each menu item with its key in its own string table.
	private static void translate(ZedGraphControl control, ContextMenuStrip menuStrip, System.Drawing.Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
	{
		int id = control.LanguageId;
		CultureInfo culture = CultureInfo.GetCultureInfo(id >= 0 && id < cultures.Length ? cultures[id] : "en");
		foreach (ToolStripItem item in menuStrip.Items) {
			string text = item.Tag is string key ? locale.GetString(key, culture) : null;
			if (text != null)
				item.Text = text;
		}
	}
}
