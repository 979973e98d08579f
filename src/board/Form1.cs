using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace renlabex {
	/// <summary>
	/// The board: a full-screen window drawn with the mouse on a bitmap. Form3 (palette) and
	/// Form5 (page list) drive it; the bitmap is saved into the page file f5fname after each stroke.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form {
		public int th;
		public bool f3sw = true, f5sw = true;
		public Color pc = Color.Black;
		public int futosa = 5;
		public string f5fname;
		public bool yomikomisw;
		Color pckeep;
		Bitmap bmp;
		Stack<Bitmap> undobuf = new Stack<Bitmap>();
		bool kakusw;
		Point mae;

		public Form1(){
			Rectangle r = Screen.PrimaryScreen.Bounds;
			th = r.Height;
			Text = "renlabex 1.2";
			BackColor = Color.White;
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.Manual;
			Bounds = r;
			DoubleBuffered = true;
			bmp = new Bitmap(r.Width, r.Height);
			Graphics g = Graphics.FromImage(bmp);
			g.Clear(BackColor);
			g.Dispose();
			Load += new EventHandler(Form1_Load);
			Paint += new PaintEventHandler(Form1_Paint);
			MouseDown += new MouseEventHandler(Form1_MouseDown);
			MouseMove += new MouseEventHandler(Form1_MouseMove);
			MouseUp += new MouseEventHandler(Form1_MouseUp);
		}

		private void Form1_Load(object sender, EventArgs e){
			new Form3(this).Show(this);
			// Form5's Load makes or reads the pages and selects one, which loads its image here.
			new Form5(this).Show(this);
		}

		private void Form1_Paint(object sender, PaintEventArgs e){
			e.Graphics.DrawImage(bmp, e.ClipRectangle, e.ClipRectangle, GraphicsUnit.Pixel);
		}

		private void Form1_MouseDown(object sender, MouseEventArgs e){
			if(e.Button != MouseButtons.Left){return;}
			// One undo step a stroke: the drawing as it was before the stroke.
			undobuf.Push(new Bitmap(bmp));
			kakusw = true;
			mae = e.Location;
		}

		private void Form1_MouseMove(object sender, MouseEventArgs e){
			if(kakusw){
				Pen p = new Pen(pc, futosa);
				p.StartCap = LineCap.Round;
				p.EndCap = LineCap.Round;
				Graphics g = Graphics.FromImage(bmp);
				g.SmoothingMode = SmoothingMode.AntiAlias;
				g.DrawLine(p, mae, e.Location);
				g.Dispose();
				p.Dispose();
				Rectangle r = Rectangle.FromLTRB(Math.Min(mae.X, e.X), Math.Min(mae.Y, e.Y), Math.Max(mae.X, e.X), Math.Max(mae.Y, e.Y));
				r.Inflate(futosa, futosa);
				Invalidate(r);
				mae = e.Location;
			}
		}

		private void Form1_MouseUp(object sender, MouseEventArgs e){
			if(kakusw){
				kakusw = false;
				f5hozon();
			}
		}

		public void undosuru(){
			if(undobuf.Count == 0){return;}
			bmp.Dispose();
			bmp = undobuf.Pop();
			Invalidate();
			f5hozon();
		}

		public void f5bufkesu(){
			while(undobuf.Count > 0){
				undobuf.Pop().Dispose();
			}
		}

		/// <summary>
		/// The eraser draws in the background colour; the pen colour is kept for kesigomukaijo.
		/// </summary>
		public void kesigomu(){
			pckeep = pc;
			pc = BackColor;
		}

		public void kesigomukaijo(){
			pc = pckeep;
		}

		public void f5hozon(){
			bmp.Save(f5fname, ImageFormat.Png);
		}

		public void kesu(){
			Graphics g = Graphics.FromImage(bmp);
			g.Clear(BackColor);
			g.Dispose();
			f5bufkesu();
			Invalidate();
			f5hozon();
		}

		public void lyomikomi(string file){
			// Read through memory so the file is not held open: the page list deletes page files.
			Bitmap b = new Bitmap(new MemoryStream(File.ReadAllBytes(file)));
			bmp.Dispose();
			bmp = new Bitmap(b);
			b.Dispose();
			Invalidate();
		}

		public void tegakikaijo(){
			f5hozon();
			Close();
		}
	}
}
