using System.Threading;
using System.Windows.Forms;

namespace RENLABEX.Tests
{
	static class Dialogs
	{
		/// <summary>
		/// Closes the next message box that opens (under Xvfb nobody clicks it) and gives back its
		/// caption in text[0].
		/// </summary>
		public static Thread CloseNextMessageBox(string[] text)
		{
			Thread closer = new Thread(() => {
				for (int i = 0; i < 300; i++) {
					Thread.Sleep(50);
					foreach (Form f in Application.OpenForms) {
						if (f.GetType().Name.Contains("MessageBox")) {
							f.Invoke(new MethodInvoker(() => {
								text[0] = f.Text;
								f.Close();
							}));
							return;
						}
					}
				}
			});
			closer.IsBackground = true;
			closer.Start();
			return closer;
		}
	}
}
