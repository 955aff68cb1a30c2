/*
 * Starts the Windows Forms app with visual styles enabled and runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace ClientProgrammingSoftwave
{
  internal static class Program
  {
    [STAThread]
    private static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new MainForm());
    }
  }
}
