// PLACEHOLDER, to be replaced
using System.Drawing;
using System.Windows.Forms;
namespace RENLABEX
{
	public partial class MainForm : Form
	{
		public static MainForm mainForm;
		public MainForm() { mainForm = this; IsMdiContainer = true; }
		public void openSelectedFile(string fileName) { }
		public void openSelectedChart(string fileName, int chartType, long mask, Rectangle rect) { }
	}
}
