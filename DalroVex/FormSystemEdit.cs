/*
 * Edits a TalratixSystem in a modal dialog. The constructor fills the combo lists, then copies the
 * system's values into the controls. OK checks the prefix and description. If they pass, it writes
 * every control back into the same system object and closes with DialogResult.OK; Cancel closes
 * without writing anything. Changing the RDBMS choice rebuilds the provider list, and F1 opens the
 * help topic. The edits go to the object the caller passed in, not to a copy, so the caller sees
 * them through its own reference or the TalratixSystem property.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Talratix.Configuration;
using Talratix.Utilities;

namespace DalroVex {
  public partial class FormSystemEdit : Form {

    private const string HELPFILE = "\\DalroVex.chm"; //Store the name of the help file
    private const string HELPTOPIC = "setup.html";
    /// <summary>
    /// Written only by FormToSystem, and only after validation passes on OK.
    /// </summary>
    private TalratixSystem talratixSystem;

    /// <summary>
    /// InitForm must run before SystemToForm so that the SelectedItem assignments there find
    /// matching entries in the combo lists.
    /// </summary>
    public FormSystemEdit(TalratixSystem talratixSystem) {
      InitializeComponent();
      this.talratixSystem = talratixSystem;
      InitForm();
      SystemToForm();
      // With KeyPreview on, the form's KeyUp handler sees F1 whichever control has focus.
      KeyPreview = true;
    }

    public TalratixSystem TalratixSystem {
      get { return talratixSystem; }
    }

    /// <summary>
    /// Overwrites all six fields of the Cat, Local and Stats groups, passwords included, with the
    /// Lib values. Only the controls change; the system object is untouched until OK.
    /// </summary>
    private void CopyToAll() {
      textCatServer.Text = textLibServer.Text;
      textCatInstance.Text = textLibInstance.Text;
      numCatPort.Value = numLibPort.Value;
      textCatUser.Text = textLibUser.Text;
      textCatPassword.Text = textLibPassword.Text;
      textCatPrefixOverride.Text = textLibPrefixOverride.Text;
      textLocalServer.Text = textLibServer.Text;
      textLocalInstance.Text = textLibInstance.Text;
      numLocalPort.Value = numLibPort.Value;
      textLocalUser.Text = textLibUser.Text;
      textLocalPassword.Text = textLibPassword.Text;
      textLocalPrefixOverride.Text = textLibPrefixOverride.Text;
      textStatsServer.Text = textLibServer.Text;
      textStatsInstance.Text = textLibInstance.Text;
      numStatsPort.Value = numLibPort.Value;
      textStatsUser.Text = textLibUser.Text;
      textStatsPassword.Text = textLibPassword.Text;
      textStatsPrefixOverride.Text = textLibPrefixOverride.Text;
    }

    private void DoHelp() {
      // HELPFILE begins with a backslash because StartupPath has no trailing separator, e.g.
      // "C:\App" becomes "C:\App\DalroVex.chm".
      string helpFilePath = System.Windows.Forms.Application.StartupPath + HELPFILE;
      if (System.IO.File.Exists(helpFilePath)) {
        Help.ShowHelp(this, helpFilePath, HelpNavigator.Topic, HELPTOPIC);
      } else {
        MessageBox.Show("Help is not available: \\DalroVex.chm could not be found in the application folder", "DalroVex");
      }
    }

    /// <summary>
    /// Each Server comes from GetServer, so existing entries are updated and missing ones are
    /// created, then handed to AddServer. The port cast from decimal fits an int because the
    /// NumericUpDown controls allow 0 to 999999 with no decimals.
    /// </summary>
    private void FormToSystem() {
      talratixSystem.Prefix = textPrefix.Text;
      talratixSystem.Description = textDescription.Text;
      talratixSystem.RdbmsType = (RdbmsType)Enum.Parse(typeof(RdbmsType), (string)comboRdbms.SelectedItem);
      talratixSystem.OledbProvider = (string)comboOleDb.SelectedItem;
      Server lib = GetServer(TalratixDatabase.Lib);
      lib.TalratixDatabase = TalratixDatabase.Lib;
      lib.MachineName = textLibServer.Text;
      lib.Instance = textLibInstance.Text;
      lib.Port = (int)numLibPort.Value;
      lib.UserName = textLibUser.Text;
      lib.Password = textLibPassword.Text;
      lib.PrefixOverride = textLibPrefixOverride.Text;
      TalratixSystem.AddServer(lib);
      Server cat = GetServer(TalratixDatabase.Cat);
      cat.TalratixDatabase = TalratixDatabase.Cat;
      cat.MachineName = textCatServer.Text;
      cat.Instance = textCatInstance.Text;
      cat.Port = (int)numCatPort.Value;
      cat.UserName = textCatUser.Text;
      cat.Password = textCatPassword.Text;
      cat.PrefixOverride = textCatPrefixOverride.Text;
      TalratixSystem.AddServer(cat);
      Server local = GetServer(TalratixDatabase.Local);
      local.TalratixDatabase = TalratixDatabase.Local;
      local.MachineName = textLocalServer.Text;
      local.Instance = textLocalInstance.Text;
      local.Port = (int)numLocalPort.Value;
      local.UserName = textLocalUser.Text;
      local.Password = textLocalPassword.Text;
      local.PrefixOverride = textLocalPrefixOverride.Text;
      TalratixSystem.AddServer(local);
      Server stats = GetServer(TalratixDatabase.Stats);
      stats.TalratixDatabase = TalratixDatabase.Stats;
      stats.MachineName = textStatsServer.Text;
      stats.Instance = textStatsInstance.Text;
      stats.Port = (int)numStatsPort.Value;
      stats.UserName = textStatsUser.Text;
      stats.Password = textStatsPassword.Text;
      stats.PrefixOverride = textStatsPrefixOverride.Text;
      TalratixSystem.AddServer(stats);
    }

    /// <summary>
    /// Never returns null: it returns the stored server, or a new one already tagged with the
    /// requested database. A new server is not added to the system here; only FormToSystem adds it.
    /// </summary>
    private Server GetServer(TalratixDatabase database) {
      Server server = talratixSystem.GetServer(database);
      if (server == null) {
        server = new Server();
        server.TalratixDatabase = database;
      }
      return server;
    }

    /// <summary>
    /// The comboOleDb entries added here last only until the first RDBMS selection, which makes
    /// SetValidProvider rebuild that list.
    /// </summary>
    private void InitForm() {
      comboRdbms.Items.Add(RdbmsType.Oledb.ToString());
      comboRdbms.Items.Add(RdbmsType.SqlServer.ToString());
      comboRdbms.Items.Add(RdbmsType.Oracle.ToString());
      comboOleDb.Items.Add(OleDbProviders.JetOle4.ToString());
      comboOleDb.Items.Add(OleDbProviders.SqlServer.ToString());
    }

    /// <summary>
    /// Checks every rule instead of stopping at the first failure, so the message lists all
    /// problems. For example, with both boxes empty it returns false and the message has two lines.
    /// </summary>
    private bool IsValid(out StringBuilder message) {
      bool valid = true;
      message = new StringBuilder();
      message.Append("Validation failed: \n\n\r");
      if (string.IsNullOrEmpty(textPrefix.Text)) {
        message.Append("Database Prefix not defined\r\n");
        valid = false;
      }
      if (string.IsNullOrEmpty(textDescription.Text)) {
        message.Append("Database Description not defined\r\n");
        valid = false;
      }
      return valid;
    }

    /// <summary>
    /// Clearing first drops the previous provider choice. Oledb offers the two Jet providers and
    /// selects JetOle4; SqlServer and Oracle reach the default branch and get only the SqlServer
    /// provider.
    /// </summary>
    private void SetValidProvider() {
      comboOleDb.Items.Clear();
      RdbmsType type = (RdbmsType)Enum.Parse(typeof(RdbmsType), (string)comboRdbms.SelectedItem);
      switch (type) {
        case RdbmsType.Oledb:
          comboOleDb.Items.Add(OleDbProviders.JetOle4.ToString());
          comboOleDb.Items.Add(OleDbProviders.JetOle12.ToString());
          comboOleDb.SelectedItem = OleDbProviders.JetOle4.ToString();
          break;
        default:
          comboOleDb.Items.Add(OleDbProviders.SqlServer.ToString());
          comboOleDb.SelectedItem = OleDbProviders.SqlServer.ToString();
          break;
      }
    }

    private void SystemToForm() {
      textPrefix.Text = talratixSystem.Prefix;
      textDescription.Text = talratixSystem.Description;
      // The comparison ignores case, so "AM" or "Te" also locks the prefix and description boxes.
      if (talratixSystem.Prefix.ToLower().Equals("am") || talratixSystem.Prefix.ToLower().Equals("te")) {
        textPrefix.Enabled = false;
        textDescription.Enabled = false;
      } else {
        textPrefix.Enabled = true;
        textDescription.Enabled = true;
      }

      // Selecting the RDBMS fires SelectedIndexChanged, which rebuilds comboOleDb and picks a
      // default provider. The stored provider is therefore assigned after it, or the default would
      // replace it.
      comboRdbms.SelectedItem = talratixSystem.RdbmsType.ToString();
      comboOleDb.SelectedItem = talratixSystem.OledbProvider;
      Server lib = GetServer(TalratixDatabase.Lib);
      textLibServer.Text = lib.MachineName;
      textLibInstance.Text = lib.Instance;
      // NumericUpDown.Value throws ArgumentOutOfRangeException for a stored port below 0 or above
      // 999999, the designer's Maximum.
      numLibPort.Value = lib.Port;
      textLibUser.Text = lib.UserName;
      textLibPassword.Text = lib.Password;
      textLibPrefixOverride.Text = lib.PrefixOverride;
      Server cat = GetServer(TalratixDatabase.Cat);
      textCatServer.Text = cat.MachineName;
      textCatInstance.Text = cat.Instance;
      numCatPort.Value = cat.Port;
      textCatUser.Text = cat.UserName;
      textCatPassword.Text = cat.Password;
      textCatPrefixOverride.Text = cat.PrefixOverride;
      Server local = GetServer(TalratixDatabase.Local);
      textLocalServer.Text = local.MachineName;
      textLocalInstance.Text = local.Instance;
      numLocalPort.Value = local.Port;
      textLocalUser.Text = local.UserName;
      textLocalPassword.Text = local.Password;
      textLocalPrefixOverride.Text = local.PrefixOverride;
      Server stats = GetServer(TalratixDatabase.Stats);
      textStatsServer.Text = stats.MachineName;
      textStatsInstance.Text = stats.Instance;
      numStatsPort.Value = stats.Port;
      textStatsUser.Text = stats.UserName;
      textStatsPassword.Text = stats.Password;
      textStatsPrefixOverride.Text = stats.PrefixOverride;
    }

    /// <summary>
    /// The designer also gives this button DialogResult.Cancel; nothing is copied back to the
    /// system on this path.
    /// </summary>
    private void buttonCancel_Click(object sender, EventArgs e) {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void buttonCopyToAll_Click(object sender, EventArgs e) {
      CopyToAll();
    }

    /// <summary>
    /// When validation fails the dialog stays open with the user's edits intact, and the message
    /// lists every missing field.
    /// </summary>
    private void buttonOK_Click(object sender, EventArgs e) {
      StringBuilder message = new StringBuilder();
      if (IsValid(out message)) {
        DialogResult = DialogResult.OK;
        FormToSystem();
        Close();
      } else {
        MessageBox.Show(message.ToString(), "DalroVex");
      }

    }

    private void comboRdbms_SelectedIndexChanged(object sender, EventArgs e) {
      SetValidProvider();
    }

    private void FormSystemEdit_KeyUp(object sender, KeyEventArgs e) {
      // Comparing the key name with "F1" matches the same key as Keys.F1.
      if (e.KeyCode.ToString().Equals("F1")) {
        DoHelp();
      }
    }

  }
}
