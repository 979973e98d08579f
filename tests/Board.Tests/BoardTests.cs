using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using renlabex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Board.Tests
{
	// The board with the real palette and page list, its pages in a fresh working folder.
	public class BoardTests : IDisposable
	{
		class Board : Form1
		{
			public void Stroke(int x1, int y1, int x2, int y2)
			{
				OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
				OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, x2, y2, 0));
				OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
			}
		}

		string keep = Environment.CurrentDirectory;
		string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Board f1;
		Form f5;

		public BoardTests()
		{
			Directory.CreateDirectory(folder);
			Environment.CurrentDirectory = folder;
			Start();
		}

		void Start()
		{
			f1 = new Board();
			f1.Show();
			// The page list's first start replaces its page on a timer tick.
			Wait();
			foreach (Form f in Application.OpenForms)
				if (f is Form5)
					f5 = f;
		}

		static void Wait()
		{
			for (int i = 0; i < 25; i++) {
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		void Stop()
		{
			f1.tegakikaijo();
			// Mono leaves the owned palette and page list open when the board closes.
			while (Application.OpenForms.Count > 0)
				Application.OpenForms[0].Close();
			Application.DoEvents();
		}

		public void Dispose()
		{
			Stop();
			Environment.CurrentDirectory = keep;
			Directory.Delete(folder, true);
		}

		static bool Ink(string page, int x, int y)
		{
			using (Bitmap b = new Bitmap(page))
				return b.GetPixel(x, y).ToArgb() != Color.White.ToArgb();
		}

		[Fact]
		public void EachPageKeepsItsDrawing()
		{
			f1.Stroke(100, 100, 200, 100);
			string first = f1.f5fname;
			Assert.True(Ink(first, 150, 100));

			((Button)f5.Controls["buttontuika"]).PerformClick();
			Assert.NotEqual(first, f1.f5fname);
			Assert.False(Ink(f1.f5fname, 150, 100));

			((ListBox)f5.Controls["listBox1"]).SelectedIndex = 0;
			Assert.Equal(first, f1.f5fname);
			// A stroke on the selected page is saved over the loaded image, so both strokes stay.
			f1.Stroke(100, 300, 200, 300);
			Assert.True(Ink(first, 150, 100));
			Assert.True(Ink(first, 150, 300));
		}

		// Three pages, each with its own stroke. After Add every row is in view, and a click on the
		// first row, as Mono's list takes it, then Delete selects the next page and loads its image.
		[Fact]
		public void DeletingTheFirstPageSelectsTheNext()
		{
			ListBox list = (ListBox)f5.Controls["listBox1"];
			string[] pages = new string[3];
			for (int i = 0; i < 3; i++) {
				if (i > 0)
					((Button)f5.Controls["buttontuika"]).PerformClick();
				f1.Stroke(100, 100 + 100 * i, 200, 100 + 100 * i);
				pages[i] = f1.f5fname;
			}
			Application.DoEvents();
			Assert.True(list.Bottom <= f5.ClientSize.Height);
			for (int i = 0; i < 3; i++)
				Assert.InRange(list.GetItemRectangle(i).Top, 0, list.ClientSize.Height - list.ItemHeight);

			MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 10, list.ItemHeight / 2, 0);
			foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
				typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { click });
			Assert.Equal(pages[0], f1.f5fname);
			((Button)f5.Controls["buttondel"]).PerformClick();

			Assert.False(File.Exists(pages[0]));
			Assert.Equal(new[] { pages[1], pages[2] }, File.ReadAllText("fnamedat.hdd").Split('%'));
			Assert.Equal(new[] { pages[1], pages[2] }, list.Items.Cast<string>().Select(title => title + ".png"));
			Assert.Equal(0, list.SelectedIndex);
			Assert.Equal(pages[1], f1.f5fname);
			// The board holds the second page's drawing: saved again, that page keeps only its stroke.
			f1.f5hozon();
			Assert.True(Ink(pages[1], 150, 200));
			Assert.False(Ink(pages[1], 150, 100));
		}

		// Titles come back after a restart in line with their pages: the only page's empty title,
		// and a title typed with a backquote, the separator of titledat.hdd, which it drops.
		[Fact]
		public void TitlesComeBackAfterARestart()
		{
			Func<ListBox> list = () => (ListBox)f5.Controls["listBox1"];
			Action<string> rename = text => {
				TextBox title = (TextBox)f5.Controls["textBox1"];
				title.Text = text;
				title.Modified = true;
				Wait();
			};
			rename("");
			Stop();
			Start();
			Assert.Equal(new[] { "" }, list().Items.Cast<string>());

			rename("a`b");
			string first = f1.f5fname;
			((Button)f5.Controls["buttontuika"]).PerformClick();
			string second = list().Items[1].ToString();
			Stop();
			Start();
			Assert.Equal(new[] { "ab", second }, list().Items.Cast<string>());
			list().SelectedIndex = 0;
			Assert.Equal(first, f1.f5fname);
		}

		// The palette shows its eraser check box, and a stroke drawn with it rubs the ink out.
		[Fact]
		public void ThePalettesEraserRubsOut()
		{
			Form f3 = Application.OpenForms.OfType<Form3>().Single();
			CheckBox eraser = (CheckBox)f3.Controls["checkBoxdel"];
			Assert.True(eraser.Bottom <= f3.ClientSize.Height);
			f1.Stroke(100, 100, 200, 100);
			eraser.Checked = true;
			f1.Stroke(100, 100, 200, 100);
			Assert.False(Ink(f1.f5fname, 150, 100));
		}

		[Fact]
		public void UndoRemovesTheLastStroke()
		{
			f1.Stroke(100, 100, 200, 100);
			f1.Stroke(100, 300, 200, 300);
			f1.undosuru();
			Assert.True(Ink(f1.f5fname, 150, 100));
			Assert.False(Ink(f1.f5fname, 150, 300));
		}
	}
}
