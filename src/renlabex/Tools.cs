/*
 * Static helpers for a WinForms viewer: they read values from bracket-section text configuration
 * files, keep per-user settings (recent files, language, chart type, colors, preferences, grid
 * column widths) under a registry key named after Application.ProductName, and load pipe-separated
 * log lines into a DataGridView. ImportMikFile drives the import: it checks and pads each line,
 * builds the columns once through AddGridColumns and SetColumnTitles, which share the static
 * ColTitle array, decodes four error bytes per row with decodeError and counts distinct flags with
 * NumberOfSetBits. Interpola expands curve samples for charting with LinearInterpolate,
 * slopeChange and a SlidingAverage. GetDefaultSettings and readColorSettings write straight into
 * static fields of Program, so those fields only hold stored values after these methods run.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RENLABEX
{
	public static class Tools
	{
		/// <summary>
		/// Strips any trailing "//" comment and surrounding whitespace before checking the
		/// brackets, so "[Main] // note" counts as a section while "x[Main]" does not; "[]" also
		/// passes, with an empty name, and lines of one character or less are rejected before any
		/// work.
		/// </summary>
		public static bool IsSection(String line)
		/* Determines if the given line is a section marker. Under my convention
		this must be on a line of its own, enclosed in square brackets */
		{
			if (line.Length <= 1) { return false; };
			int commentPos = line.IndexOf("//");
			if ( commentPos >= 0 ) {
				line = line.Substring(0,commentPos);
			};
			line = line.Trim();
			return (line.Length > 1) && ((line.Substring(0,1) == "[") && (line.Substring(line.Length-1,1) == "]"));
		}
	
		//Reads parameter from a given pair of section and key.
		//returns the default value if the section/key are not found.
		public static int ReadIntFromConfigurationFile(string filename, string section, string key, int defaultValue, out bool sectionFound, out bool keyFound){
			
			// Scans the file once from the top: first until a header whose text between the
			// brackets equals section exactly (case-sensitive, no inner trimming, so "[ Main ]"
			// only matches " Main "), then through that section until the key is met, the next
			// header ends the section, or the file ends. Only the first matching section is
			// searched, and the first matching key wins.
			StreamReader sr = null;
			char[] delimiterChars = { '=' };
			int myValue = 0;
			sectionFound=false;
			keyFound=false;
			
			try
			{
				// Any failure here or later, such as a missing file, lands in the catch and yields
				// defaultValue; sectionFound and keyFound keep whatever they had reached.
				sr = File.OpenText(filename);
				bool keepSearching = true;
				while (keepSearching)
				{
					string line = sr.ReadLine();
					if (line == null) {
						myValue=defaultValue;
						break;
					}
					
					// Comments are removed before the section test, so the header comparison below
					// sees only the bracketed text.
					int w = line.IndexOf("//");
					if (w>=0)
						line=line.Substring(0,w);
					line = line.Trim();
					
					if(sectionFound)
					/* we have already found the section, so now look for the key */
					{
						if (IsSection(line))
						/* No key has been found in this section - the next section 
						is encountered. We must stop here because this key does not exist. */
						{
							myValue=defaultValue;
							break;
						}
						else
						{	
							/* Try decode the line to find ket/value */
							string[] name_value = line.Split(delimiterChars);
							// Exactly one '=' is required: "a=b=c" splits into three parts and is
							// skipped as if it were another key, and lines without '=' are ignored
							// too. The key is compared after trimming, case-sensitively.
							if (name_value.Length == 2)
							{
								if (name_value[0].Trim() == key)
								{
									keyFound=true;
									keepSearching=false;
									// A present but non-numeric value such as "12.5" or "abc"
									// returns defaultValue while keyFound stays true, so callers
									// can tell a bad value from a missing one.
									if (!int.TryParse(name_value[1].Trim(),out myValue)){
										myValue=defaultValue;
									}
								}
							}
						}
					}
					else
					/* Need to find the section first */
					{
						// Substring drops the first and last characters, the brackets; the line is
						// already trimmed, so what remains is exactly the name.
						if (IsSection(line) && (line.Substring(1,line.Length-2) == section))
						{
							sectionFound=true;
						}
					}
				}
			}
			catch
			{
				myValue=defaultValue;
			}
			finally
			{
				if (sr != null)
				{
					sr.Close();
					sr=null;
				}
				delimiterChars=null;
			}
			return myValue;
		}

		//Reads parameter from a given pair of section and key.
		//returns the default value if the section/key are not found.
		public static double ReadDoubleFromConfigurationFile(string filename, string section, string key, double defaultValue, out bool sectionFound, out bool keyFound)
		{
			
			// Same scan as ReadIntFromConfigurationFile; only the value parsing differs.
			StreamReader sr = null;
			char[] delimiterChars = { '=' };
			double myValue=0;
			sectionFound=false;
			keyFound=false;
			
			try
			{
				sr = File.OpenText(filename);
				bool keepSearching = true;
				while (keepSearching)
				{
					string line = sr.ReadLine();
					if (line == null) {
						myValue=defaultValue;
						break;
					}
					int w = line.IndexOf("//");
					if (w>=0)
						line=line.Substring(0,w);
						
					line = line.Trim();
					
					if(sectionFound)
					/* we have already found the section, so now look for the key */
					{
						if (IsSection(line))
						/* No key has been found in this section - the next section 
						is encountered. We must stop here because this key does not exist. */
						{
							myValue=defaultValue;
							break;
						}
						else
						{	
							/* Try decode the line to find ket/value */
							string[] name_value = line.Split(delimiterChars);
							if (name_value.Length == 2)
							{
								if (name_value[0].Trim() == key)
								{
									keyFound=true;
									keepSearching=false;
									try {
										{
											// Commas become dots and the parser gets a format
											// whose decimal separator is '.', so "3,5" and "3.5"
											// both read as 3.5 whatever the machine's culture; a
											// value with both, such as "1.234,5", becomes
											// "1.234.5" and falls back to defaultValue.
											name_value[1]=name_value[1].Replace(',','.');
											System.Globalization.NumberFormatInfo format = new System.Globalization.NumberFormatInfo();
											format.NumberDecimalSeparator=".";
											myValue=double.Parse(name_value[1].Trim(),format);
										}
									}
									catch {
										myValue=defaultValue;
									}
								}
							}
						}
					}
					else
					/* Need to find the section first */
					{
						if (IsSection(line) && (line.Substring(1,line.Length-2) == section))
						{
							sectionFound=true;
						}
					}
				}
			}
			catch
			{
				myValue=defaultValue;
			}
			finally
			{
				if (sr != null)
				{
					sr.Close();
					sr=null;
				}
				delimiterChars=null;
			}
			return myValue;
		}

		//Reads parameter from a given pair of section and key.
		//returns the default value if the section/key are not found.
		public static string ReadStringFromConfigurationFile(string filename, string section, string key, string defaultValue, out bool sectionFound, out bool keyFound)
		{
			
			// Same scan again; the value comes back as text after trimming, so "Name= foo " yields
			// "foo" and "Name=" yields an empty string rather than the default.
			StreamReader sr = null;
			char[] delimiterChars = { '=' };
			string myValue="";
			sectionFound=false;
			keyFound=false;
			
			try
			{
				sr = File.OpenText(filename);
				bool keepSearching = true;
				while (keepSearching)
				{
					string line = sr.ReadLine();
					if (line == null) {
						myValue=defaultValue;
						break;
					}
					int w = line.IndexOf("//");
					if (w>=0)
						line=line.Substring(0,w);
					line = line.Trim();
					
					if(sectionFound)
					/* we have already found the section, so now look for the key */
					{
						if (IsSection(line))
						/* No key has been found in this section - the next section 
						is encountered. We must stop here because this key does not exist. */
						{
							myValue=defaultValue;
							break;
						}
						else
						{	
							/* Try decode the line to find ket/value */
							string[] name_value = line.Split(delimiterChars);
							if (name_value.Length == 2)
							{
								if (name_value[0].Trim() == key)
								{
									keyFound=true;
									keepSearching=false;
									myValue=name_value[1].Trim();
								}
							}
						}
					}
					else
					/* Need to find the section first */
					{
						if (IsSection(line) && (line.Substring(1,line.Length-2) == section))
						{
							sectionFound=true;
						}
					}
				}
			}
			catch
			{
				myValue=defaultValue;
			}
			finally
			{
				if (sr != null)
				{
					sr.Close();
					sr=null;
				}
				delimiterChars=null;
			}
			return myValue;
		}
			
		/// <summary>
		/// Number of registry slots, named "1" upward, used by the recent-file list;
		/// SetNewRecentFile sizes its work array from it.
		/// </summary>
		public static int maxRecentListCount=4;
		/// <summary>
		/// Puts filePath at the front and shifts the rest down: each stored entry is prefixed with
		/// its slot number, the one equal to filePath gets "Z" instead so it sorts after the digit
		/// prefixes, the new path gets "0", and after sorting the first maxRecentListCount entries
		/// are written back. Example: stored A,B,C,D; opening C sorts to "0C","1A","2B","4D","ZC",
		/// giving C,A,B,D; opening E gives E,A,B,C and D drops out.
		/// </summary>
		public static void SetNewRecentFile(string filePath)
		{
			string[] ss1=new string[maxRecentListCount+1];
			
			int c=0;
			int t=1;

			for (c=1; c<=maxRecentListCount; c++,t++){
				string s=c.ToString();
				string s2=GetRecentFiles(c);
				if(s2 == filePath)
					s="Z";
				// An empty slot returns null, which concatenation turns into just the digit, so it
				// is written back later as an empty string.
				ss1[t]=s+s2;
			}
			ss1[0]="0"+filePath;
			Array.Sort(ss1);
			
			string appName=Application.ProductName;
			/* 
			 * User Registry Node: 
			 * HKEY_CURRENT_USER\Software\RENLABEX\RENLABEX_viewer\RecentFiles 
			 */
			RegistryKey mm_key=Registry.CurrentUser.CreateSubKey(@"Software\RENLABEX\"+appName);
			RegistryKey subkey=mm_key.CreateSubKey("RecentFiles");
			
			t=1;
			for (c=1; c<=maxRecentListCount; c++,t++){
				// Substring(1) strips the one-character sort prefix.
				filePath=ss1[c-1].Substring(1);
				subkey.SetValue(c.ToString(),filePath,Microsoft.Win32.RegistryValueKind.String);
			}
		}
		
		/// <summary>
		/// Returns null when the application key, the RecentFiles subkey or the numbered value is
		/// absent; slots are numbered from 1.
		/// </summary>
		public static string GetRecentFiles(int fileID){
			string returnValue=null;
			string appName=Application.ProductName;
			/* 
			 * User Registry Node: 
			 * HKEY_CURRENT_USER\Software\RENLABEX\RENLABEX_viewer\RecentFiles 
			 */
			RegistryKey mm_key1=Registry.CurrentUser.OpenSubKey(@"Software\RENLABEX\"+appName);
			RegistryKey subkey;
			if (mm_key1!=null)
				subkey=mm_key1.OpenSubKey("RecentFiles");
			else
				subkey=null;
			if (subkey !=null){
				returnValue=(string)subkey.GetValue(fileID.ToString(),null);
				subkey.Close();
			}else{
				returnValue=null;
			}
			if (mm_key1!=null) mm_key1.Close();
			return returnValue; 
		}
		
		/// <summary>
		/// Stores the index as a DWORD under Language\Selected; GetLanguageSelection reads it back.
		/// </summary>
		public static void SetLanguageSelection(int languageIdx)
		{
			string appName=Application.ProductName;
			/* 
			 * User Registry Node: 
			 * HKEY_CURRENT_USER\Software\RENLABEX\RENLABEX_viewer\Language 
			 */
			RegistryKey mm_key=Registry.CurrentUser.CreateSubKey(@"Software\RENLABEX\"+appName);
			RegistryKey subkey=mm_key.CreateSubKey("Language");
			subkey.SetValue("Selected",languageIdx,Microsoft.Win32.RegistryValueKind.DWord);
		}
		
		public static int GetLanguageSelection(){
			string appName=Application.ProductName;
			/* 
			 * User Registry Node: 
			 * HKEY_CURRENT_USER\Software\RENLABEX\RENLABEX_viewer\Language 
			 */
			RegistryKey mm_key1=Registry.CurrentUser.OpenSubKey(@"Software\RENLABEX\"+appName);
			RegistryKey subkey;
			if (mm_key1 != null)
				subkey=mm_key1.OpenSubKey("Language");
			else
				subkey=null;
			if (subkey != null){
				// The stored DWORD comes back boxed as an int; a missing value or a missing key
				// both give 0.
				return (int)subkey.GetValue("Selected",0);
			}else{
				return 0;
			}
		}

		/// <summary>
		/// Reports only whether a subkey with the given name exists under the .NET Framework setup
		/// key in HKLM; nothing inside it is read.
		/// </summary>
		public static bool checkFrameworkPresence(string framework){
			RegistryKey frameWorkKey;
			frameWorkKey=Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"+framework);
			if (frameWorkKey != null)
				return true;
			return false;
		}

		/// <summary>
		/// Chart type persists as the DWORD Chart\Type; GetChartTypeSelection returns 0 when either
		/// the key or the value is missing.
		/// </summary>
		public static void SetChartTypeSelection(int chartType)
		{
			string appName=Application.ProductName;
			/* 
			 * User Registry Node: 
			 * HKEY_CURRENT_USER\Software\RENLABEX\RENLABEX_viewer\Chart 
			 */
			RegistryKey mm_key=Registry.CurrentUser.CreateSubKey(@"Software\RENLABEX\"+appName);
			RegistryKey subkey=mm_key.CreateSubKey("Chart");
			subkey.SetValue("Type",chartType,Microsoft.Win32.RegistryValueKind.DWord);
		}
		
		public static int GetChartTypeSelection(){
			string appName=Application.ProductName;
			/* 
			 * User Registry Node: 
			 * HKEY_CURRENT_USER\Software\RENLABEX\RENLABEX_viewer\Chart 
			 */
			RegistryKey mm_key1=Registry.CurrentUser.OpenSubKey(@"Software\RENLABEX\"+appName);
			RegistryKey subkey;
			if (mm_key1!=null)
				subkey=mm_key1.OpenSubKey("Chart");
			else
				subkey=null;
			if (subkey != null){
				return (int)subkey.GetValue("Type",0);
			}else{
				return 0;
			}
		}

		/// <summary>
		/// Loads preferences into Program's static fields with the same fallback whether the
		/// Preferences subkey or just the value is missing: chart type 1, column width mode 1,
		/// column mask 3 (bits 0 and 1). The three flags are true only when the stored DWORD is
		/// exactly 1, so 2 or any other number reads as false.
		/// </summary>
		public static void GetDefaultSettings(){
			string appName=Application.ProductName;
			/* 
			 * User Registry Node: 
			 * HKEY_CURRENT_USER\Software\RENLABEX\RENLABEX_viewer\Preferences
			 */
			RegistryKey mm_key1=Registry.CurrentUser.OpenSubKey(@"Software\RENLABEX\"+appName);
			RegistryKey subkey;
			if (mm_key1 != null)
				subkey=mm_key1.OpenSubKey("Preferences");
			else
				subkey=null;
			if (subkey != null)
				Program.DefaultChartType=(int)subkey.GetValue("ChartType",1);
			else
				Program.DefaultChartType=1;
			if (subkey != null)
				Program.DefaultColWidthMode=(int)subkey.GetValue("ColWidthMode",1);
			else
				Program.DefaultColWidthMode=1;
			if (subkey != null)
				Program.DefaultColmask=(int)subkey.GetValue("ColMask",3);
			else
				Program.DefaultColmask=0x03;
			if (subkey != null)
			{
				if ((int)subkey.GetValue("ShowEcuErr",1)==1)
					Program.showEcuErrors=true;
				else
					Program.showEcuErrors=false;
			}
			else
				Program.showEcuErrors=true;
			if (subkey != null)
			{
				if ((int)subkey.GetValue("ShowEcuMsg",1)==1)
					Program.showEcuMessages=true;
				else
					Program.showEcuMessages=false;
			}
			else
				Program.showEcuMessages=true;
			if (subkey != null)
			{
				if ((int)subkey.GetValue("UseInterpolation",0)==1)
					Program.useInterpolation=true;
				else
					Program.useInterpolation=false;
			}
			else
				Program.useInterpolation=false;
		}
        
		/// <summary>
		/// Saves the row header width and each column's width as DWORDs in a subkey named after the
		/// grid's Name, one value per column position; GetDataGridViewColumnWidth restores by the
		/// same name and positions, so renaming the grid or reordering its columns breaks the
		/// pairing.
		/// </summary>
		public static void SetDataGridViewColumnWidth(DataGridView dgv)
		{
			string appName=Application.ProductName;
			int i;
			/* 
			 * User Registry Node: 
			 * HKEY_CURRENT_USER\Software\RENLABEX\RENLABEX_viewer
			 */
			RegistryKey mm_key=Registry.CurrentUser.CreateSubKey(@"Software\RENLABEX\"+appName);
			RegistryKey subkey=mm_key.CreateSubKey(dgv.Name);
			subkey.SetValue("RowHeadersWidth",dgv.RowHeadersWidth,Microsoft.Win32.RegistryValueKind.DWord);
			for (i=0; i<dgv.Columns.Count; i++){
				subkey.SetValue("Column_"+i.ToString()+"_Width",dgv.Columns[i].Width ,Microsoft.Win32.RegistryValueKind.DWord);
			}
		}
		
		/// <summary>
		/// A missing subkey or value falls back to 30 for the row header and 150 for each column,
		/// so columns beyond those saved also get 150.
		/// </summary>
		public static void GetDataGridViewColumnWidth(DataGridView dgv)
		{
			string appName=Application.ProductName;
			int i;
			/* 
			 * User Registry Node: 
			 * HKEY_CURRENT_USER\Software\RENLABEX\RENLABEX_viewer
			 */
			RegistryKey mm_key1=Registry.CurrentUser.OpenSubKey(@"Software\RENLABEX\"+appName);
			RegistryKey subkey;
			if (mm_key1 != null)
				subkey=mm_key1.OpenSubKey(dgv.Name);
			else
				subkey=null;
			if (subkey != null)
				dgv.RowHeadersWidth=(int)subkey.GetValue("RowHeadersWidth",30);
			else
				dgv.RowHeadersWidth=30;
			for (i=0; i<dgv.Columns.Count; i++){
				if (subkey != null)
					dgv.Columns[i].Width=(int)subkey.GetValue("Column_"+i.ToString()+"_Width",150);
				else
					dgv.Columns[i].Width=150;
			}
		}
		
		/// <summary>
		/// Indexes 1 to 8 map to fixed pale colors; 0, negatives and anything above 8 all give
		/// Khaki.
		/// </summary>
		public static void GetDataGridBgColor(int Indice, out Color BgColor)
		{
			switch (Indice){
			case 1:
				BgColor=Color.AliceBlue;
				break;
			case 2:
				BgColor=Color.AntiqueWhite;
				break;
			case 3:
				BgColor=Color.Thistle;
				break;
			case 4:
				BgColor=Color.PaleTurquoise;
				break;
			case 5:
				BgColor=Color.Beige;
				break;
			case 6:
				BgColor=Color.NavajoWhite;
				break;
			case 7:
				BgColor=Color.PaleGreen;
				break;
			case 8:
				BgColor=Color.Gainsboro;
				Indice=1;
				break;
			default:
				BgColor=Color.Khaki;
				break;
			}
		}
		
		/// <summary>
		/// Exact, case-sensitive match on the row code: "E" and "EXC" give red, "P" blue, an empty
		/// string green; anything else, including "e" or null, is black.
		/// </summary>
		public static Color DefineRowForeColor(string RowField)
		{
			switch (RowField)
			{
			case "E":
				return Color.Red;
			case "EXC":
				return Color.Red;
			case "P":
				return Color.Blue;
			case "":
				return Color.Green;
			}
			return Color.Black;
		}
		
		/// <summary>
		/// Cosine easing between y1 and y2: mu 0 gives y1, 1 gives y2, and 0.5 gives mu2 =
		/// (1-cos(π/2))/2 = 0.5, the midpoint, while the curve flattens toward both ends.
		/// </summary>
		public static Single CosineInterpolate(Single y1, Single y2, Single mu){
			Single mu2;

			mu2 = Convert.ToSingle((1-Math.Cos(mu*Math.PI))/2);
			return(y1*(1-mu2)+y2*mu2);
		}
		
		/// <summary>
		/// Weighted mix of the two values: mu 0.25 between 10 and 20 gives 12.5; mu outside 0 to 1
		/// extrapolates.
		/// </summary>
		public static Single LinearInterpolate(Single y1, Single y2, Single mu){
			return(y1*(1-mu)+y2*mu);
		}
		
		/// <summary>
		/// Cubic through four consecutive samples, evaluated between y1 and y2: at mu 0 it returns
		/// d = y1, and at mu 1 a+b+c+d collapses to y2, while y0 and y3 only shape the bend.
		/// </summary>
		public static Single CubicInterpolate(Single y0, Single y1, Single y2, Single y3, Single mu){
			Single a, b, c, d, mu2;
			mu2=mu*mu;
			a=y3-y2-y0+y1;
			b=y0-y1-a;
			c=y2-y0;
			d=y1;

			return a*mu*mu2+b*mu2+c*mu+d;
		}
		
		//The standard Bezier function
		public static Single bezierLinear(Single y1, Single y2, Single mu) {
			// Same result as LinearInterpolate, with the weights written as float literals.
			return ((1.0f - mu) * y1 + mu * y2);
		}
		
		/// <summary>
		/// Straight line through (x0,y0) and (x1,y1) evaluated at x: x = 5 between (0,2) and (10,4)
		/// gives 2+5·2/10 = 3. Equal x0 and x1 would divide by zero, so the average of y0 and y1 is
		/// returned instead.
		/// </summary>
		public static Single linear4Point(Single x, Single x0, Single x1, Single y0, Single y1){
			if ((x1-x0) == 0) return((y0+y1)/2);
			return (y0+(x-x0)*(y1-y0)/(x1-x0));
		}
		
		/// <summary>
		/// Hermite curve from y1 (mu 0) to y2 (mu 1); the end tangents m0 and m1 blend the
		/// neighbouring differences, weighted toward the earlier or later side by bias and scaled
		/// down by tension. With tension 0 and bias 0, m0 = (y2-y0)/2 and m1 = (y3-y1)/2.
		/// </summary>
		public static Single HermiteInterpolate(Single y0,Single y1, Single y2, Single y3, Single mu, Single tension, Single bias)
		{
			Single m0,m1,mu2,mu3;
			Single a0,a1,a2,a3;
			
			mu2 = mu * mu;
			mu3 = mu2 * mu;
			m0  = (y1-y0)*(1+bias)*(1-tension)/2;
			m0 += (y2-y1)*(1-bias)*(1-tension)/2;
			m1  = (y2-y1)*(1+bias)*(1-tension)/2;
			m1 += (y3-y2)*(1-bias)*(1-tension)/2;
			// Hermite basis weights: at mu 0 only a0 is 1, at mu 1 only a3 is 1, which pins the
			// ends to y1 and y2.
			a0 =  2*mu3 - 3*mu2 + 1;
			a1 =    mu3 - 2*mu2 + mu;
			a2 =    mu3 -   mu2;
			a3 = -2*mu3 + 3*mu2;
			
			return(a0*y1+a1*m0+a2*m1+a3*y2);
		}

		/// <summary>
		/// Bernstein-weighted sum of four control values: t 0 returns y0 and t 1 returns y3, while
		/// y1 and y2 pull the curve without it passing through them; computed in double and cast
		/// back.
		/// </summary>
		public static Single bezierCubic(float y0, float y1, float y2, float y3, float t){
			return( (float)((y0*Math.Pow((1-t),3)) + (y1*3*t*Math.Pow((1-t),2)) + (y2*3*Math.Pow(t,2)*(1-t)) + (y3*Math.Pow(t,3))));
		}
		
		/// <summary>
		/// False when the three values keep rising, keep falling or stay level; true for any turn
		/// or mix, such as 1,3,2 or 1,1,2 or 1,2,2. Interpola uses true to make a segment reach its
		/// end value early.
		/// </summary>
		public static bool slopeChange(float p1, float p2, float p3){
			if (p2 > p1 && p3 > p2) {return(false);}
			if (p2 < p1 && p3 < p2) {return(false);}
			if (p2 == p1 && p3 == p2) {return(false);}
			return(true);
		}
		
		/// <summary>
		/// Tests one bit of ul; decodeError calls it with bit numbers 0 to 31 and getDefaultCells
		/// with 0 to 13.
		/// </summary>
		public static bool GetBit(long ul, int bitNumber)
		{
			return ((ul & (1 << bitNumber)) != 0);
		}
		
		/// <summary>
		/// Colors are stored as HTML strings read with ColorTranslator.FromHtml; a missing value
		/// falls back to the same defaults as the no-key branch, formatted by HexConverter.
		/// PaneColor always copies ChartColor2 and Antialias is always false.
		/// </summary>
		public static void readColorSettings(){
			string appName=Application.ProductName;
			/* 
			 * User Registry Node: 
			 * HKEY_CURRENT_USER\Software\RENLABEX\RENLABEX_viewer\Chart
			 */
			RegistryKey mm_key1=Registry.CurrentUser.OpenSubKey(@"Software\RENLABEX\"+appName);
			RegistryKey subkey;
			if (mm_key1 != null)
				subkey=mm_key1.OpenSubKey("Chart");
			else
				subkey=null;
			if (subkey != null){
				Program.Line1Color=ColorTranslator.FromHtml(subkey.GetValue("Line1",HexConverter(Color.Red)).ToString());
				Program.Line2Color=ColorTranslator.FromHtml(subkey.GetValue("Line2",HexConverter(Color.YellowGreen)).ToString());
				Program.Line3Color=ColorTranslator.FromHtml(subkey.GetValue("Line3",HexConverter(Color.Orange)).ToString());
				Program.Line4Color=ColorTranslator.FromHtml(subkey.GetValue("Line4",HexConverter(Color.DodgerBlue)).ToString());
				Program.Line5Color=ColorTranslator.FromHtml(subkey.GetValue("Line5",HexConverter(Color.Fuchsia)).ToString());
				Program.Line6Color=ColorTranslator.FromHtml(subkey.GetValue("Line6",HexConverter(Color.Yellow)).ToString());
				Program.CursorColor=ColorTranslator.FromHtml(subkey.GetValue("Cursor",HexConverter(Color.Silver)).ToString());
				Program.ChartColor1=ColorTranslator.FromHtml(subkey.GetValue("Background1","#414141").ToString());
				Program.ChartColor2=ColorTranslator.FromHtml(subkey.GetValue("Background2","#414141").ToString());
				Program.PaneColor=Program.ChartColor2;
				Program.curveLineWidth=(int)subkey.GetValue("LineWidth",1);
				Program.Antialias=false;
				// With a stored key, the darker shade for errors and messages is the base darkened
				// by 30%; without the key the base is first lightened by 30% and then darkened by
				// 20%, so the two paths give different colors.
				Program.ErrorColor0=ColorTranslator.FromHtml(subkey.GetValue("Errors",HexConverter(Color.Red)).ToString());
				Program.ErrorColor1=ChangeColorBrightness(Program.ErrorColor0,-0.3F);
				Program.MessagesColor0=ColorTranslator.FromHtml(subkey.GetValue("Messages",HexConverter(Color.LightGreen)).ToString());
				Program.MessagesColor1=ChangeColorBrightness(Program.MessagesColor0,-0.3F);
			}else{
				Program.Line1Color=Color.Red;
				Program.Line2Color=Color.YellowGreen;
				Program.Line3Color=Color.Orange;
				Program.Line4Color=Color.DodgerBlue;
				Program.Line5Color=Color.Fuchsia;
				Program.Line6Color=Color.Yellow;
				Program.CursorColor=Color.Silver;
				Program.ChartColor1=ColorTranslator.FromHtml("#414141");
				Program.ChartColor2=ColorTranslator.FromHtml("#414141");
				Program.PaneColor=Program.ChartColor2;
				Program.curveLineWidth=1;
				Program.Antialias=false;
				Program.ErrorColor0=ChangeColorBrightness(Color.Red,0.3F);
				Program.ErrorColor1=ChangeColorBrightness(Program.ErrorColor0,-0.2F);
				Program.MessagesColor0=ChangeColorBrightness(Color.LightGreen,0.3F);
				Program.MessagesColor1=ChangeColorBrightness(Program.MessagesColor0,-0.2F);
			}
		}
		
		public static void betaMessage(){
			MessageBox.Show(Program.rm.GetString("Beta"),"RENLABEX Viewer",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}
		
		/// <summary>
		/// Splits milliseconds by repeated floor division: 3723456 gives 1 h, 2 min, 3 s and 456
		/// ms, shown as "01:02:03.456". Zero hours and zero minutes are left out, so 3456 gives
		/// "03.456"; negative input returns "0".
		/// </summary>
		public static string msecToTime(Single msec){
			string rTime=null;
			if (msec < 0) return("0");
			int hours=(int)Math.Floor(msec/(1000*60*60));
			Single restant=msec-(hours*(1000*60*60));
			int min=(int)Math.Floor(restant/(1000*60));
			restant=restant-(min*(1000*60));
			int sec=(int)Math.Floor(restant/1000);
			restant=restant-(sec*1000);
			if (hours > 0) rTime=hours.ToString("00")+":";
			if (min > 0) rTime=rTime+min.ToString("00")+":";
			rTime=rTime+sec.ToString("00")+"."+Math.Floor(restant).ToString("000");
			return(rTime);
		}	
		
		/// <summary>
		/// Packs the four bytes into one 32-bit value, Err4 highest and Err1 lowest, then maps each
		/// set bit to a bit of errorMask. Bits 2 and 8 to 14 map directly; bits 0, 1, 3 to 7 and 15
		/// each choose between two output bits depending on the partner bit 16 higher (16, 17, 19
		/// to 23, 31), and partner bits add nothing by themselves. Output bits 0 to 21 come from
		/// the low cases, 22 to 30 from bit 15 and bits 24 to 30, matching ImportMikFile's masks.
		/// </summary>
		public static void decodeError(byte Err4, byte Err3, byte Err2, byte Err1, out int errorMask){
			errorMask=0;
			int c=0;
			
			long longValue=Err4<<24 | Err3<<16 | Err2<<8 | Err1;
			for (c=0; c<32; c++){
				if (GetBit(longValue,c)){
					switch(c){
						// Example: Err1 = 0x01 alone sets output value 1; adding Err3 = 0x01, bit
						// 16, gives 2 instead.
						case 0:
							if (!GetBit(longValue,16))
							{
								errorMask|=1;
							}else{
								errorMask|=2;
							}
							break;
						case 1:
							if (!GetBit(longValue,17))
							{
								errorMask|=4;
							}else{
								errorMask|=8;
							}
							break;
						case 2:
							errorMask|=16;
							break;
						case 3:
							if (!GetBit(longValue,19))
							{
								errorMask|=32;
							}else{
								errorMask|=64;
							}
							break;
						case 4:
							if (!GetBit(longValue,20))
							{
								errorMask|=128;
							}else{
								errorMask|=256;
							}
							break;
						case 5:
							if (!GetBit(longValue,21))
							{
								errorMask|=512;
							}else{
								errorMask|=1024;
							}
							break;
						case 6:
							if (!GetBit(longValue,22))
							{
								errorMask|=2048;
							}else{
								errorMask|=4096;
							}
							break;
						case 7:
							if (!GetBit(longValue,23))
							{
								errorMask|=8192;
							}else{
								errorMask|=16384;
							}
							break;
						case 8:
							errorMask|=32768;
								break;
						case 9:
							errorMask|=65536;
							break;
						case 10:
							errorMask|=131072;
							break;
						case 11:
							errorMask|=262144;
							break;
						case 12:
							errorMask|=524288;
							break;
						case 13:
							errorMask|=1048576;
							break;
						case 14:
							errorMask|=2097152;
							break;
						case 15:
							if (!GetBit(longValue,31))
							{
								errorMask|=4194304;
							}else{
								errorMask|=8388608;
							}
							break;
						case 24:
							errorMask|=16777216;
							break;
						case 25:
							errorMask|=33554432;
							break;
						case 26:
							errorMask|=0x04000000;
							break;
						case 27:
							errorMask|=0x08000000;
							break;
						case 28:
							errorMask|=0x10000000;
							break;
						case 29:
							errorMask|=0x20000000;
							break;
						case 30:
							errorMask|=0x40000000;
							break;
						default:
							break;
					}
				}
			}
		}
		
		/// <summary>
		/// Appends one grid row per accepted line and returns false only if an exception occurs;
		/// rows added before it stay in the grid. extendedVersion becomes true once a 20-field line
		/// is accepted, and errorCount ends as the number of distinct error or message bits seen
		/// across all rows.
		/// </summary>
		public static bool ImportMikFile(string fileName, DataGridView dataGrid, out bool extendedVersion, out int errorCount){
			int ColCount=0;
			int RowCount=0;
			int c=0;
			int numberOfErrors = 0;
			int allErrors=0;
			bool badLine = false;
			errorCount=0;
			extendedVersion=false;
			Program.oldRENLABEX=false;
			int errorMask;
			// errorMask covers output bits 0 to 21 of decodeError and messageMask bits 22 to 30;
			// turning a preference off zeroes its mask, so those flags are neither shown nor
			// counted.
			if (Program.showEcuErrors)
				errorMask=(int)Math.Pow(2,22)-1;
			else
				errorMask=0;
			int messageMask;
			if (Program.showEcuMessages)
				messageMask=(int)(Math.Pow(2,31)-Math.Pow(2,22));
			else
				messageMask=0;
			int displayMask=(errorMask|messageMask);
			StreamReader sr=null;
			try {
				sr=new StreamReader(File.OpenRead(fileName));
				while (!sr.EndOfStream) {
					int ecuErrors=0;
					string myLine=sr.ReadLine();
					// Lines under 100 characters get "|" plus 500 right-aligned in five characters
					// appended, six characters in all, and mark the file as the older layout for
					// the rest of the read: a 74-character line becomes 80 characters with 16
					// fields, a 94-character one becomes 100 with 20.
					if (myLine.Length<100)
					{
						float maxTime=500;
						string temp=maxTime.ToString();
						temp="|"+string.Format("{0,5}",temp);
						myLine=myLine+temp;
						Program.oldRENLABEX=true;
					}
					string[] myArray=myLine.Split('|');
					bool lineIsGood;
					// Only two shapes pass: exactly 80 characters with 16 fields, or exactly 100
					// with 20; anything else sets badLine and is reported once at the end.
					if (myLine.Length == 80) 
					{
						if (myArray.Length == 16)
							lineIsGood=true;
						else
							lineIsGood=false;
					}
					else if (myLine.Length == 100)
					{
						if (myArray.Length == 20){
							lineIsGood=true;
							extendedVersion=true;
						}else{
							lineIsGood=false;
						}
						// The last field is treated as a per-row increment and replaced by a
						// running sum, the first accepted row being forced to 0; for padded lines
						// each row adds 500, so after the division by 1000 the final column shows
						// 0.000, 0.500, 1.000 and so on.
						if (Program.oldRENLABEX==false && lineIsGood)
						{
							if (RowCount==0)
							{
								myArray[19]="0";
							}else{
								numberOfErrors=numberOfErrors+Convert.ToInt32(myArray[19]);
								myArray[19]=numberOfErrors.ToString();
							}
						}
					}else{
						lineIsGood=false;
					}
					// Older layouts do the same on field 19 or 15; the index follows
					// extendedVersion, which an earlier 100-character line may already have set.
					if (Program.oldRENLABEX)
					{
						if (lineIsGood)
						{
							int idx;
							if (extendedVersion){
								idx=19;
							}else{
								idx=15;
							}
							if (RowCount==0)
							{
								myArray[idx]="0";
							}else{
								numberOfErrors=numberOfErrors+Convert.ToInt32(myArray[idx]);
								myArray[idx]=numberOfErrors.ToString();
							}
						}
					}
					if (lineIsGood)
					{
						RowCount++;
						// The first accepted line fixes the layout: 20 fields give 16 grid
						// columns, 16 fields give 12. A later line with the other field count is
						// still counted in RowCount but adds no row and is not reported as bad.
						if (ColCount==0)
						{
							ColCount=myArray.Length;
							if (myArray.Length==20)
								AddGridColumns(16,dataGrid);
							else
								AddGridColumns(12,dataGrid);
						}
						if (myArray.Length==ColCount)
						{
							if (ColCount==16) {
								// Fields 1 to 3, 6, 7 and 10 are divided by 100 and shown with two
								// decimals, so "1234" appears as 12.34; field 15 here holds the
								// running sum, divided by 1000.
								c = dataGrid.Rows.Add( new object[] {myArray[0].Trim(),
									(Convert.ToSingle(myArray[1].Trim())/100).ToString("0.00"),
									(Convert.ToSingle(myArray[2].Trim())/100).ToString("0.00"),
									(Convert.ToSingle(myArray[3].Trim())/100).ToString("0.00"),
									myArray[4].Trim(),
									myArray[5].Trim(),
									(Convert.ToSingle(myArray[6].Trim())/100).ToString("0.00"),
									(Convert.ToSingle(myArray[7].Trim())/100).ToString("0.00"),
									myArray[8].Trim(),
									myArray[9].Trim(),
									(Convert.ToSingle(myArray[10].Trim())/100).ToString("0.00"),
									(Convert.ToSingle(myArray[15].Trim())/1000).ToString("0.000")}
								 );
							}else{
								// Fields 11 to 14 are bytes, field 11 the lowest; decodeError runs
								// only when at least one is nonzero, otherwise ecuErrors stays 0.
								byte b1=Convert.ToByte(myArray[11].Trim());
								byte b2=Convert.ToByte(myArray[12].Trim());
								byte b3=Convert.ToByte(myArray[13].Trim());
								byte b4=Convert.ToByte(myArray[14].Trim());
								if (b1+b2+b3+b4!=0)
									decodeError(b4,b3,b2,b1,out ecuErrors);
								ecuErrors=(ecuErrors & displayMask);
								// allErrors collects every bit seen in any row, so errorCount
								// counts distinct flags, not rows: rows with masks 1 and 5 give
								// allErrors 5 and a count of 2.
								allErrors |=ecuErrors;
								errorCount=Tools.NumberOfSetBits(allErrors);
								c=dataGrid.Rows.Add( new object[] {myArray[0].Trim(),
									(Convert.ToSingle(myArray[1].Trim())/100).ToString("0.00"),
									(Convert.ToSingle(myArray[2].Trim())/100).ToString("0.00"),
									(Convert.ToSingle(myArray[3].Trim())/100).ToString("0.00"),
									myArray[4].Trim(),
									myArray[5].Trim(),
									(Convert.ToSingle(myArray[6].Trim())/100).ToString("0.00"),
									(Convert.ToSingle(myArray[7].Trim())/100).ToString("0.00"),
									myArray[8].Trim(),
									myArray[9].Trim(),
									(Convert.ToSingle(myArray[10].Trim())/100).ToString("0.00"),
									(Convert.ToSingle(myArray[15].Trim())/100).ToString("0.00"),
									(Convert.ToSingle(myArray[16].Trim())/100).ToString("0.00"),
									myArray[17].Trim(),
									ecuErrors.ToString(),
									(Convert.ToSingle(myArray[19].Trim())/1000).ToString("0.000")}
								 );
							}
							// The Tag keeps the line after any padding, without the running-sum
							// edits made to the split fields.
							dataGrid.Rows[c].Tag=myLine;  // Original row string
							// Only error bits tint the row; message bits alone leave the default
							// background.
							if (((ecuErrors & errorMask)!=0))
								dataGrid.Rows[c].DefaultCellStyle.BackColor=ColorTranslator.FromHtml("#FF7575");
							
						}
					}else{
						badLine=true;
					}
				}
				sr.Close();
				if (badLine)
					MessageBox.Show(Program.rm.GetString("FileLineErrors"),Program.productName,MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return (true);
			}catch (Exception err){
				if (sr!=null) sr.Close();
				MessageBox.Show (err.Message,Program.productName,MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return(false);
			} 
		}
		
		//Setup columns Headers
		private static string[] ColTitle = new string[19]; 
		/// <summary>
		/// Fills the shared ColTitle array through SetColumnTitles first, then adds the columns.
		/// They are named Column0 upward, show the title with each run of seven underscores
		/// replaced by a space, keep the raw title in Tag, align right and cannot be sorted by
		/// clicking.
		/// </summary>
		private static void AddGridColumns(int ColumnCount, DataGridView dataGrid){
			SetColumnTitles(ColumnCount);
			for (int c=0; c<ColumnCount;c++)
			{
				dataGrid.Columns.Add("Column"+c.ToString(),ColTitle[c].Replace("_______"," "));
				dataGrid.Columns[c].Name="Column"+c.ToString();
				dataGrid.Columns[c].Tag=ColTitle[c];
				dataGrid.Columns[c].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
				dataGrid.Columns[c].SortMode=DataGridViewColumnSortMode.NotSortable;
			}
		}
		
		/// <summary>
		/// Copies titles from Variable_00 onward, but the last column always takes Variable_16: for
		/// 16 columns indexes 0 to 14 get Variable_00 to Variable_14 and index 15 gets Variable_16;
		/// for 12 columns indexes 0 to 10 get Variable_00 to Variable_10 and index 11 gets
		/// Variable_16. The break stops the loop before it writes index ColumnCount.
		/// </summary>
		private static void SetColumnTitles(int ColumnCount)
		{
			int count;
			for(count=0; count<=ColumnCount; count++){
				ColTitle[count]=Program.rm.GetString("Variable_"+count.ToString("00")).Trim();
				if (count == 11 && ColumnCount == 12) {
					ColTitle[count]=Program.rm.GetString("Variable_"+(count+5).ToString("00")).Trim();
					break;
				}
				if (count == 15) {
					ColTitle[count]=Program.rm.GetString("Variable_"+(count+1).ToString("00")).Trim();
					break;
				}
			} 
		}
		
		/// <summary>
		/// Resizing first gives interpolatedValues exactly Valori's length, so the copy fills it
		/// completely; the caller's reference is replaced by the resized array.
		/// </summary>
		public static void CopiaArray(float[] Valori, ref float[] interpolatedValues)
		{
			Array.Resize<float>(ref interpolatedValues,Valori.Length);
			Array.Copy(Valori,interpolatedValues,Valori.Length);
		}
		
		/// <summary>
		/// Valori holds numCurve curves back to back, each rowCount = Valori.Length / numCurve
		/// samples long, and each curve is expanded to count points per interval plus one final
		/// point. Example: 3 samples with count 10 give 21 points per curve, and curve c is stored
		/// from index c·21, which is what the offset in the final copy works out to.
		/// </summary>
		public static void Interpola(float[] Valori, float count, int numCurve, ref float[] interpolatedValues){
			int rowCount=Valori.Length/numCurve;
			Boolean interpolate=false;
			Single[] valoriInterpolati = new Single[1];
			Single[] valoriSmooth = new Single[1];

			SlidingAverage sa = new SlidingAverage(4,0);
			
			Array.Resize<float>(ref interpolatedValues, (numCurve*(int)count*(rowCount-1))+numCurve);
			Array.Resize<Single>(ref valoriInterpolati,  (int)count*(rowCount-1)+1);
			Array.Resize<Single>(ref valoriSmooth,  (int)count*(rowCount-1)+1);
			for (int c=0; c<numCurve; c++){
				for (int r=0; r<rowCount-1; r++){
					for (float m=0; m<count; m++){
						// The last interval has no following sample, so its end value is repeated;
						// slopeChange then returns true unless the last two samples are equal.
						if (r<rowCount-2)
						{
							interpolate=slopeChange(Valori[(rowCount*c)+r],Valori[(rowCount*c)+(r+1)],Valori[(rowCount*c)+(r+2)]);
						}else{
							interpolate=slopeChange(Valori[(rowCount*c)+r],Valori[(rowCount*c)+(r+1)],Valori[(rowCount*c)+(r+1)]);
						}
						Single mu;
						// Near a turn the segment reaches the next value three sub-steps early and
						// holds it: with count 10, mu runs 0, 1/7 … 6/7 and then 1 for m 7 to 9;
						// elsewhere mu is m/10.
						if (interpolate){
							if (m < (count-3))
								mu=m/(count-3);
							else
								mu=1;
						}else{
							mu=m/count;
						}
						valoriInterpolati[r*(int)count+(int)m]=LinearInterpolate(Valori[(rowCount*c)+r],Valori[(rowCount*c)+(r+1)],mu);
					}
					// Writes the interval's end sample; the next interval's first point overwrites
					// it with the same value, since mu 0 returns Valori[r+1], so only the last one
					// survives as the curve's final point.
					valoriInterpolati[r*(int)count+(int)count]=Valori[(rowCount*c)+(r+1)];
				}
				// Resetting to the curve's first value keeps smoothing from carrying over from the
				// previous curve; the first and last points stay unsmoothed, so each curve still
				// starts and ends on real samples.
				sa.reset(valoriInterpolati[0]);
				valoriSmooth[0]=valoriInterpolati[0];
				for (int i=1; i<valoriInterpolati.Length-1; i++){
					sa.pushValue(valoriInterpolati[i]);
					valoriSmooth[i]=sa.getSmoothedValue();
				}
				valoriSmooth[valoriInterpolati.Length-1]=valoriInterpolati[valoriInterpolati.Length-1];
				Array.Copy(valoriSmooth,0,interpolatedValues,(((rowCount-1)*(int)count)*c)+c,valoriInterpolati.Length);
			}
		}

		/// <summary>
		/// Selects every row and turns the set bits 0 to 13 of selectedCols into ascending column
		/// indexes. colIndexes has six slots, so callers must set at most six of those bits.
		/// Returns true when no bit is set, leaving six zeros; otherwise false after dropping
		/// indexes that point at the grid's last two columns.
		/// </summary>
		public static bool getDefaultCells(ref int[] colIndexes, ref int[] rowIndexes, DataGridView dataGridView, long selectedCols)
		{
			int i=0;
			int c=0;
			Array.Clear(rowIndexes,0,rowIndexes.Length);
			Array.Resize<int>(ref rowIndexes,dataGridView.Rows.Count);
			
			// Rows are all selected
			for (c=0; c<dataGridView.Rows.Count; c++){
				rowIndexes[c]=c;
			}
			Array.Sort(rowIndexes);
			
			Array.Clear(colIndexes,0,colIndexes.Length);
			Array.Resize<int>(ref colIndexes,6);
			// Find Columns indexes
			for (c=0; c<14; c++)
			{
				if (Tools.GetBit(selectedCols,c)) {
					colIndexes[i]=c;
					i++;
				}
			}
			if (i==0) return true;
			
			// Exclude Errors/Messages columns index
			for (c=0; c<colIndexes.Length; c++){
				// With a 12-column grid indexes 11 to 13 are dropped: selection {2, 11} becomes
				// [2, 99] with a count of 1, and because dropped indexes are the highest they sit
				// at the end of the filled part, where the resize below cuts them off.
				if (colIndexes[c]>dataGridView.ColumnCount-2){
					colIndexes[c]=99;
					i--;
				}
			}

			Array.Resize<int>(ref colIndexes,i);
			Array.Sort(colIndexes);
			
			return false;
		}
		
		/// <summary>
		/// Inclusive at both ends: startIndex 2 and endIndex 4 set three elements.
		/// </summary>
		public static void fillArray(ref long[] myArray, int startIndex, int endIndex, long value)
		{
			for (int i=startIndex; i<=endIndex; i++)
				myArray[i]=value;
		}
		
		/// <summary>
		/// Writes evenly spaced values from startValue one position to the right, at indexes
		/// startIndex+1 to endIndex+1: with 0 to 4 and values 0 to 100 the step is 25 and elements
		/// 1 to 5 get 0, 25, 50, 75, 100. The step is absolute, so values always rise; endIndex
		/// must exceed startIndex to avoid dividing by zero, and Convert.ToInt64 rounds to the
		/// nearest whole number.
		/// </summary>
		public static void fillTimeArray(ref long[] myArray, int startIndex, int endIndex, float startValue, float endValue)
		{
			Single count=0;
			for (int i=startIndex; i<=endIndex; i++){
				Single step=Math.Abs((endValue-startValue)/(endIndex-startIndex));
				Single v=startValue+(step*count);
				myArray[i+1]=Convert.ToInt64(v);
				count++;
			}
		}

		/// <summary>
		/// Counts set bits in parallel: each pair, then each nibble, holds its own count, then the
		/// multiply sums the byte counts into the top byte. Example: 11 (binary 1011) becomes 6
		/// (pair counts 1 and 2), then 3, then 0x03030303 &gt;&gt; 24 = 3.
		/// </summary>
		public static int NumberOfSetBits(int i)
		{
			try {
				i = i - ((i >> 1) & 0x55555555);
				i = (i & 0x33333333) + ((i >> 2) & 0x33333333);
				return (((i + (i >> 4)) & 0x0F0F0F0F) * 0x01010101) >> 24;
			} catch (Exception err) {
				MessageBox.Show (err.Message,Program.productName,MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return 0;
			}
		}
				
		/// <summary>
		/// Negative factors scale each channel toward black, positive ones move it toward 255, and
		/// alpha is kept. With -0.3 a channel of 200 becomes 140; with 0.3 a channel of 100 becomes
		/// 155·0.3+100 = 146.5, truncated to 146. Factors must stay within -1 to 1, or a channel
		/// leaves 0–255 and Color.FromArgb throws.
		/// </summary>
		public static Color ChangeColorBrightness(Color color, float correctionFactor)
		{
		    float red   = (float)color.R;
		    float green = (float)color.G;
		    float blue  = (float)color.B;

		    if (correctionFactor < 0)
		    {
		        correctionFactor = 1 + correctionFactor;
		        red *= correctionFactor;
		        green *= correctionFactor;
		        blue *= correctionFactor;
		    }
		    else
		    {
		        red = (255 - red) * correctionFactor + red;
		        green = (255 - green) * correctionFactor + green;
		        blue = (255 - blue) * correctionFactor + blue;
		    }

		    return Color.FromArgb(color.A,(int)red,(int)green,(int)blue);
		}
		
		/// <summary>
		/// Formats "#RRGGBB" with two uppercase hex digits per channel, dropping alpha; Color.Red
		/// gives "#FF0000", the form that FromHtml in readColorSettings reads back.
		/// </summary>
		private static string HexConverter(System.Drawing.Color c)
		{
			string Hex=string.Empty;
			try {
				Hex=string.Format("#{0}{1}{2}",
				                  c.R.ToString("X2"), c.G.ToString("X2"), c.B.ToString("X2")
				                 );
			}
			catch {
				
			}
			return Hex;
		}
		
		/// <summary>
		/// Compares today's date with a fixed cutoff. After the cutoff it creates a marker key
		/// under HKLM, with a Day subkey holding the date as text, if none exists, and returns
		/// true; before the cutoff it returns true only if that marker already exists, so once
		/// written the result stays true even if the clock is later set back.
		/// </summary>
		public static bool evaluationPeriodExpired(){
			RegistryKey keyLocalMachine = Registry.LocalMachine; 
			RegistryKey keyMachineDirectory = keyLocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\Exp");
			RegistryKey keyMachineInfoPath;
			DateTime dateValida=new DateTime(2015,7,31);
			DateTime dateCurrent=DateTime.Now;
			if (dateCurrent.Date > dateValida){
				if (keyMachineDirectory == null){
					keyMachineDirectory = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\Exp");
					keyMachineInfoPath=keyMachineDirectory.CreateSubKey("Day");
					keyMachineInfoPath.SetValue("Value",DateTime.Now.Date.ToString(),Microsoft.Win32.RegistryValueKind.String);
				}
				return (true);
			} else {
				keyMachineDirectory = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\Exp");
				if (keyMachineDirectory != null){
					return (true);
				}
			}
			return(false);
		}

	} //Class End

} //Namespace End
