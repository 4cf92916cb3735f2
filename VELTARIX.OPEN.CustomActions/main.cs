/*
 * Windows Installer custom actions for a Tomcat-based install. One searches the registry for a
 * Tomcat install path and stores it in the INSTALLLOCATIONAPACHETOMCAT session property. Another
 * appends OpenOpac loopback entries to the system hosts file, and a third recursively deletes the
 * folder named by the DIRECTORYTOREMOVE property. The actions share no state and reach the
 * installer only through Session properties, log entries and error dialogs. Only the Tomcat lookup
 * returns Failure; the hosts and cleanup actions log errors and still report Success.
 */
namespace VELTARIX.OPEN.CustomActions
{
    using System;
    using System.IO;
    using Microsoft.Deployment.WindowsInstaller;
    using Microsoft.Win32;

    public class SolrCustomActions
    {
        [CustomAction]
        public static ActionResult GetTomcatPath(Session session)
        {
            string tomcatInstallPath = string.Empty;

            try
            {
                RegistryKey keyHklm = null;
                // Tries Tomcat versions 6 through 9 in order and stops at the first with a
                // non-empty InstallPath, so the lowest installed version wins; for i = 7 the
                // subkey is SOFTWARE\Apache Software Foundation\Tomcat\7.0\Tomcat7\.
                for (int i = 6; i < 10; i++)
                {
                    // The registry view follows the OS bitness, not the process, so a 32-bit
                    // installer on 64-bit Windows still reads the 64-bit hive.
                    if (Environment.Is64BitOperatingSystem)
                    {
                        keyHklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                    }
                    else
                    {
                        keyHklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                    }
                    keyHklm = keyHklm.OpenSubKey(@"SOFTWARE\Apache Software Foundation\Tomcat\" + i + ".0\\Tomcat" + i + @"\");
                    if (keyHklm != null) {
                        tomcatInstallPath = keyHklm.GetValue("InstallPath") as string;
                    } 
                    if (!string.IsNullOrEmpty(tomcatInstallPath))
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                session.Log("SEVERE ERROR: " + ex.Message);
                return ActionResult.Failure;
            }
            if (!string.IsNullOrEmpty(tomcatInstallPath)) {
                // Shortens the folder and adds a trailing backslash, e.g. C:\Program Files\Tomcat
                // becomes C:\Progra~1\Tomcat\.
                session["INSTALLLOCATIONAPACHETOMCAT"] = tomcatInstallPath.Replace("\\Program Files\\", "\\Progra~1\\") + "\\";
                return ActionResult.Success;
            }
            {
                // Reached only when no version yielded a path; shows an error dialog, logs it,
                // then fails the action.
                Record record = new Record();

                record.FormatString = String.Format("SEVERE ERROR: Couldn't find the registry key for the Tomcat installation path! Most probably Tomcat is not installed.");
                session.Message(InstallMessage.Error | (InstallMessage)MessageIcon.Error, record);

                session.Log("SEVERE ERROR: Couldn't find the registry key for the Tomcat installation path.");

            }        
            return ActionResult.Failure;
        }

        /// <summary>
        /// Reads only the Tomcat 7.0 key; a missing key or value raises NullReferenceException,
        /// which is caught so the empty string is returned.
        /// </summary>
        public static string GetRegistry(string subkey)
        {
            string result = String.Empty;

            RegistryKey rk = null;
            if (Environment.Is64BitOperatingSystem)
            {
                rk = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            }
            else
            {
                rk = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
            }
            try
            {
				rk = rk.OpenSubKey(@"SOFTWARE\Apache Software Foundation\Tomcat\" + 7 + ".0\\Tomcat" + 7 + @"\");                
                result = rk.GetValue("InstallPath").ToString();
            }
            catch (NullReferenceException)
            {
            }
            return result;
        }
    }

    public class WindowsCustomActions
    {

        [CustomAction]
        public static ActionResult EditHostFile(Session session)
        {
            try
            {
                var hostPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System),
                "drivers/etc/hosts");

                var lines = File.ReadAllText(hostPath);

                // Plain substring test anywhere in the file, so running the action again does not
                // add duplicate entries.
                if (lines.Contains("OpenOpac"))
                {
                    return ActionResult.Success;
                }

                using (StreamWriter file = File.AppendText(hostPath))
                {
                    file.WriteLine("127.0.0.1  OpenOpac");
                    file.WriteLine("::1  OpenOpac");
                }
                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                // Any read or write failure shows the entries to add by hand, yet Success is
                // returned so the install continues.
                Record record = new Record();

                record.FormatString = String.Format("ERROR: writing to the host file failed. Please add the following entries manually: 127.0.0.1 OpenOpac AND ::1 OpenOpac");
                session.Message(InstallMessage.Error | (InstallMessage)MessageIcon.Error, record);


                session.Log("SEVERE ERROR: " + ex.Message);
                return ActionResult.Success;
            }
        }

        [CustomAction]
        public static ActionResult CleanupCustomFiles(Session session)
        {
            try
            {
                string dir = session["DIRECTORYTOREMOVE"];
                // Directory.Exists is false for an empty or missing property, so nothing is
                // deleted then; otherwise the whole tree goes, and errors are only logged.
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                session.Log("ERROR while deleting custom folders: " + ex.Message);
                return ActionResult.Success;
            }
        }
    }
}
