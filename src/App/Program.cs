/*
 * Starts the app by running the settings window as the main form until that window closes.
 */
namespace App
{
    using System;
    using System.Windows.Forms;
    using App.Records;

    internal static class Program
    {
        //程序入口
        [STAThread]
        private static void Main()
        {
            Application.Run(new SettingsForm());
        }
    }
}
