/*
 * Entry point: runs a new Main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Toparia
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Main());
		}
	}
}
