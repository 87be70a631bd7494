/*
 * Builds an Updater from an ini file named after the executable plus key=value arguments, shows a
 * progress window unless the action is ShowHtml, and runs the update on a background thread while
 * the main thread pumps messages.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Updater.Monits;
using System.IO;
using System.Text.RegularExpressions;

namespace Updater
{
	static class Program{
    public static ProgressWindow StatusWindow;
		[STAThread]
		static void Main(string[] args){
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			
			var sync = new System.Windows.Forms.Control();

			// Forces the hidden control's handle to be created on the main thread before the
			// worker starts.
			sync.CreateControl();
			
			Updater updater=Program.ProcessArgs(args);
			updater.SyncObject=sync;
			
			StatusWindow=new ProgressWindow();
			StatusWindow.CreateControl();
			
			if(updater.Action!=EActions.ShowHtml){
				StatusWindow.Show();
			}
			new Thread(delegate(){
      
        updater.Update(false);
				updater.CloseApp(true);
        
			}){IsBackground=true}.Start();
			
			// Runs with no main form, so closing the progress window alone does not end the
			// message loop.
			Application.Run();
		}
		static Updater ProcessArgs(String[] args){
			//Read .ini for language and other options
			string iniFile=Path.GetFileName(Application.ExecutablePath);
			try{
				// "app.exe" becomes "app.ini"; names shorter than four characters throw and fall
				// back to updater.ini.
				iniFile=iniFile.Substring(0,iniFile.Length-4)+".ini";
			}
			catch{
				iniFile="updater.ini";
			}
			
			Updater substance=new Updater("PL");
			substance.LoadSettings(iniFile);
			
			// "a=b=c" yields tag "a" and value "b=c"; arguments without "=" are skipped, and a
			// repeated tag keeps its last value.
			Regex re=new Regex(@"(?<tag>[^\=]*)\=(?<value>.*)");
			Dictionary<String,String> arg=new Dictionary<String,String>();
			foreach(String dis in args){
				if(!re.IsMatch(dis)){continue;}
				Match m=re.Match(dis);
				arg[m.Groups["tag"].Value]=m.Groups["value"].Value;
			}
			
			
			substance.Load(arg,true);
			return substance;
		}
	}
}
