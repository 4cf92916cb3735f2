/*
 * Starts the backup settings program: it loads the Talratix Backup configuration, stops with a
 * message if that fails, and then shows a small fixed-size window with two buttons. One button
 * edits the backup plan stored beside the config file and writes it back only when the editor
 * returns OK. The other opens the service window. Both open modally over the main window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Talratix.Configuration;
using OblaVik;

namespace RensaVik
{
    static class Program
    {
        private const string APPNAME = "Talratix Backup";
        /// <summary>
        /// The leading backslash is there because the name is appended straight to the config
        /// folder: a config at C:\Data\App.cfg gives C:\Data\OblaVikPlan.cfg.
        /// </summary>
        private const string PLANFILENAME = "\\OblaVikPlan.cfg";

        /// <summary>
        /// Loads the Talratix Backup configuration and offers the plan and service screens.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Config config = new Config(APPNAME);
            if (!config.Load())
            {
                MessageBox.Show("RensaVik could not load configuration from - " + config.ConfigPath, "RensaVik");
                return;
            }
            // The plan file sits beside the config file, as LorviLix expects it.
            string planPath = config.ConfigPath.Substring(0, config.ConfigPath.LastIndexOf("\\")) + PLANFILENAME;

            Form main = new Form();
            main.Text = "RensaVik";
            main.FormBorderStyle = FormBorderStyle.FixedDialog;
            main.MaximizeBox = false;
            main.StartPosition = FormStartPosition.CenterScreen;
            main.ClientSize = new Size(280, 60);
            Button buttonPlan = new Button();
            buttonPlan.Text = "Backup Plan...";
            buttonPlan.SetBounds(20, 18, 110, 23);
            // Each opening starts from the saved plan, so a cancelled edit leaves nothing behind.
            buttonPlan.Click += delegate
            {
                // A missing or unreadable plan file gives a fresh plan with default settings.
                using (FormPlan form = new FormPlan(Plan.ReadXml(planPath) ?? new Plan(), config, config.ConfigPath))
                {
                    if (form.ShowDialog(main) == DialogResult.OK)
                        Plan.WriteXml(form.AppPlan, planPath);
                }
            };
            Button buttonService = new Button();
            buttonService.Text = "Service...";
            buttonService.SetBounds(150, 18, 110, 23);
            buttonService.Click += delegate
            {
                using (FormStopStart form = new FormStopStart(config.ConfigPath))
                    form.ShowDialog(main);
            };
            main.Controls.Add(buttonPlan);
            main.Controls.Add(buttonService);
            // Runs the message loop until the main window closes.
            Application.Run(main);
        }
    }
}
