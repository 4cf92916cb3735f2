/*
 * Writes debug and error messages to a size-limited text log next to a given path, and writes to
 * the Windows event log when the file log cannot be used. The public write methods add a prefix
 * and pass the message to WriteLog. WriteLog loads a Config once through LoadRemote(path) and
 * keeps it in static fields that every later call shares. When the log grows too large it is
 * renamed with a timestamp, and one archive with the oldest creation time is deleted once the
 * archive limit is reached.
 */
using System;
using Talratix.Configuration;
using System.IO;
using System.Diagnostics;

namespace Talratix.Logging
{	
	public static class Logger
	{
		/// <summary>
		/// Stays false after a failed load, so each later WriteLog call tries LoadRemote again.
		/// </summary>
		private static bool configLoaded = false;
		private static Config config;
		
		public static void WriteDebugLog(string path, string message)
		{
			message = "Debug : " + message;
			// Debug entries reach the file only when DebugLogEnabled is set, and they never go to
			// the event log.
			WriteLog(path, message, true);
		}

		public static void WriteErrorLog(string path, string message)
		{
			message = "Error : " + message;
			WriteLog(path, message, false);
		}

		public static void WriteErrorLog(string path, Exception e)
		{
			WriteErrorLog(path,e.ToString());
		}

		public static void WriteToEventLog(string message, string source)
		{
			WriteToEventLog(message, source, false);
		}

		public static void WriteToEventLog(string message, string source, bool warning)
		{
			if(warning)
				EventLog.WriteEntry (source, message, EventLogEntryType.Warning);
			else
				EventLog.WriteEntry (source, message, EventLogEntryType.Information);

		}

		public static void WriteToEventLog(Exception e, string source)
		{
			WriteToEventLog(e.ToString(), source, true);           
		}

		public static void WriteToEventLog(Exception e, string source, EventLogEntryType eventLogType)
		{
			string logName = "Application";

			// Only this overload registers a missing source, under the Application log, before it
			// writes.
			if(!EventLog.SourceExists(source))
			{
				EventLog.CreateEventSource(source, logName);
			}			
			EventLog.WriteEntry (source, e.ToString(), eventLogType);        			
		}

		private static void WriteLog(string path, string message, bool debug)
		{
			try
			{
			if (!configLoaded)
			{
				config = new Config(String.Empty);
                // If the load fails, an error message goes to the event log as a warning and
                // nothing is written to the file.
                if (config.LoadRemote(path))
                    configLoaded = true;
                else if (!debug)
                    WriteToEventLog(message, "Talratix.Logging", true);
			}

			if (configLoaded)
			{
				if (!debug || (debug && config.LoggingConfig.DebugLogEnabled))
				{
                    // Takes the text before the last backslash, so "C:\app\x.config" gives
                    // "C:\app". A path with no backslash makes Substring throw, and the catch
                    // block handles it.
                    string directory = path.Substring(0, path.LastIndexOf("\\"));					
                    string filename = directory + "\\" + config.LoggingConfig.LogFileName;
					if(File.Exists(filename))
					{
						FileInfo fileInfo = new FileInfo(filename);
						// MaxFileSize is counted in millions of bytes, so a value of 5 gives a
						// limit of 5,000,000 bytes.
						if(fileInfo.Length > (config.LoggingConfig.MaxFileSize*1000000))
						{
							//Archive the file
							//rename the file
							string logFileName = config.LoggingConfig.LogFileName.Substring(0, config.LoggingConfig.LogFileName.LastIndexOf("."));                         
							DirectoryInfo directoryInfo = new DirectoryInfo(directory);							
							FileInfo[] logArchives = directoryInfo.GetFiles(logFileName + "*.log");

                            if (logArchives.Length > 0)
                            {
                                // With MaxArchivedFiles set to 3, four or more matches cause one
                                // file to be deleted in this rotation.
                                if (logArchives.Length >= (config.LoggingConfig.MaxArchivedFiles+1))
                                {
                                    //Remove the OLDEST file
                                    DateTime oldestDate = DateTime.MaxValue;
                                    int oldestPosi = 0;

                                    for (int i = 0; i < logArchives.Length; i++)
                                    {
                                        if (logArchives[i].CreationTime < oldestDate)
                                        {
                                            oldestDate = logArchives[i].CreationTime;
                                            oldestPosi = i;
                                        }
                                    }                                    
                                    File.Delete(directory + "//" + logArchives[oldestPosi].Name);
                                }
                            }
						    DateTime dateNow = DateTime.Now;
						    string format = "yyyyMMddHHmmss";
						    string dateString = dateNow.ToString (format);
							// The archive name is the base name followed by a 14-digit timestamp
							// and ".log".
							File.Move (filename, directory + "//" + logFileName + dateString + ".log");
						}
					}
					
					string dateWithTime = DateTime.Now.ToString ("dd MMM yyyy hh:mm:ss");					
					
					using (StreamWriter sw = new StreamWriter(filename, true))
					{
						sw.WriteLine (dateWithTime + " --- " + message);
						sw.Close();
					}
				}
			}
			}
			catch(Exception e)
			{
				// The inner try keeps failures of the event log itself from escaping the logger.
				try
				{
				WriteToEventLog(e, "Talratix.Logging", EventLogEntryType.Error);	
				
				if(!debug)
				{
					WriteToEventLog(message, "Talratix.Logging", true);
				}	
				}
				catch(Exception)
				{
				}
			}
		}
	}
}
