// PLACEHOLDER, to be replaced
using System.Windows.Forms;
namespace RENLABEX
{
	public partial class SettingsForm : Form
	{
	}
}
