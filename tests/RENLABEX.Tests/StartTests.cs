using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENLABEX.Tests
{
	public class StartTests
	{
		// The evaluation period ended on 2015-07-31, so the start shows the Beta message and ends.
		[Fact]
		public void StartEndsAtTheEvaluationCheck()
		{
			Thread main = new Thread(Program.Main);
			main.SetApartmentState(ApartmentState.STA);
			main.Start();
			Form message = null;
			for (int i = 0; i < 200 && message == null; i++) {
				Thread.Sleep(100);
				foreach (Form f in Application.OpenForms)
					message = f;
			}
			Assert.NotNull(message);
			Assert.Equal("RENLABEX Viewer", message.Text);
			message.BeginInvoke(new MethodInvoker(message.Close));
			Assert.True(main.Join(10000));
			Assert.Null(MainForm.mainForm);
		}
	}
}
