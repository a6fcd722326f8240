using System;
using System.Windows.Forms;

namespace PelveTra
{
    static class Program
    {
        /// <summary>
        /// Точка входа: программа начинается с окна авторизации.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Authorization());
        }
    }
}
