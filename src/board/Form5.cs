/*
 * Keeps a list of pages for Form1, each a title and an image file name made from the time of
 * creation, and saves it in three files: titles joined by backquotes, file names joined by percent
 * signs, and the selected index. Load reads the files back. When the title file is absent, Load
 * first creates the files with one page, and timer2 then resets that first run through shokika.
 * Adding, deleting, selecting or renaming a page changes namae, fname and listBox1 together and
 * then saves with hozon. timer1 polls Form1's flags to show or hide the window, follow its TopMost
 * and add a page on request, while selection changes load the chosen image into Form1.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;


namespace renlabex
{
    public class Form5 : Form
    {
       /// <summary>
       /// Bare file names, so they resolve against the process's current directory.
       /// </summary>
       private string titledat="titledat.hdd", fnamedat="fnamedat.hdd", lb1dat="lb1dat.hdd";

        /// <summary>
        /// True only while timer2 runs its reset, so the page added by that reset skips the
        /// same-second check in tuika.
        /// </summary>
        private bool kidousw;
        /// <summary>
        /// mdsw, tx and ty are drag state shared by the form, panel1 and label2 handlers; tx and ty
        /// hold the press point in the pressed control's coordinates.
        /// </summary>
        private bool mdsw;
        private int tx;
        private int ty;
        /// <summary>
        /// Form1's TopMost as of the previous timer1 tick; it starts true to match this form's
        /// designer value.
        /// </summary>
        private bool f1tm=true;
        /// <summary>
        /// lnamesw marks the current stamp as a repeat of the previous one, lnamesw2 marks that a
        /// run of repeats has begun, and lnameint counts within that run.
        /// </summary>
        private bool lnamesw;
        private bool lnamesw2;
        private int lnameint;
       private int lb1int;
        /// <summary>
        /// While true, listBox1_SelectedIndexChanged returns at once, so list changes made from
        /// code neither load a page into Form1 nor save.
        /// </summary>
        private bool henkousw;
        /// <summary>
        /// Parallel lists kept in step with listBox1.Items: index i of each describes the same
        /// page.
        /// </summary>
        private List<string> namae=new List<string>();
        private List<string> fname=new List<string>();
        Form1 f1;

/// <summary>
/// lnameset holds the previous stamp without its counter, for comparison on the next add.
/// </summary>
string lnameset="", lnameonaji="";

        private System.ComponentModel.IContainer components;
        private Timer timer1;
        private Panel panel1;
        private ListBox listBox1;
        private TextBox textBox1;
        private Button buttontuika;
        private Button buttondel;
        private Button buttonclear;
        private Label labelend;
        private Timer timer2;
        private Label label1;
        private Label label2;
        private Timer timer3;

        /// <summary>
        /// Keeps Form1 for the flags and calls that tie the page list to its drawing.
        /// </summary>
        public Form5(Form1 f)
        {
            f1 = f;

			InitializeComponent();
		}

      
        private void Form5_Load(object sender, EventArgs e)
        {
            {
                        Text = "renlabex 1.2";
            label2.Text = "renlabex 1.2";

            TopMost = true;

//そもそもファイル無ければ			    
           if(!System.IO.File.Exists(titledat)){
                                 // On first run tuika writes all three files, so yomikomi below
                                 // can open them.
                                 tuika(false);
                                 // timer2 fires after Load returns, and its tick clears this first
                                 // list and starts over through shokika.
                                 timer2.Enabled=true;//初回で起動していなければスタート

           }
            //一度も起動していなければ起動。起動したことになる。
			//既にあれば読み込み
            yomikomi();

            // Restores the saved selection, which raises listBox1_SelectedIndexChanged and loads
            // that page's image into Form1. An index outside the list throws.
            listBox1.SelectedIndex=lb1int;


            }
        }

        //観始
                   private void timer2_Tick(object sender, EventArgs e)
        {
                        // kidousw is set only around this reset, so the page it adds never gets
                        // the same-second counter.
                        kidousw=true;
           shokika();
            kidousw=false;
// Turning the timer off makes the reset run once, on the first tick after Load enabled it.
timer2.Enabled=false;
        }

           


        /// <summary>
        /// Runs every 300 ms and is the form's only link to Form1's state.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //f1の状態見て
            if(f1.f5sw){Show();}else{Hide();}
            
            //テキストが変更されていたら
			 if(textBox1.Modified){
                                // Setting Text from code leaves Modified false, so only typing
                                // renames the selected page, at most once per tick.
                                namaehenkou();
                                textBox1.Modified=false;
                            }
			
			// Reasserts TopMost whenever Form1's TopMost has changed since the last tick, keeping
			// this window on top.
			if(f1tm!=f1.TopMost){TopMost=true;}
			f1tm=f1.TopMost;
            
            //パネルのタイマ　設定したら
            if(f1.yomikomisw)
            {
                // Form1 asks for a new page; true skips f1.kesu, so Form1's current drawing is
                // kept.
                tuika(true);
                f1.yomikomisw=false;
            }
        }

       /// <summary>
       /// Writes namae, fname and lb1int to their three files, replacing each file whole; every
       /// change to the list ends here. Example: titles A and B are written as A`B.
       /// </summary>
       private void hozon(){
                //入力文字列を保存
            string titledatst="";
            int t;
            for (t=0;t<namae.Count;t++){
                // Titles hold no backquote (namaehenkou leaves it out), so each reads back whole.
                titledatst=titledatst+namae[t]+'`';
            }
            // 最後の区切り文字を取り除く
            if( titledatst != "" ) titledatst = titledatst.Remove( titledatst.Length -1, 1 );
            //保存
            StreamWriter filesTitledat = new StreamWriter(new FileStream(titledat,FileMode.Create));//ファイル作成
            filesTitledat.Write( titledatst );
            filesTitledat.Close();
//////////////
            string fnamedatst="";t=0;
            for (t=0;t<fname.Count;t++){
                // Each file name is a stamp plus ".png", so splitting on % reads them back.
                fnamedatst=fnamedatst+fname[t]+'%';
            }
            // 最後の区切り文字を取り除く
            if( fnamedatst != "" ) fnamedatst = fnamedatst.Remove( fnamedatst.Length -1, 1 );
            //保存

            StreamWriter filesFnamedat = new StreamWriter(new FileStream(fnamedat,FileMode.Create));//ファイル作成
            filesFnamedat.Write( fnamedatst );
            filesFnamedat.Close();
///
            string lb1datst=Convert.ToString(lb1int);
            StreamWriter filesLb1dat = new StreamWriter(new FileStream(lb1dat,FileMode.Create));//ファイル作成
            filesLb1dat.Write( lb1datst );
            filesLb1dat.Close();
       }

     /// <summary>
     /// Appends the file contents to namae, fname and listBox1 and reads the selected index into
     /// lb1int. Each file must exist, or StreamReader throws.
     /// </summary>
     private void yomikomi(){
                //名前と画像ファイル名リストと選択番号を読み込んで整理
                 string readsttitledat=string.Empty;//名前ファイルの中に全部入ってて読み込む
                 StreamReader sr = new StreamReader(titledat);

                // 行末まで読み込む
                readsttitledat = sr.ReadToEnd();
                sr.Close();
                if(readsttitledat != string.Empty )
                {
                    // 文字列を区切り文字で分割
                    namae.AddRange( readsttitledat.Split('`') );
                }
                // An empty file holds the one page left, with an empty title.
                else namae.Add("");

                if(namae.Count>0){
                    int t;
                    for(t=0;t<namae.Count;t++){
                        listBox1.Items.Add(namae[t]);
                    }
                }
			// Rows are sized at 20 pixels here but at 18 elsewhere; the form height is the list
			// top plus the list plus a 6 pixel margin, so 3 pages give 99+60+6 = 165 at the
			// designed top of 99. The top is read, as the form scales it with the font.
			listBox1.Height = listBox1.Items.Count*20;
			Height=listBox1.Top+listBox1.Height+6;
		/////////////////
		         string readstfnamedat=string.Empty;//画像ファイル名ファイルの中に全部入ってて読み込む
                 StreamReader sr2 = new StreamReader(fnamedat);

                // 行末まで読み込む
                readstfnamedat = sr2.ReadToEnd();
                sr2.Close();
                // An empty file leaves fname empty, even though namae received one empty title.
                if(readstfnamedat != string.Empty )
                {
                    // 文字列を分割
                    fname.AddRange( readstfnamedat.Split('%') );
                }
		
		//////////////
		         string readstlb1dat=string.Empty;//選択番号ファイルの中に全部入ってて読み込む
                 StreamReader sr3 = new StreamReader(lb1dat);

                // 行末まで読み込む
                readstlb1dat = sr3.ReadToEnd();
                sr3.Close();
                    // An empty or non-numeric file makes Convert.ToInt16 throw.
                    lb1int=Convert.ToInt16( readstlb1dat) ;
     }
/// 移動/////////////////
          private void Form5_MouseDown(object sender, MouseEventArgs e)
         {
             mdsw=true;
             tx=e.X;
             ty=e.Y;
         }

         private void Form5_MouseMove(object sender, MouseEventArgs e)
         {
             if(mdsw) {
                 // Moves the form by the pointer's travel since the press. The control moves with
                 // the form, so e keeps the same origin and the press point stays under the
                 // pointer.
                 Top=Top-ty+e.Y;
                 Left=Left-tx+e.X;
             }
         }

         private void Form5_MouseUp(object sender, MouseEventArgs e)
         {
             mdsw=false;
         }
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            mdsw=true;
            tx=e.X;
            ty=e.Y;
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if(mdsw) {
            Top=Top-ty+e.Y;
           Left=Left-tx+e.X;
            }
        }

        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {
            mdsw=false;
        }
        ///終了
        private void labelend_Click(object sender, EventArgs e)
        {
            // Clearing f5sw stops timer1 from showing the window again until Form1 sets the flag.
            f1.f5sw=false;
            this.Hide();
        }
		/////追加

        private void buttontuika_Click(object sender, EventArgs e)
        {
            tuika(false);
        }
        /// <summary>
        /// Adds a page named by the current time, selects it, hands its file name to Form1 and
        /// saves. b is true when Form1 requested the page, and then f1.kesu is skipped.
        /// </summary>
        void tuika(bool b){
			//////////////
            DateTime dt=DateTime.Now;
            
            string yearSt="",monthSt="",daySt="",hourSt="",minuteSt="",secondSt="";
            yearSt=Convert.ToString(dt.Year);
            monthSt="0"+Convert.ToString(dt.Month);
            // Prefixing 0 and keeping the last two characters pads to two digits, so month 3 gives
            // "03" and 12 stays "12".
            monthSt=monthSt.Substring(monthSt.Length-2,2);
            daySt="0"+Convert.ToString(dt.Day);
            daySt=daySt.Substring(daySt.Length-2,2);
            hourSt="0"+Convert.ToString(dt.Hour);
            hourSt=hourSt.Substring(hourSt.Length-2,2);
            minuteSt="0"+Convert.ToString(dt.Minute);
            minuteSt=minuteSt.Substring(minuteSt.Length-2,2);
            secondSt="0"+Convert.ToString(dt.Second);
            secondSt=secondSt.Substring(secondSt.Length-2,2);
			//////////番号
string tmdate=yearSt+monthSt+daySt+hourSt+minuteSt+secondSt;

			//############最後と同じかどうか
			if(tmdate==lnameset & !kidousw){
                // Repeats within one second get a counter: the second add gets the stamp plus 1, a
                // third gets plus 2, and a new second resets the count to 0.
                lnamesw=true;
				if(lnamesw2==false){
                    lnameonaji=yearSt+monthSt+hourSt+minuteSt+secondSt;
                    lnameint=0;
                    lnamesw2=true;
                }
                        }else{
                        lnamesw=false;
						lnameint=0;
                        lnamesw2=false;
                        }

            if(lnamesw){lnameint++;tmdate=tmdate+Convert.ToString(lnameint);}



			// The image file name comes from the stamp, including any counter.
			string tmfname=tmdate+".png";

            //############
			
			lnameset=yearSt+monthSt+daySt+hourSt+minuteSt+secondSt;

            namae.Add(tmdate);
            fname.Add(tmfname);
			// Blocks listBox1_SelectedIndexChanged while the new item is added and selected, so
			// Form1 is not asked to load an image that has not been saved yet.
			henkousw=true;
			//listBox1はテキストを変更したとき操作されて変更したとみなされちゃうのでtrue/falseで操作をきるときに使うよ

                             listBox1.Items.Add(tmdate);
			// The list grows before the new page is selected: under Mono a list that grows
			// afterwards keeps the rows above the selection scrolled out of view.
			listBox1.Height = listBox1.Items.Count*18;
			Height=listBox1.Top+listBox1.Height+6;
							  listBox1.SelectedIndex=listBox1.Items.Count-1;
							  
							  lb1int=listBox1.SelectedIndex;
//トリガーをかける 
textBox1.Text=listBox1.SelectedItem.ToString();
henkousw=false;

			// Form1 saves its drawing under the new name before this form writes its own files.
			f1.f5fname=tmfname;
			f1.f5hozon();/////

			if(b==false){f1.kesu();}

			hozon();
		
        }

        private void buttondel_Click(object sender, EventArgs e)
        {
            if(listBox1.SelectedItems.Count==0){return;}
            // The last remaining page cannot be deleted.
            if(listBox1.Items.Count==1){return;}
            int tm=listBox1.SelectedIndex;
            string tmstr=fname[tm];
            //
			File.Delete(tmstr);
            namae.RemoveAt(tm);
            fname.RemoveAt(tm);
            
            listBox1.Items.RemoveAt(tm);//listBox1オブジェクトも、テキストを変更した扱いになってタイマー１でfocus操作しちゃうのでfalse/trueで対策する。

            textBox1.Text="";
            // Selects the page above. Deleting the first page gives -1, which means no selection,
            // and the check below then selects the new first page. Example: deleting page 0 of 3
            // selects the old page 1, now at index 0. Either selection loads that page into Form1.
            listBox1.SelectedIndex=tm-1;
            

            //ロードで現れる床
			listBox1.Height = listBox1.Items.Count*18;
			//listBox1のサイズがおかしくなった場合，最低30になるように
			if(listBox1.Height<18){listBox1.Height=30;}
			Height=listBox1.Top+listBox1.Height+6;

			//いまの選択項目は？
			if(listBox1.SelectedItems.Count==0){listBox1.SelectedIndex=0;}
           
            hozon();
        }
//ぼたんはつね
        private void timer3_Tick(object sender, EventArgs e)
        {
            // Turns itself off on its first tick, so each enabling fires once.
            timer3.Enabled=false;
        }

        private void buttonclear_Click(object sender, EventArgs e)
        {
            shokika();
        }
        /// <summary>
        /// Deletes every page's image and empties the lists, then starts over with one fresh page
        /// from tuika. It sizes the list for that single row and saves.
        /// </summary>
        void shokika(){
            //ファイル削除

            int i;
            for(i=0;i<fname.Count;i++){
                File.Delete(fname[i]);
            }
            namae.Clear();
            fname.Clear();
            listBox1.Items.Clear();
            
            //フォルダに撮っても2枚以上残ってるとぐあいわるい
            
            tuika(false);

            textBox1.Text=namae[0];

			
			//ロードで現れる床
			listBox1.Height = 18*1+2;
			Height=listBox1.Top+listBox1.Height+6;

            hozon();
        }

        //選んで変更

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(henkousw){return;}

           if(listBox1.SelectedItems.Count==0){return;}

            textBox1.Text=listBox1.SelectedItem.ToString();

            // Loads the selected page's image into Form1, then records its name as the file Form1
            // now saves to.
            f1.lyomikomi(fname[listBox1.SelectedIndex]);//fnameから引っ張ってきてf1に呼んでいる
			f1.f5fname=fname[listBox1.SelectedIndex];
			f1.f5bufkesu();
			// Saved so that the next start reselects this page.
			lb1int=listBox1.SelectedIndex;
			hozon();
        }

//////////////////名前を変える
        private void namaehenkou()
        {
            //あるか
            if(listBox1.SelectedItems.Count==0){return;}
            
			// Set while the item text is replaced, so the resulting list event does not reload the
			// page.
			henkousw=true;
            //ノートタイトルの変更
            // A backquote separates the titles in titledat, so it is left out of a title.
            listBox1.Items[listBox1.SelectedIndex]=textBox1.Text.Replace("`","");
            namae[listBox1.SelectedIndex] = textBox1.Text.Replace("`","");
            henkousw=false;
			//保存
            hozon();
        }


        private void label1_Click(object sender, EventArgs e)
        {
            // The title bar has no system buttons, so this label stands in for minimize.
            WindowState=FormWindowState.Minimized;
        }

        private void label1_MouseEnter(object sender, EventArgs e)
        {
            label1.BackColor=System.Drawing.Color.DeepSkyBlue;
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {
            label1.BackColor=System.Drawing.SystemColors.Highlight;
        }
//移動
		private void label2_MouseDown(object sender, MouseEventArgs e)
         {
             mdsw=true;
             tx=e.X;
             ty=e.Y;
         }

         private void label2_MouseMove(object sender, MouseEventArgs e)
         {
             if(mdsw) {
                 Top=Top-ty+e.Y;
                 Left=Left-tx+e.X;
             }
         }

         private void label2_MouseUp(object sender, MouseEventArgs e)
         {
             mdsw=false;
         }

        /// <summary>
        /// Disposes the designer's components container, which owns the three timers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components!=null){components.Dispose();}
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the title-bar panel holding label2 and the X label, the minimize label, three
        /// buttons, the text box and the list. Only timer1 starts enabled.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form5));
            timer1 = new Timer(components);
            panel1 = new Panel();
            label2 = new Label();
            labelend = new Label();
            listBox1 = new ListBox();
            textBox1 = new TextBox();
            buttontuika = new Button();
            buttondel = new Button();
            buttonclear = new Button();
            timer2 = new Timer(components);
            label1 = new Label();
            timer3 = new Timer(components);
            panel1.SuspendLayout();
            SuspendLayout();
            // timer1
            timer1.Enabled = true;
            timer1.Interval = 300;
            timer1.Tick += new EventHandler(timer1_Tick);
            // panel1
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BackColor = System.Drawing.SystemColors.Highlight;
            panel1.Controls.Add(label2);
            panel1.Controls.Add(labelend);
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(162, 30);
            panel1.TabIndex = 0;
            panel1.MouseMove += new MouseEventHandler(panel1_MouseMove);
            panel1.MouseDown += new MouseEventHandler(panel1_MouseDown);
            panel1.MouseUp += new MouseEventHandler(panel1_MouseUp);
            // label2
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(4, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(35, 12);
            label2.TabIndex = 6;
            label2.Text = "label2";
            label2.MouseMove += new MouseEventHandler(label2_MouseMove);
            label2.MouseDown += new MouseEventHandler(label2_MouseDown);
            label2.MouseUp += new MouseEventHandler(label2_MouseUp);
            // labelend
            labelend.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelend.BackColor = System.Drawing.Color.Red;
            labelend.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            labelend.ForeColor = System.Drawing.Color.White;
            labelend.Location = new System.Drawing.Point(117, 0);
            labelend.Name = "labelend";
            labelend.Size = new System.Drawing.Size(45, 30);
            labelend.TabIndex = 5;
            labelend.Text = "X";
            labelend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelend.Click += new EventHandler(labelend_Click);
            // listBox1
            listBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            listBox1.FormattingEnabled = true;
            listBox1.ItemHeight = 16;
            listBox1.Location = new System.Drawing.Point(3, 99);
            // One row of 16 pixels and the border: under Mono a list with no room for a row
            // scrolls past its last item when one is selected, and the selection then throws.
            listBox1.MinimumSize = new System.Drawing.Size(4, 20);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(156, 20);
            listBox1.TabIndex = 0;
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            // textBox1
            textBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            textBox1.Location = new System.Drawing.Point(3, 70);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(156, 23);
            textBox1.TabIndex = 1;
            // buttontuika
            buttontuika.Location = new System.Drawing.Point(3, 36);
            buttontuika.Name = "buttontuika";
            buttontuika.Size = new System.Drawing.Size(50, 28);
            buttontuika.TabIndex = 2;
            buttontuika.Text = "追加";
            buttontuika.UseVisualStyleBackColor = true;
            buttontuika.Click += new EventHandler(buttontuika_Click);
            // buttondel
            buttondel.Location = new System.Drawing.Point(56, 36);
            buttondel.Name = "buttondel";
            buttondel.Size = new System.Drawing.Size(50, 28);
            buttondel.TabIndex = 3;
            buttondel.Text = "削除";
            buttondel.UseVisualStyleBackColor = true;
            buttondel.Click += new EventHandler(buttondel_Click);
            // buttonclear
            buttonclear.Location = new System.Drawing.Point(109, 36);
            buttonclear.Name = "buttonclear";
            buttonclear.Size = new System.Drawing.Size(50, 28);
            buttonclear.TabIndex = 4;
            buttonclear.Text = "初期化";
            buttonclear.UseVisualStyleBackColor = true;
            buttonclear.Click += new EventHandler(buttonclear_Click);
            // timer2
            timer2.Tick += new EventHandler(timer2_Tick);
            // label1
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.BackColor = System.Drawing.SystemColors.Highlight;
            label1.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(72, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(45, 30);
            label1.TabIndex = 5;
            label1.Text = "-";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label1.MouseLeave += new EventHandler(label1_MouseLeave);
            label1.Click += new EventHandler(label1_Click);
            label1.MouseEnter += new EventHandler(label1_MouseEnter);
            // timer3
            timer3.Tick += new EventHandler(timer3_Tick);
            // Form5
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(162, 125);
            Controls.Add(label1);
            Controls.Add(buttonclear);
            Controls.Add(buttondel);
            Controls.Add(buttontuika);
            Controls.Add(textBox1);
            Controls.Add(listBox1);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "Form5";
            StartPosition = FormStartPosition.Manual;
            Text = "Form5";
            TopMost = true;
            Load += new EventHandler(Form5_Load);
            MouseUp += new MouseEventHandler(Form5_MouseUp);
            MouseDown += new MouseEventHandler(Form5_MouseDown);
            MouseMove += new MouseEventHandler(Form5_MouseMove);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
