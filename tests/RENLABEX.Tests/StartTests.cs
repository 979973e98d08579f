using System.Threading;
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
			string[] caption = new string[1];
			Thread closer = Dialogs.CloseNextMessageBox(caption);
			Thread main = new Thread(Program.Main);
			main.SetApartmentState(ApartmentState.STA);
			main.Start();
			Assert.True(main.Join(20000));
			closer.Join();
			Assert.Equal("RENLABEX Viewer", caption[0]);
			Assert.Null(MainForm.mainForm);
		}
	}
}
