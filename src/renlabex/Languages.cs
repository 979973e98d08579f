/*
 * Raises a language-change event, posting each handler whose target is a Control to that control's
 * UI thread and calling other handlers directly.
 */
using System;
using System.Windows.Forms;

namespace RENLABEX
{
	public delegate void LanguageHandler();
	
	public static class Languages
	{
		public const int langIT = 0;
		public const int langFR = 1;
		public const int langEN = 2;
		public const int langDE = 3;
		public const int langES = 4;
		public const int langCT = 5;
		public const int langGR = 6;
		public const int langHU = 7;
		
		public static event LanguageHandler LanguageChanged;
			
		public static void Handler()
		{
			if(LanguageChanged == null) return;
			foreach(Delegate dlg in LanguageChanged.GetInvocationList())
			{
				if(dlg.Target is Control) {
					Control ctl = (Control)dlg.Target;
					lock(ctl) {
						// Skips controls that are disposed, being disposed or tagged "exiting";
						// BeginInvoke queues the call without waiting for it.
						if(!ctl.IsDisposed && !ctl.Disposing && (string)ctl.Tag != "exiting")
							ctl.BeginInvoke(dlg);
					}
				} else ((LanguageHandler)dlg)();
			}
		}
	}
}
