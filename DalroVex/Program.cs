using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Talratix.Utilities;

namespace DalroVex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            // Visual styles and the text rendering default must be set before any form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Get any command-line arguments
            List<String> skipList = new List<string>(args.Length);
            skipList.AddRange(args);

            // Switches are parsed in the minus/plus style, and the parser is passed to the main
            // form.
            CommandLineParser parser = new CommandLineParser(args, CommandLineSwitchType.MINUSPLUS);

            // Create the form
            Application.Run(new FormMain(parser));
        }
    }
}
