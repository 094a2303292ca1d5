using System;
using System.Windows.Forms;

namespace Converter
{
    public static class Program
    {
        /// <summary>
        /// The edition: E2H Hindi, E2G Gujarati, E2M Marathi on the Hindi table.
        /// </summary>
        public static string productcode = "E2H";

        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new frmspc(args));
        }
    }
}
