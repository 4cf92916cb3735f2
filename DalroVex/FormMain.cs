using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using MRG.Controls.UI;

using Talratix;
using Talratix.Data;
using Talratix.Data.Core;
using Talratix.Forms;
using Talratix.Utilities;
using Talratix.Configuration;
using Talratix.Business;


namespace DalroVex
{
	public partial class FormMain : Form
	{
		#region Private constants

		/// <summary>
		/// The leading backslash is needed because DoHelp appends this directly to
		/// Application.StartupPath, which has no trailing separator.
		/// </summary>
		private const string HELPFILE = @"\DalroVex.chm";
		private const string HELPTOPICSYSTEM = @"setup.html";
		private const string HELPTOPICLOGGING = @"logging.html";
		private const string HELPTOPICSRU = @"sru.html";
		private const string HELPTOPICVDX = @"vdx.html";
		private const string HELPTOPICDEBTCOLLECTION = @"debt.html";
		private const string HELPTOPICSIP2SERVER = @"sip2.html";
		private const string HELPTOPICOPEN = @"open.html";
		private const string HELPTOPICSOLR = @"solr.html";
		private const string HELPTOPICACTIVEDIRECTORY = @"active.html";
		#endregion

		#region Private variables

		// Application related objects
		private Config config;
		private CommandLineParser commandLineArgs;
		#endregion

		private enum ConfigTabType
		{
			TalratixSystems,
			TalratixClient,
			Logging,
			SruPusher,
			VDXEmail,
			DebtCollectionService,
			SIP2Server,
			OPEN,
			SOLR,
		};

		#region Constructors

		public FormMain(CommandLineParser commandLineArgs)
		{
			InitializeComponent();
			config = new Config(string.Empty);
			// KeyPreview lets FormMain_KeyUp see F1 even while a child control has focus. Without
			// it, help would open only from the Help button.
			this.KeyPreview = true;
			this.commandLineArgs = commandLineArgs;
		}

		#endregion

		#region Public methods

		/// <summary>
		/// This is called from FormMain_Load. The schedule defaults are set first, so a file
		/// without an SRU Pusher or VDX Email section still shows a daily schedule repeating every
		/// 15 minutes. A loaded section overwrites them in ConfigToForm, and any load failure is
		/// reported by the catch at the end.
		/// </summary>
		public void InitForm()
		{
			// Automatically load a configuration file according to some
			// command line parameters which might have been sent.

			// Set the column to fill out the remaining space
			gridSystems.Columns[0].Width = 100;
			// Column 1 fills the width left after the 100-pixel prefix column.
			gridSystems.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			// set pusher's schedule defaults
			scheduleConfigEditSruPusher.AdvancedEnabled = true;
			scheduleConfigEditSruPusher.ScheduleEnabled = true;
			scheduleConfigEditSruPusher.Frequency = TalratixFrequencyType.DAILY;
			scheduleConfigEditSruPusher.Day = TalratixDayType.EVERYDAY;
			scheduleConfigEditSruPusher.StartDate = DateTime.Now;
			scheduleConfigEditSruPusher.Time = DateTime.Now;
			scheduleConfigEditSruPusher.DayInterval = TalratixDayIntervalType.DAYS;
			scheduleConfigEditSruPusher.DayIntervalValue = 1;
			scheduleConfigEditSruPusher.Repeat = TalratixRepeatIntervalType.MINUTES;
			// This overrides the designer's RepeatValue of 1.
			scheduleConfigEditSruPusher.RepeatValue = 15;

			// set vdx email schedule's defaults
			scheduleConfigEditVDXEmail.AdvancedEnabled = true;
			scheduleConfigEditVDXEmail.ScheduleEnabled = true;
			scheduleConfigEditVDXEmail.Frequency = TalratixFrequencyType.DAILY;
			scheduleConfigEditVDXEmail.Day = TalratixDayType.EVERYDAY;
			scheduleConfigEditVDXEmail.StartDate = DateTime.Now;
			scheduleConfigEditVDXEmail.Time = DateTime.Now;
			scheduleConfigEditVDXEmail.DayInterval = TalratixDayIntervalType.DAYS;
			scheduleConfigEditVDXEmail.DayIntervalValue = 1;
			scheduleConfigEditVDXEmail.Repeat = TalratixRepeatIntervalType.MINUTES;
			scheduleConfigEditVDXEmail.RepeatValue = 15;

			try
			{
				// With -a, the path is built as CommonApplicationData\VELTARIX\<-a value>\<-p
				// value>, e.g. "-a X -p c.xml" gives ...\VELTARIX\X\c.xml. It goes to LoadConfig
				// without an existence check, so a failed load is reported by the catch below.
				if (commandLineArgs.SwitchExists("-a"))
				{
					string configFileName = commandLineArgs.GetSwitchValue("-p");
					string configFileTalratixType = commandLineArgs.GetSwitchValue("-a");
					string apPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
					textPath.Text = string.Format(@"{0}\VELTARIX\{1}\{2}", apPath, configFileTalratixType, configFileName);
					LoadConfig();
				}
				else
				{
					// check for an argument specifying the XML file to initialise, otherwise
					// open the standard config file
					string configFileName = commandLineArgs.GetSwitchValue("-p");
					// The -p value is tried as given, relative to the current directory, and then
					// relative to the executable's folder. If neither exists, nothing is loaded,
					// no message is shown and the tabs stay disabled.
					if (File.Exists(configFileName))
					{
						textPath.Text = configFileName;
						LoadConfig();
					}
					else
					{
						// now try in our exe folder
						configFileName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + configFileName;
						if (File.Exists(configFileName))
						{
							textPath.Text = configFileName;
							LoadConfig();
						}
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Could not load supplied file: " + ex.Message, "Error Loading File", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Loading and filling the form both run inside the try, so an unreadable file or an
		/// out-of-range value is reported instead of ending the application.
		/// </summary>
		private void OpenConfigFile()
		{
			try
			{
				using (OpenFileDialog ofd = new OpenFileDialog())
				{
					ofd.Filter = "XML Files|*.xml|All Files|*.*";
					ofd.InitialDirectory = Directory.GetCurrentDirectory();

					if (ofd.ShowDialog() == DialogResult.OK)
					{
						textPath.Text = ofd.FileName;
						LoadConfig();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("An error occured while loading the file.\n" +
								 ex.Message, "Error loading file",
								 MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// This creates Config.DefaultConfigFileName in the chosen folder and asks before
		/// overwriting an existing one.
		/// </summary>
		private void NewConfigFile()
		{
			try
			{
				// use the folder browser dialog to choose a new path to save to
				using (FolderBrowserDialog fbd = new FolderBrowserDialog())
				{
					fbd.RootFolder = Environment.SpecialFolder.Desktop;
					fbd.ShowNewFolderButton = true;
					if (fbd.ShowDialog() == DialogResult.OK)
					{
						string fileName = fbd.SelectedPath + @"\" + Config.DefaultConfigFileName;
						bool create = true;
						if (File.Exists(fileName))
						{
							string msg = "A configuration file already exists in this location. Do you wish to overwrite?";
							create = (MessageBox.Show(msg, "Overwrite File?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
						}

						if (create)
						{
							// whack a new file in there
							textPath.Text = fileName;
							// Order matters here: the system list is reset to AM and TE, then
							// saved, then the form is filled from that state. Only Systems is
							// reset, so the other sections are written from whatever config
							// already holds, such as a previously opened file.
							InitSystems();
							SaveConfig();
							ConfigToForm();
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("An error occured while creating the file.\n" +
								 ex.Message, "Error creating file",
								 MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public void ConfigToForm()
		{
			// The tabs start disabled in the designer and are enabled only here. Nothing can be
			// edited or saved until a file has been loaded or created.
			tabControlConfig.Enabled = true;
			// Rows are rebuilt from config.Systems on every call. Clearing first keeps repeated
			// calls from duplicating them.
			gridSystems.Rows.Clear();
			foreach (TalratixSystem system in config.Systems)
			{
				string[] cells = new string[2];
				cells[0] = system.Prefix; 
				cells[1] = system.Description; 
				gridSystems.Rows.Add(cells);
			}

			// Logging
			checkBoxDebugLogging.Checked = config.LoggingConfig.DebugLogEnabled;
			// NumericUpDown throws ArgumentOutOfRangeException when Value is set outside its
			// Minimum and Maximum. The ranges are 1-10 here, 30-600 for both query timeouts,
			// 1000-7000 for the port and 1-20 for threads. A file holding, say, port 80 stops
			// ConfigToForm at that line, and the caller's catch reports it. Every later tab then
			// keeps its previous contents.
			numericUpDownArchiveFiles.Value = config.LoggingConfig.MaxArchivedFiles;
			numericUpDownMaxFileSize.Value = config.LoggingConfig.MaxFileSize;
			
			// Sru Pusher
			PopulatePrefixes(comboBoxSruPusherPrefix);
			if (config.SruPusherConfiguration != null)
			{
				textBoxSruPusherLocation.Text = config.SruPusherConfiguration.LocationCode;

				// select the current systemn in the combobox
				string systemPrefix = config.SruPusherConfiguration.Prefix;
				GuiUtils.SetComboValue(comboBoxSruPusherPrefix, systemPrefix);
		
				scheduleConfigEditSruPusher.ScheduleEnabled = config.SruPusherConfiguration.Schedule.Enabled;
				scheduleConfigEditSruPusher.Frequency = config.SruPusherConfiguration.Schedule.Frequency;
				scheduleConfigEditSruPusher.Day = config.SruPusherConfiguration.Schedule.Day;
				scheduleConfigEditSruPusher.StartDate = config.SruPusherConfiguration.Schedule.StartDate;
				scheduleConfigEditSruPusher.Time = config.SruPusherConfiguration.Schedule.Time;

				// A zero or negative interval in the file is shown as 1, so 0 becomes 1. The file
				// is corrected only when this tab is saved, which writes 1 back.
				int dayIntervalValue = config.SruPusherConfiguration.Schedule.DayIntervalValue;
				if (dayIntervalValue <= 0)
					dayIntervalValue = 1;

				int repeatValue = config.SruPusherConfiguration.Schedule.RepeatValue;
				if (repeatValue <= 0)
					repeatValue = 1;

				scheduleConfigEditSruPusher.DayInterval = config.SruPusherConfiguration.Schedule.DayInterval;
				scheduleConfigEditSruPusher.DayIntervalValue = dayIntervalValue;
				scheduleConfigEditSruPusher.Repeat = config.SruPusherConfiguration.Schedule.Repeat;
				scheduleConfigEditSruPusher.RepeatValue = repeatValue;
			}

			// VDX Email
			PopulatePrefixes(comboBoxVDXPrefix);
			if (config.VDXEmailConfiguration != null)
			{
				string systemPrefix = config.VDXEmailConfiguration.Prefix;
				GuiUtils.SetComboValue(comboBoxVDXPrefix, systemPrefix);

				// This must come after the prefix. Selecting the prefix fires
				// comboBoxVDXPrefix_SelectedIndexChanged, which clears and refills this combo from
				// that prefix's database and would discard an earlier selection.
				string user = config.VDXEmailConfiguration.User;
				GuiUtils.SetComboValue(comboBoxVDXEmailUser, user);

				scheduleConfigEditVDXEmail.ScheduleEnabled = config.VDXEmailConfiguration.Schedule.Enabled;
				scheduleConfigEditVDXEmail.Frequency = config.VDXEmailConfiguration.Schedule.Frequency;
				scheduleConfigEditVDXEmail.Day = config.VDXEmailConfiguration.Schedule.Day;
				scheduleConfigEditVDXEmail.StartDate = config.VDXEmailConfiguration.Schedule.StartDate;
				scheduleConfigEditVDXEmail.Time = config.VDXEmailConfiguration.Schedule.Time;

				int dayIntervalValue = config.VDXEmailConfiguration.Schedule.DayIntervalValue;
				if (dayIntervalValue <= 0)
					dayIntervalValue = 1;

				int repeatValue = config.VDXEmailConfiguration.Schedule.RepeatValue;
				if (repeatValue <= 0)
					repeatValue = 1;

				scheduleConfigEditVDXEmail.DayInterval = config.VDXEmailConfiguration.Schedule.DayInterval;
				scheduleConfigEditVDXEmail.DayIntervalValue = dayIntervalValue;
				scheduleConfigEditVDXEmail.Repeat = config.VDXEmailConfiguration.Schedule.Repeat;
				scheduleConfigEditVDXEmail.RepeatValue = repeatValue;
			}
			
			// Debt Collection
			PopulatePrefixes(comboBoxDebtCollectionPrefix);
			if (config.DebtCollectionServiceConfiguration != null)
			{
				string systemPrefix = config.DebtCollectionServiceConfiguration.Prefix;
				GuiUtils.SetComboValue(comboBoxDebtCollectionPrefix, systemPrefix);
				numericUpDownQueryTimeout.Value = config.DebtCollectionServiceConfiguration.QueryTimeout;
			}

			// Sip2 Server

			PopulatePrefixes(comboBoxSIP2ServerPrefix);
			if (config.Sip2ServerConfig != null)
			{
				string systemPrefix = config.Sip2ServerConfig.Prefix;
				GuiUtils.SetComboValue(comboBoxSIP2ServerPrefix, systemPrefix);
				numericUpDownPortNumber.Value = config.Sip2ServerConfig.PortNumber;
				numericUpDownThreads.Value = config.Sip2ServerConfig.ThreadPool;
			}

			// OPEN
			PopulatePrefixes(comboBoxOPENPrefix);
			if (config.OPENConfiguration != null)
			{
				string systemPrefix = config.OPENConfiguration.Prefix;
				GuiUtils.SetComboValue(comboBoxOPENPrefix, systemPrefix);

				// This has the same ordering as the VDX tab: selecting the prefix above has just
				// reloaded the operator list, so the stored user can only be found now.
				string user = config.OPENConfiguration.User;
				GuiUtils.SetComboValue(comboBoxOPENUser, user);

				numericUpDownOPENQueryTimeout.Value = config.OPENConfiguration.QueryTimeout;
			}
			this.Update();
		}

		/// <summary>
		/// This writes straight to the path in textPath. textPath is read-only, so it is always the
		/// last file opened or created.
		/// </summary>
		private void SaveConfig()
		{
			config.SaveRemote(textPath.Text);
		}

		/// <summary>
		/// Exceptions from LoadRemote or ConfigToForm are not caught here, and every caller wraps
		/// this call in its own try.
		/// </summary>
		private void LoadConfig()
		{
			config.LoadRemote(textPath.Text);
			ConfigToForm();
		}

		private void DoHelp()
		{
			string helpFile = Application.StartupPath + HELPFILE;

			// work out which help screen we need to show, by tab position
			string helpTopic = HELPTOPICSYSTEM;			// default to the system help if we don't recognise the tab
			// The case numbers follow the tab order in tabControlConfig: Systems 0, Logging 1, SRU
			// Pusher 2, VDX Email 3, Debt Collection 4, SIP2 Server 5 and OPEN 6. Moving or
			// inserting a tab page in the designer shifts the topic for every later tab, so these
			// cases must be updated with it.
			switch (tabControlConfig.SelectedIndex)
			{
				case 0:
					helpTopic = HELPTOPICSYSTEM;
					break;
				case 1:
					helpTopic = HELPTOPICLOGGING;
					break;
				case 2:
					helpTopic = HELPTOPICSRU;
					break;
				case 3:
					helpTopic = HELPTOPICVDX;
					break;
				case 4:
					helpTopic = HELPTOPICDEBTCOLLECTION;
					break;
				case 5:
					helpTopic = HELPTOPICSIP2SERVER;
					break;
				case 6:
					helpTopic = HELPTOPICOPEN;
					break;
				case 7:
					helpTopic = HELPTOPICSOLR;
					break;
				case 8:
					helpTopic = HELPTOPICACTIVEDIRECTORY;
					break;
				default:
					break;
			}

			if (File.Exists(helpFile))
			{
				Help.ShowHelp(this, helpFile, HelpNavigator.Topic, helpTopic);
			}
			else
			{
				MessageBox.Show(@"Help is not available: \DalroVex.chm could not be found in the application folder", "DalroVex");
			}
		}

		private void PopulatePrefixes(ComboBox comboBox)
		{
			comboBox.Items.Clear();

			foreach (TalratixSystem system in config.Systems)
			{
				GuiUtils.AddToCombo(comboBox, system.Prefix, system.Description);
			}
		}

		/// <summary>
		/// This refills comboBoxUser with the operators read through the prefix's Local connection,
		/// sorted by name. An empty prefix leaves the list empty. Errors, including an unset
		/// connection string, are shown only while comboBoxUser is visible. A load triggered while
		/// its tab is hidden therefore fails silently and leaves the list empty.
		/// </summary>
		private void PopulateUsers(string prefix, ComboBox comboBoxUser, ComboBox comboBoxPrefix)
		{
			// required to stuff up the selection because we are clearing the users
			// for out changing databases
			comboBoxUser.Items.Clear();

			if (!string.IsNullOrEmpty(prefix))
			{
				try
				{
					User operators = new User();
					operators.ConnectionString = config.GetConnectString(prefix, TalratixDatabase.Local);
					
					if (!string.IsNullOrEmpty(operators.ConnectionString))
					{
						operators.Query.AddOrderBy(_OpacUsers.ColumnNames.Name, WhereParameter.DirectionType.ASC);
						if (operators.Query.Load())
						{
							// The alphabetically first operator becomes the default selection.
							// ConfigToForm then replaces it with the stored user when there is
							// one.
							string selected = operators.Name;
							// The do/while reads the row Load left current before calling
							// MoveNext, so the first operator is included.
							do
							{
								GuiUtils.AddToCombo(comboBoxUser, operators.Name, operators.Name);
							}
							while (operators.MoveNext());
							GuiUtils.SetComboValue(comboBoxUser, selected);
						}
					}
					else
					{
						// It is thrown so the catch below reports it like any other load failure,
						// under the same visibility rule.
						Exception ex = new Exception("Connection string has not been initialised");
						throw ex;
					}
				}
				catch (Exception ex)
				{
					// when we clear the users we raise the event so ignore the error unless the combo is visible
					if (comboBoxUser.Visible)
					{
						MessageBox.Show(GuiUtils.GetSelectedValue(comboBoxPrefix) + " - " + ex.Message);
					}
				}
			}
		}

		/// <summary>
		/// This only warns. Every caller saves the selected prefix even when its Local
		/// connection string is empty.
		/// </summary>
		private void VerifyConnectString(string prefix)
		{
			// this check isn't so much that we need to use the talratix data but to
			// make sure that the connection info has been set
			if (string.IsNullOrEmpty(config.GetConnectString(prefix, TalratixDatabase.Local)))
			{
				MessageBox.Show(prefix + " - Connection string has not been initialised");
			}
		}

		/// <summary>
		/// AM and TE are the two prefixes DeleteSystem refuses to remove.
		/// </summary>
		private void InitSystems()
		{
			config.Systems.Clear();
			TalratixSystem live = new TalratixSystem();
			live.Prefix = "AM";
			live.Description = "Live";
			config.Systems.Add(live);

			TalratixSystem test = new TalratixSystem();
			test.Prefix = "TE";
			test.Description = "Test";
			config.Systems.Add(test);
		}

		private void NewSystem()
		{
			TalratixSystem system = new TalratixSystem();
			
			FormSystemEdit form = new FormSystemEdit(system);
			if (form.ShowDialog() == DialogResult.OK)
			{
				system = form.TalratixSystem;
				config.AddSystem(system);
				SaveConfig();
				ConfigToForm();
			}
		}

		/// <summary>
		/// An empty grid does nothing. The prefix is taken from the first selected cell.
		/// </summary>
		private void EditSystem()
		{
			if (gridSystems.Rows.Count > 0)
			{
				string prefix = (string) this.gridSystems.SelectedCells[0].Value;
				TalratixSystem system = config.GetSystem(prefix);

				FormSystemEdit form = new FormSystemEdit(system);
				if (form.ShowDialog() == DialogResult.OK)
				{
					system = form.TalratixSystem;
					SaveConfig();
					ConfigToForm();
				}
			}
		}

		private void DeleteSystem()
		{
			string prefix = (string)this.gridSystems.SelectedCells[0].Value;

			// The AM/TE test ignores case, while the service-prefix test below compares exactly.
			if (prefix.ToLower().Equals("am") ||
				prefix.ToLower().Equals("te"))
			{
				MessageBox.Show("The system defined AM and TE prefixes cannot be deleted.", "DalroVex");
			}
			else if (prefix.Equals(config.SruPusherConfiguration.Prefix) ||
				prefix.Equals(config.VDXEmailConfiguration.Prefix) ||
				prefix.Equals(config.DebtCollectionServiceConfiguration.Prefix) ||
				prefix.Equals(config.Sip2ServerConfig.Prefix) ||
				prefix.Equals(config.OPENConfiguration.Prefix))
			{
				MessageBox.Show("The prefix is being used for one of the services and cannot be deleted.", "DalroVex");
			}
			else
			{
				TalratixSystem system = config.GetSystem(prefix);
				config.Systems.Remove(system);
				SaveConfig();
				ConfigToForm();
			}
		}

		private void TestSystem()
		{
			string prefix = (string)this.gridSystems.SelectedCells[0].Value;
			TalratixSystem system = config.GetSystem(prefix);

			FormTest testForm = new FormTest(config, system);
			testForm.ShowDialog();
		}

		private void SaveLoggingConfig()
		{
			config.LoggingConfig.MaxFileSize = (int)numericUpDownMaxFileSize.Value;
			config.LoggingConfig.MaxArchivedFiles = (int)numericUpDownArchiveFiles.Value;
			config.LoggingConfig.DebugLogEnabled = checkBoxDebugLogging.Checked;
			SaveConfig();
		}

		/// <summary>
		/// Each Save method copies only its own tab's controls into config before writing the whole
		/// file. Unsaved edits on other tabs are not included.
		/// </summary>
		private void SavePusherConfig()
		{
			config.SruPusherConfiguration.LocationCode = textBoxSruPusherLocation.Text;
			config.SruPusherConfiguration.Prefix = GuiUtils.GetSelectedValue(comboBoxSruPusherPrefix);
			config.SruPusherConfiguration.Schedule.AdvancedEnabled = scheduleConfigEditSruPusher.AdvancedEnabled;
			config.SruPusherConfiguration.Schedule.Enabled = scheduleConfigEditSruPusher.ScheduleEnabled;
			config.SruPusherConfiguration.Schedule.Frequency = scheduleConfigEditSruPusher.Frequency;
			config.SruPusherConfiguration.Schedule.Day = scheduleConfigEditSruPusher.Day;
			config.SruPusherConfiguration.Schedule.StartDate = scheduleConfigEditSruPusher.StartDate;
			config.SruPusherConfiguration.Schedule.Time = scheduleConfigEditSruPusher.Time;
			config.SruPusherConfiguration.Schedule.DayInterval = scheduleConfigEditSruPusher.DayInterval;
			config.SruPusherConfiguration.Schedule.DayIntervalValue = scheduleConfigEditSruPusher.DayIntervalValue;
			config.SruPusherConfiguration.Schedule.Repeat = scheduleConfigEditSruPusher.Repeat;
			config.SruPusherConfiguration.Schedule.RepeatValue = scheduleConfigEditSruPusher.RepeatValue;
			VerifyConnectString(config.SruPusherConfiguration.Prefix);
			SaveConfig();
		}

		private void SaveVDXEmailConfig()
		{
			config.VDXEmailConfiguration.Prefix = GuiUtils.GetSelectedValue(comboBoxVDXPrefix);
			config.VDXEmailConfiguration.User = GuiUtils.GetSelectedValue(comboBoxVDXEmailUser);
			config.VDXEmailConfiguration.Schedule.AdvancedEnabled = scheduleConfigEditVDXEmail.AdvancedEnabled;
			config.VDXEmailConfiguration.Schedule.Enabled = scheduleConfigEditVDXEmail.ScheduleEnabled;
			config.VDXEmailConfiguration.Schedule.Frequency = scheduleConfigEditVDXEmail.Frequency;
			config.VDXEmailConfiguration.Schedule.Day = scheduleConfigEditVDXEmail.Day;
			config.VDXEmailConfiguration.Schedule.StartDate = scheduleConfigEditVDXEmail.StartDate;
			config.VDXEmailConfiguration.Schedule.Time = scheduleConfigEditVDXEmail.Time;
			config.VDXEmailConfiguration.Schedule.DayInterval = scheduleConfigEditVDXEmail.DayInterval;
			config.VDXEmailConfiguration.Schedule.DayIntervalValue = scheduleConfigEditVDXEmail.DayIntervalValue;
			config.VDXEmailConfiguration.Schedule.Repeat = scheduleConfigEditVDXEmail.Repeat;
			config.VDXEmailConfiguration.Schedule.RepeatValue = scheduleConfigEditVDXEmail.RepeatValue;
			VerifyConnectString(config.VDXEmailConfiguration.Prefix);
			SaveConfig();
		}

		private void SaveDebtCollectionConfig()
		{
			config.DebtCollectionServiceConfiguration.Prefix = GuiUtils.GetSelectedValue(comboBoxDebtCollectionPrefix);
			config.DebtCollectionServiceConfiguration.QueryTimeout = (int)numericUpDownQueryTimeout.Value;
			VerifyConnectString(config.DebtCollectionServiceConfiguration.Prefix);
			SaveConfig();
		}

		private void SaveSIP2ServerConfig()
		{
			config.Sip2ServerConfig.Prefix =GuiUtils.GetSelectedValue(comboBoxSIP2ServerPrefix);
			config.Sip2ServerConfig.PortNumber = (int)numericUpDownPortNumber.Value;
			config.Sip2ServerConfig.ThreadPool = (int)numericUpDownThreads.Value;
			VerifyConnectString(config.Sip2ServerConfig.Prefix);
			SaveConfig();
		}

		private void SaveOPENConfig()
		{
			config.OPENConfiguration.Prefix = GuiUtils.GetSelectedValue(comboBoxOPENPrefix);
			config.OPENConfiguration.User = GuiUtils.GetSelectedValue(comboBoxOPENUser);
			config.OPENConfiguration.QueryTimeout = (int)numericUpDownOPENQueryTimeout.Value;
			VerifyConnectString(config.OPENConfiguration.Prefix);
			SaveConfig();
		}
		#endregion

		#region Event implementation

		private void FormMain_Load(object sender, EventArgs e)
		{
			this.InitForm();
		}

		private void FormMain_KeyUp(object sender, KeyEventArgs e)
		{
			// The key name is compared as text, and KeyCode.ToString() for the F1 key is "F1".
			if (e.KeyCode.ToString().Equals("F1"))
			{
				DoHelp();
			}
		}
		/// <summary>
		/// Close button in the toolbar clicked, close the application.
		/// </summary>
		/// <param name="sender">Originating object</param>
		/// <param name="e">Invoked event</param>
		private void buttonExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			DoHelp();
		}
		/// <summary>
		/// The new config button in the toolbar has been clicked
		/// </summary>
		/// <param name="sender">Originating object</param>
		/// <param name="e">Invoked event</param>
		private void buttonNewConfigFile_Click(object sender, EventArgs e)
		{
			NewConfigFile();
		}
		/// <summary>
		/// Open config file button in the toolbar has been clicked
		/// </summary>
		/// <param name="sender">Originating object</param>
		/// <param name="e">Invoked event</param>
		private void buttonOpenConfigFile_Click(object sender, EventArgs e)
		{
			OpenConfigFile();
		}
		/// <summary>
		/// New system button clicked
		/// </summary>
		/// <param name="sender">Originating object</param>
		/// <param name="e">Invoked event</param>
		private void buttonNewSystem_Click(object sender, EventArgs e)
		{
			NewSystem();
		}
		/// <summary>
		/// Edit system button clicked
		/// </summary>
		/// <param name="sender">Originating object</param>
		/// <param name="e">Invoked event</param>
		private void buttonEditSystem_Click(object sender, EventArgs e)
		{
			EditSystem();
		}
		/// <summary>
		/// Delete system button clicked
		/// </summary>
		/// <param name="sender">Originating object</param>
		/// <param name="e">Invoked event</param>
		private void buttonDeleteSystem_Click(object sender, EventArgs e)
		{
			DeleteSystem();
		}
		/// <summary>
		/// Test systen button clicked
		/// </summary>
		/// <param name="sender">Originating object</param>
		/// <param name="e">Invoked event</param>
		private void buttonTestSystem_Click(object sender, EventArgs e)
		{
			TestSystem();
		}
		/// <summary>
		/// Grid cell double clicked. 
		/// </summary>
		/// <param name="sender">Originating object</param>
		/// <param name="e">Invoked event</param>
		private void gridSystems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// edit post
			EditSystem();
		}

		/// <summary>
		/// Logging save button clicked.
		/// </summary>
		/// <param name="sender">Originating object</param>
		/// <param name="e">Invoked event</param>
		private void buttonLoggingSave_Click(object sender, EventArgs e)
		{
			SaveLoggingConfig();
		}

		/// <summary>
		/// Sru save button clicked.
		/// </summary>
		/// <param name="sender">Originating object</param>
		/// <param name="e">Invoked event</param>
		private void buttonSruPusherSave_Click(object sender, EventArgs e)
		{
			SavePusherConfig();
		}
		/// <summary>
		/// Sru pusher form's service button clicked.
		/// </summary>
		/// <param name="sender">Originating object</param>
		/// <param name="e">Invoked event</param>
		private void buttonSruPusherService_Click(object sender, EventArgs e)
		{
			// OK - either we have a service controller or not. Let the controller handle all of this
			FormServiceController controller = new FormServiceController("TalratixSruPusherService", "Talratix SRU Pusher");
			controller.ShowDialog();
		}
		/// <summary>
		/// VDX form's service button clicked.
		/// </summary>
		/// <param name="sender">Originating object</param>
		/// <param name="e">Invoked event</param>
		private void buttonVDXEmailService_Click(object sender, EventArgs e)
		{
			// OK - either we have a service controller or not. Let the controller handle all of this
			FormServiceController controller = new FormServiceController("AlveRel", "Talratix VDX ILL Email Service");
			controller.ShowDialog();
		}

		private void buttonVDXEmailSave_Click(object sender, EventArgs e)
		{
			SaveVDXEmailConfig();
		}

		private void comboBoxVDXPrefix_SelectedIndexChanged(object sender, EventArgs e)
		{
			// populate operator name combo according to selected prefix
			PopulateUsers(GuiUtils.GetSelectedValue(comboBoxVDXPrefix), comboBoxVDXEmailUser, comboBoxVDXPrefix);
		}

		private void buttonDebtCollectionSave_Click(object sender, EventArgs e)
		{
			SaveDebtCollectionConfig();
		}

		private void buttonSIP2ServerSave_Click(object sender, EventArgs e)
		{
			SaveSIP2ServerConfig();
		}

		private void buttonSIP2Service_Click(object sender, EventArgs e)
		{
			// OK - either we have a service controller or not. Let the controller handle all of this
			FormServiceController controller = new FormServiceController("TalratixSIP2Service", "Talratix SIP2 Service");
			controller.ShowDialog();
		}

		private void buttonOPENSave_Click(object sender, EventArgs e)
		{
			SaveOPENConfig();
		}

		private void buttonOPENService_Click(object sender, EventArgs e)
		{
			// OK - either we have a service controller or not. Let the controller handle all of this
			FormServiceController controller = new FormServiceController("TalratixOPENService", "Talratix OPEN Service");
			controller.ShowDialog();
		}

		private void comboBoxOPENPrefix_SelectedIndexChanged(object sender, EventArgs e)
		{
			PopulateUsers(GuiUtils.GetSelectedValue(comboBoxOPENPrefix), comboBoxOPENUser, comboBoxOPENPrefix);
		}
		#endregion

	}
}
