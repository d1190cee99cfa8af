/*
 * Starts the editor with visual styles and GDI text rendering and runs frmMain as the main form;
 * the shared file dialogs and the version live here as static fields.
 */
using System;
using System.Windows.Forms;

namespace IvmpGuiEditor
{
    public static class Program
    {
        public static readonly OpenFileDialog OpenFile = new OpenFileDialog();
        public static readonly OpenFileDialog SaveFile = new OpenFileDialog();
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
        public static readonly Version AppVersion=new Version(0,1,4);
    }
}
