/*
 * Starts ProgressionServiceControl.exe from this program's folder, or from the folder of the file
 * path given as the first argument.
 */
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System;

namespace AutoStartProgressionServiceControl
{
	class Program
	{
		
		static void Main(string[] args)
		{
			var currentFilePath = Assembly.GetEntryAssembly().Location;
			if(args != null && args.Length > 0)
			{
				currentFilePath = args[0];
			}

			var path = Path.GetDirectoryName(currentFilePath) + @"\ProgressionServiceControl.exe";

			// A root folder such as C:\ already ends in a backslash, so the join above doubles it;
			// this collapses it to one.
			path = path.Replace(@"\\ProgressionServiceControl.exe", @"\ProgressionServiceControl.exe");
			Console.WriteLine("Starting : " + path);
			try
			{
				Process.Start(path);
			}
			catch {


			}
		}
		
	}
}
