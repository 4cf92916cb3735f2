namespace DalroVex {
  partial class FormSystemEdit {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.tabControl = new System.Windows.Forms.TabControl();
      this.tabGenaral = new System.Windows.Forms.TabPage();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.textDescription = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.textPrefix = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.tabDatabases = new System.Windows.Forms.TabPage();
      this.groupBox6 = new System.Windows.Forms.GroupBox();
      this.textStatsPrefixOverride = new System.Windows.Forms.TextBox();
      this.labelStatsPreifxOverride = new System.Windows.Forms.Label();
      this.textStatsPassword = new System.Windows.Forms.TextBox();
      this.labelStatsPassword = new System.Windows.Forms.Label();
      this.textStatsUser = new System.Windows.Forms.TextBox();
      this.labelStatsUser = new System.Windows.Forms.Label();
      this.numStatsPort = new System.Windows.Forms.NumericUpDown();
      this.labelStatsPort = new System.Windows.Forms.Label();
      this.textStatsInstance = new System.Windows.Forms.TextBox();
      this.label23 = new System.Windows.Forms.Label();
      this.textStatsServer = new System.Windows.Forms.TextBox();
      this.labelStatsServer = new System.Windows.Forms.Label();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.textLocalPrefixOverride = new System.Windows.Forms.TextBox();
      this.labelLocalPrefixOverride = new System.Windows.Forms.Label();
      this.textLocalPassword = new System.Windows.Forms.TextBox();
      this.labelLocalPassword = new System.Windows.Forms.Label();
      this.textLocalUser = new System.Windows.Forms.TextBox();
      this.labelLocalUser = new System.Windows.Forms.Label();
      this.numLocalPort = new System.Windows.Forms.NumericUpDown();
      this.labelLocalPort = new System.Windows.Forms.Label();
      this.textLocalInstance = new System.Windows.Forms.TextBox();
      this.label18 = new System.Windows.Forms.Label();
      this.textLocalServer = new System.Windows.Forms.TextBox();
      this.labelLocalServer = new System.Windows.Forms.Label();
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.textCatPrefixOverride = new System.Windows.Forms.TextBox();
      this.labelCatPrefixOverride = new System.Windows.Forms.Label();
      this.textCatPassword = new System.Windows.Forms.TextBox();
      this.labelCatPassword = new System.Windows.Forms.Label();
      this.textCatUser = new System.Windows.Forms.TextBox();
      this.labelCatUser = new System.Windows.Forms.Label();
      this.numCatPort = new System.Windows.Forms.NumericUpDown();
      this.labelCatPort = new System.Windows.Forms.Label();
      this.textCatInstance = new System.Windows.Forms.TextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.textCatServer = new System.Windows.Forms.TextBox();
      this.labelCatServer = new System.Windows.Forms.Label();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.textLibPrefixOverride = new System.Windows.Forms.TextBox();
      this.labelLibPrefixOverride = new System.Windows.Forms.Label();
      this.buttonCopyToAll = new System.Windows.Forms.Button();
      this.textLibPassword = new System.Windows.Forms.TextBox();
      this.labelLibPassword = new System.Windows.Forms.Label();
      this.textLibUser = new System.Windows.Forms.TextBox();
      this.labelLibUser = new System.Windows.Forms.Label();
      this.numLibPort = new System.Windows.Forms.NumericUpDown();
      this.labelLibPort = new System.Windows.Forms.Label();
      this.textLibInstance = new System.Windows.Forms.TextBox();
      this.labelLibInstance = new System.Windows.Forms.Label();
      this.textLibServer = new System.Windows.Forms.TextBox();
      this.labelLibServer = new System.Windows.Forms.Label();
      this.groupBoxRdbms = new System.Windows.Forms.GroupBox();
      this.comboOleDb = new System.Windows.Forms.ComboBox();
      this.labelOleDbProvider = new System.Windows.Forms.Label();
      this.comboRdbms = new System.Windows.Forms.ComboBox();
      this.labelRdbms = new System.Windows.Forms.Label();
      this.buttonOK = new System.Windows.Forms.Button();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.tabControl.SuspendLayout();
      this.tabGenaral.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.tabDatabases.SuspendLayout();
      this.groupBox6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numStatsPort)).BeginInit();
      this.groupBox5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numLocalPort)).BeginInit();
      this.groupBox4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numCatPort)).BeginInit();
      this.groupBox3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numLibPort)).BeginInit();
      this.groupBoxRdbms.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl
      // 
      this.tabControl.Controls.Add(this.tabGenaral);
      this.tabControl.Controls.Add(this.tabDatabases);
      this.tabControl.Location = new System.Drawing.Point(12, 12);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.Size = new System.Drawing.Size(670, 455);
      this.tabControl.TabIndex = 0;
      // 
      // tabGenaral
      // 
      this.tabGenaral.Controls.Add(this.groupBox1);
      this.tabGenaral.Location = new System.Drawing.Point(4, 22);
      this.tabGenaral.Name = "tabGenaral";
      this.tabGenaral.Padding = new System.Windows.Forms.Padding(3);
      this.tabGenaral.Size = new System.Drawing.Size(662, 429);
      this.tabGenaral.TabIndex = 0;
      this.tabGenaral.Text = "General";
      this.tabGenaral.UseVisualStyleBackColor = true;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.textDescription);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.textPrefix);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Location = new System.Drawing.Point(6, 6);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(650, 91);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Prefix";
      // 
      // textDescription
      // 
      this.textDescription.Location = new System.Drawing.Point(81, 49);
      this.textDescription.Name = "textDescription";
      this.textDescription.Size = new System.Drawing.Size(563, 20);
      this.textDescription.TabIndex = 3;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(6, 53);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(60, 13);
      this.label2.TabIndex = 2;
      this.label2.Text = "Description";
      // 
      // textPrefix
      // 
      this.textPrefix.Location = new System.Drawing.Point(81, 20);
      this.textPrefix.Name = "textPrefix";
      this.textPrefix.Size = new System.Drawing.Size(100, 20);
      this.textPrefix.TabIndex = 1;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(6, 24);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(33, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Prefix";
      // 
      // tabDatabases
      // 
      this.tabDatabases.Controls.Add(this.groupBox6);
      this.tabDatabases.Controls.Add(this.groupBox5);
      this.tabDatabases.Controls.Add(this.groupBox4);
      this.tabDatabases.Controls.Add(this.groupBox3);
      this.tabDatabases.Controls.Add(this.groupBoxRdbms);
      this.tabDatabases.Location = new System.Drawing.Point(4, 22);
      this.tabDatabases.Name = "tabDatabases";
      this.tabDatabases.Padding = new System.Windows.Forms.Padding(3);
      this.tabDatabases.Size = new System.Drawing.Size(662, 429);
      this.tabDatabases.TabIndex = 1;
      this.tabDatabases.Text = "Databases";
      this.tabDatabases.UseVisualStyleBackColor = true;
      // 
      // groupBox6
      // 
      this.groupBox6.Controls.Add(this.textStatsPrefixOverride);
      this.groupBox6.Controls.Add(this.labelStatsPreifxOverride);
      this.groupBox6.Controls.Add(this.textStatsPassword);
      this.groupBox6.Controls.Add(this.labelStatsPassword);
      this.groupBox6.Controls.Add(this.textStatsUser);
      this.groupBox6.Controls.Add(this.labelStatsUser);
      this.groupBox6.Controls.Add(this.numStatsPort);
      this.groupBox6.Controls.Add(this.labelStatsPort);
      this.groupBox6.Controls.Add(this.textStatsInstance);
      this.groupBox6.Controls.Add(this.label23);
      this.groupBox6.Controls.Add(this.textStatsServer);
      this.groupBox6.Controls.Add(this.labelStatsServer);
      this.groupBox6.Location = new System.Drawing.Point(6, 327);
      this.groupBox6.Name = "groupBox6";
      this.groupBox6.Size = new System.Drawing.Size(650, 80);
      this.groupBox6.TabIndex = 4;
      this.groupBox6.TabStop = false;
      this.groupBox6.Text = "Stats";
      // 
      // textStatsPrefixOverride
      // 
      this.textStatsPrefixOverride.Location = new System.Drawing.Point(556, 46);
      this.textStatsPrefixOverride.Name = "textStatsPrefixOverride";
      this.textStatsPrefixOverride.Size = new System.Drawing.Size(75, 20);
      this.textStatsPrefixOverride.TabIndex = 11;
      // 
      // labelStatsPreifxOverride
      // 
      this.labelStatsPreifxOverride.AutoSize = true;
      this.labelStatsPreifxOverride.Location = new System.Drawing.Point(447, 50);
      this.labelStatsPreifxOverride.Name = "labelStatsPreifxOverride";
      this.labelStatsPreifxOverride.Size = new System.Drawing.Size(76, 13);
      this.labelStatsPreifxOverride.TabIndex = 10;
      this.labelStatsPreifxOverride.Text = "Preifx Override";
      // 
      // textStatsPassword
      // 
      this.textStatsPassword.Location = new System.Drawing.Point(288, 46);
      this.textStatsPassword.Name = "textStatsPassword";
      this.textStatsPassword.PasswordChar = '*';
      this.textStatsPassword.Size = new System.Drawing.Size(152, 20);
      this.textStatsPassword.TabIndex = 9;
      // 
      // labelStatsPassword
      // 
      this.labelStatsPassword.AutoSize = true;
      this.labelStatsPassword.Location = new System.Drawing.Point(229, 50);
      this.labelStatsPassword.Name = "labelStatsPassword";
      this.labelStatsPassword.Size = new System.Drawing.Size(53, 13);
      this.labelStatsPassword.TabIndex = 8;
      this.labelStatsPassword.Text = "Password";
      // 
      // textStatsUser
      // 
      this.textStatsUser.Location = new System.Drawing.Point(63, 46);
      this.textStatsUser.Name = "textStatsUser";
      this.textStatsUser.Size = new System.Drawing.Size(152, 20);
      this.textStatsUser.TabIndex = 7;
      // 
      // labelStatsUser
      // 
      this.labelStatsUser.AutoSize = true;
      this.labelStatsUser.Location = new System.Drawing.Point(19, 50);
      this.labelStatsUser.Name = "labelStatsUser";
      this.labelStatsUser.Size = new System.Drawing.Size(29, 13);
      this.labelStatsUser.TabIndex = 6;
      this.labelStatsUser.Text = "User";
      // 
      // numStatsPort
      // 
      this.numStatsPort.Location = new System.Drawing.Point(476, 16);
      this.numStatsPort.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
      this.numStatsPort.Name = "numStatsPort";
      this.numStatsPort.Size = new System.Drawing.Size(74, 20);
      this.numStatsPort.TabIndex = 5;
      this.numStatsPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // labelStatsPort
      // 
      this.labelStatsPort.AutoSize = true;
      this.labelStatsPort.Location = new System.Drawing.Point(447, 20);
      this.labelStatsPort.Name = "labelStatsPort";
      this.labelStatsPort.Size = new System.Drawing.Size(26, 13);
      this.labelStatsPort.TabIndex = 4;
      this.labelStatsPort.Text = "Port";
      // 
      // textStatsInstance
      // 
      this.textStatsInstance.Location = new System.Drawing.Point(288, 16);
      this.textStatsInstance.Name = "textStatsInstance";
      this.textStatsInstance.Size = new System.Drawing.Size(152, 20);
      this.textStatsInstance.TabIndex = 3;
      // 
      // label23
      // 
      this.label23.AutoSize = true;
      this.label23.Location = new System.Drawing.Point(229, 20);
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size(48, 13);
      this.label23.TabIndex = 2;
      this.label23.Text = "Instance";
      // 
      // textStatsServer
      // 
      this.textStatsServer.Location = new System.Drawing.Point(63, 16);
      this.textStatsServer.Name = "textStatsServer";
      this.textStatsServer.Size = new System.Drawing.Size(152, 20);
      this.textStatsServer.TabIndex = 1;
      // 
      // labelStatsServer
      // 
      this.labelStatsServer.AutoSize = true;
      this.labelStatsServer.Location = new System.Drawing.Point(19, 20);
      this.labelStatsServer.Name = "labelStatsServer";
      this.labelStatsServer.Size = new System.Drawing.Size(38, 13);
      this.labelStatsServer.TabIndex = 0;
      this.labelStatsServer.Text = "Server";
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.textLocalPrefixOverride);
      this.groupBox5.Controls.Add(this.labelLocalPrefixOverride);
      this.groupBox5.Controls.Add(this.textLocalPassword);
      this.groupBox5.Controls.Add(this.labelLocalPassword);
      this.groupBox5.Controls.Add(this.textLocalUser);
      this.groupBox5.Controls.Add(this.labelLocalUser);
      this.groupBox5.Controls.Add(this.numLocalPort);
      this.groupBox5.Controls.Add(this.labelLocalPort);
      this.groupBox5.Controls.Add(this.textLocalInstance);
      this.groupBox5.Controls.Add(this.label18);
      this.groupBox5.Controls.Add(this.textLocalServer);
      this.groupBox5.Controls.Add(this.labelLocalServer);
      this.groupBox5.Location = new System.Drawing.Point(6, 241);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(650, 80);
      this.groupBox5.TabIndex = 3;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "Local";
      // 
      // textLocalPrefixOverride
      // 
      this.textLocalPrefixOverride.Location = new System.Drawing.Point(556, 46);
      this.textLocalPrefixOverride.Name = "textLocalPrefixOverride";
      this.textLocalPrefixOverride.Size = new System.Drawing.Size(75, 20);
      this.textLocalPrefixOverride.TabIndex = 11;
      // 
      // labelLocalPrefixOverride
      // 
      this.labelLocalPrefixOverride.AutoSize = true;
      this.labelLocalPrefixOverride.Location = new System.Drawing.Point(447, 50);
      this.labelLocalPrefixOverride.Name = "labelLocalPrefixOverride";
      this.labelLocalPrefixOverride.Size = new System.Drawing.Size(76, 13);
      this.labelLocalPrefixOverride.TabIndex = 10;
      this.labelLocalPrefixOverride.Text = "Preifx Override";
      // 
      // textLocalPassword
      // 
      this.textLocalPassword.Location = new System.Drawing.Point(289, 46);
      this.textLocalPassword.Name = "textLocalPassword";
      this.textLocalPassword.PasswordChar = '*';
      this.textLocalPassword.Size = new System.Drawing.Size(152, 20);
      this.textLocalPassword.TabIndex = 9;
      // 
      // labelLocalPassword
      // 
      this.labelLocalPassword.AutoSize = true;
      this.labelLocalPassword.Location = new System.Drawing.Point(230, 50);
      this.labelLocalPassword.Name = "labelLocalPassword";
      this.labelLocalPassword.Size = new System.Drawing.Size(53, 13);
      this.labelLocalPassword.TabIndex = 8;
      this.labelLocalPassword.Text = "Password";
      // 
      // textLocalUser
      // 
      this.textLocalUser.Location = new System.Drawing.Point(63, 46);
      this.textLocalUser.Name = "textLocalUser";
      this.textLocalUser.Size = new System.Drawing.Size(152, 20);
      this.textLocalUser.TabIndex = 7;
      // 
      // labelLocalUser
      // 
      this.labelLocalUser.AutoSize = true;
      this.labelLocalUser.Location = new System.Drawing.Point(19, 50);
      this.labelLocalUser.Name = "labelLocalUser";
      this.labelLocalUser.Size = new System.Drawing.Size(29, 13);
      this.labelLocalUser.TabIndex = 6;
      this.labelLocalUser.Text = "User";
      // 
      // numLocalPort
      // 
      this.numLocalPort.Location = new System.Drawing.Point(476, 16);
      this.numLocalPort.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
      this.numLocalPort.Name = "numLocalPort";
      this.numLocalPort.Size = new System.Drawing.Size(74, 20);
      this.numLocalPort.TabIndex = 5;
      this.numLocalPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // labelLocalPort
      // 
      this.labelLocalPort.AutoSize = true;
      this.labelLocalPort.Location = new System.Drawing.Point(447, 20);
      this.labelLocalPort.Name = "labelLocalPort";
      this.labelLocalPort.Size = new System.Drawing.Size(26, 13);
      this.labelLocalPort.TabIndex = 4;
      this.labelLocalPort.Text = "Port";
      // 
      // textLocalInstance
      // 
      this.textLocalInstance.Location = new System.Drawing.Point(289, 16);
      this.textLocalInstance.Name = "textLocalInstance";
      this.textLocalInstance.Size = new System.Drawing.Size(152, 20);
      this.textLocalInstance.TabIndex = 3;
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.Location = new System.Drawing.Point(230, 20);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(48, 13);
      this.label18.TabIndex = 2;
      this.label18.Text = "Instance";
      // 
      // textLocalServer
      // 
      this.textLocalServer.Location = new System.Drawing.Point(63, 16);
      this.textLocalServer.Name = "textLocalServer";
      this.textLocalServer.Size = new System.Drawing.Size(152, 20);
      this.textLocalServer.TabIndex = 1;
      // 
      // labelLocalServer
      // 
      this.labelLocalServer.AutoSize = true;
      this.labelLocalServer.Location = new System.Drawing.Point(19, 20);
      this.labelLocalServer.Name = "labelLocalServer";
      this.labelLocalServer.Size = new System.Drawing.Size(38, 13);
      this.labelLocalServer.TabIndex = 0;
      this.labelLocalServer.Text = "Server";
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.textCatPrefixOverride);
      this.groupBox4.Controls.Add(this.labelCatPrefixOverride);
      this.groupBox4.Controls.Add(this.textCatPassword);
      this.groupBox4.Controls.Add(this.labelCatPassword);
      this.groupBox4.Controls.Add(this.textCatUser);
      this.groupBox4.Controls.Add(this.labelCatUser);
      this.groupBox4.Controls.Add(this.numCatPort);
      this.groupBox4.Controls.Add(this.labelCatPort);
      this.groupBox4.Controls.Add(this.textCatInstance);
      this.groupBox4.Controls.Add(this.label13);
      this.groupBox4.Controls.Add(this.textCatServer);
      this.groupBox4.Controls.Add(this.labelCatServer);
      this.groupBox4.Location = new System.Drawing.Point(6, 155);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(650, 80);
      this.groupBox4.TabIndex = 2;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "Cat";
      // 
      // textCatPrefixOverride
      // 
      this.textCatPrefixOverride.Location = new System.Drawing.Point(556, 46);
      this.textCatPrefixOverride.Name = "textCatPrefixOverride";
      this.textCatPrefixOverride.Size = new System.Drawing.Size(75, 20);
      this.textCatPrefixOverride.TabIndex = 11;
      // 
      // labelCatPrefixOverride
      // 
      this.labelCatPrefixOverride.AutoSize = true;
      this.labelCatPrefixOverride.Location = new System.Drawing.Point(447, 50);
      this.labelCatPrefixOverride.Name = "labelCatPrefixOverride";
      this.labelCatPrefixOverride.Size = new System.Drawing.Size(76, 13);
      this.labelCatPrefixOverride.TabIndex = 10;
      this.labelCatPrefixOverride.Text = "Preifx Override";
      // 
      // textCatPassword
      // 
      this.textCatPassword.Location = new System.Drawing.Point(288, 46);
      this.textCatPassword.Name = "textCatPassword";
      this.textCatPassword.PasswordChar = '*';
      this.textCatPassword.Size = new System.Drawing.Size(152, 20);
      this.textCatPassword.TabIndex = 9;
      // 
      // labelCatPassword
      // 
      this.labelCatPassword.AutoSize = true;
      this.labelCatPassword.Location = new System.Drawing.Point(229, 50);
      this.labelCatPassword.Name = "labelCatPassword";
      this.labelCatPassword.Size = new System.Drawing.Size(53, 13);
      this.labelCatPassword.TabIndex = 8;
      this.labelCatPassword.Text = "Password";
      // 
      // textCatUser
      // 
      this.textCatUser.Location = new System.Drawing.Point(63, 46);
      this.textCatUser.Name = "textCatUser";
      this.textCatUser.Size = new System.Drawing.Size(152, 20);
      this.textCatUser.TabIndex = 7;
      // 
      // labelCatUser
      // 
      this.labelCatUser.AutoSize = true;
      this.labelCatUser.Location = new System.Drawing.Point(19, 50);
      this.labelCatUser.Name = "labelCatUser";
      this.labelCatUser.Size = new System.Drawing.Size(29, 13);
      this.labelCatUser.TabIndex = 6;
      this.labelCatUser.Text = "User";
      // 
      // numCatPort
      // 
      this.numCatPort.Location = new System.Drawing.Point(476, 16);
      this.numCatPort.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
      this.numCatPort.Name = "numCatPort";
      this.numCatPort.Size = new System.Drawing.Size(74, 20);
      this.numCatPort.TabIndex = 5;
      this.numCatPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // labelCatPort
      // 
      this.labelCatPort.AutoSize = true;
      this.labelCatPort.Location = new System.Drawing.Point(447, 20);
      this.labelCatPort.Name = "labelCatPort";
      this.labelCatPort.Size = new System.Drawing.Size(26, 13);
      this.labelCatPort.TabIndex = 4;
      this.labelCatPort.Text = "Port";
      // 
      // textCatInstance
      // 
      this.textCatInstance.Location = new System.Drawing.Point(288, 16);
      this.textCatInstance.Name = "textCatInstance";
      this.textCatInstance.Size = new System.Drawing.Size(152, 20);
      this.textCatInstance.TabIndex = 3;
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(229, 20);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(48, 13);
      this.label13.TabIndex = 2;
      this.label13.Text = "Instance";
      // 
      // textCatServer
      // 
      this.textCatServer.Location = new System.Drawing.Point(63, 16);
      this.textCatServer.Name = "textCatServer";
      this.textCatServer.Size = new System.Drawing.Size(152, 20);
      this.textCatServer.TabIndex = 1;
      // 
      // labelCatServer
      // 
      this.labelCatServer.AutoSize = true;
      this.labelCatServer.Location = new System.Drawing.Point(19, 20);
      this.labelCatServer.Name = "labelCatServer";
      this.labelCatServer.Size = new System.Drawing.Size(38, 13);
      this.labelCatServer.TabIndex = 0;
      this.labelCatServer.Text = "Server";
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.textLibPrefixOverride);
      this.groupBox3.Controls.Add(this.labelLibPrefixOverride);
      this.groupBox3.Controls.Add(this.buttonCopyToAll);
      this.groupBox3.Controls.Add(this.textLibPassword);
      this.groupBox3.Controls.Add(this.labelLibPassword);
      this.groupBox3.Controls.Add(this.textLibUser);
      this.groupBox3.Controls.Add(this.labelLibUser);
      this.groupBox3.Controls.Add(this.numLibPort);
      this.groupBox3.Controls.Add(this.labelLibPort);
      this.groupBox3.Controls.Add(this.textLibInstance);
      this.groupBox3.Controls.Add(this.labelLibInstance);
      this.groupBox3.Controls.Add(this.textLibServer);
      this.groupBox3.Controls.Add(this.labelLibServer);
      this.groupBox3.Location = new System.Drawing.Point(6, 69);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(650, 80);
      this.groupBox3.TabIndex = 1;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Lib";
      // 
      // textLibPrefixOverride
      // 
      this.textLibPrefixOverride.Location = new System.Drawing.Point(556, 46);
      this.textLibPrefixOverride.Name = "textLibPrefixOverride";
      this.textLibPrefixOverride.Size = new System.Drawing.Size(75, 20);
      this.textLibPrefixOverride.TabIndex = 12;
      // 
      // labelLibPrefixOverride
      // 
      this.labelLibPrefixOverride.AutoSize = true;
      this.labelLibPrefixOverride.Location = new System.Drawing.Point(447, 50);
      this.labelLibPrefixOverride.Name = "labelLibPrefixOverride";
      this.labelLibPrefixOverride.Size = new System.Drawing.Size(76, 13);
      this.labelLibPrefixOverride.TabIndex = 11;
      this.labelLibPrefixOverride.Text = "Preifx Override";
      // 
      // buttonCopyToAll
      // 
      this.buttonCopyToAll.Location = new System.Drawing.Point(556, 15);
      this.buttonCopyToAll.Name = "buttonCopyToAll";
      this.buttonCopyToAll.Size = new System.Drawing.Size(75, 23);
      this.buttonCopyToAll.TabIndex = 6;
      this.buttonCopyToAll.Text = "Copy to all";
      this.buttonCopyToAll.UseVisualStyleBackColor = true;
      this.buttonCopyToAll.Click += new System.EventHandler(this.buttonCopyToAll_Click);
      // 
      // textLibPassword
      // 
      this.textLibPassword.Location = new System.Drawing.Point(289, 46);
      this.textLibPassword.Name = "textLibPassword";
      this.textLibPassword.PasswordChar = '*';
      this.textLibPassword.Size = new System.Drawing.Size(152, 20);
      this.textLibPassword.TabIndex = 10;
      // 
      // labelLibPassword
      // 
      this.labelLibPassword.AutoSize = true;
      this.labelLibPassword.Location = new System.Drawing.Point(230, 50);
      this.labelLibPassword.Name = "labelLibPassword";
      this.labelLibPassword.Size = new System.Drawing.Size(53, 13);
      this.labelLibPassword.TabIndex = 9;
      this.labelLibPassword.Text = "Password";
      // 
      // textLibUser
      // 
      this.textLibUser.Location = new System.Drawing.Point(63, 46);
      this.textLibUser.Name = "textLibUser";
      this.textLibUser.Size = new System.Drawing.Size(152, 20);
      this.textLibUser.TabIndex = 8;
      // 
      // labelLibUser
      // 
      this.labelLibUser.AutoSize = true;
      this.labelLibUser.Location = new System.Drawing.Point(19, 50);
      this.labelLibUser.Name = "labelLibUser";
      this.labelLibUser.Size = new System.Drawing.Size(29, 13);
      this.labelLibUser.TabIndex = 7;
      this.labelLibUser.Text = "User";
      // 
      // numLibPort
      // 
      this.numLibPort.Location = new System.Drawing.Point(476, 16);
      this.numLibPort.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
      this.numLibPort.Name = "numLibPort";
      this.numLibPort.Size = new System.Drawing.Size(74, 20);
      this.numLibPort.TabIndex = 5;
      this.numLibPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // labelLibPort
      // 
      this.labelLibPort.AutoSize = true;
      this.labelLibPort.Location = new System.Drawing.Point(447, 20);
      this.labelLibPort.Name = "labelLibPort";
      this.labelLibPort.Size = new System.Drawing.Size(26, 13);
      this.labelLibPort.TabIndex = 4;
      this.labelLibPort.Text = "Port";
      // 
      // textLibInstance
      // 
      this.textLibInstance.Location = new System.Drawing.Point(289, 16);
      this.textLibInstance.Name = "textLibInstance";
      this.textLibInstance.Size = new System.Drawing.Size(152, 20);
      this.textLibInstance.TabIndex = 3;
      // 
      // labelLibInstance
      // 
      this.labelLibInstance.AutoSize = true;
      this.labelLibInstance.Location = new System.Drawing.Point(230, 20);
      this.labelLibInstance.Name = "labelLibInstance";
      this.labelLibInstance.Size = new System.Drawing.Size(48, 13);
      this.labelLibInstance.TabIndex = 2;
      this.labelLibInstance.Text = "Instance";
      // 
      // textLibServer
      // 
      this.textLibServer.Location = new System.Drawing.Point(63, 16);
      this.textLibServer.Name = "textLibServer";
      this.textLibServer.Size = new System.Drawing.Size(152, 20);
      this.textLibServer.TabIndex = 1;
      // 
      // labelLibServer
      // 
      this.labelLibServer.AutoSize = true;
      this.labelLibServer.Location = new System.Drawing.Point(19, 20);
      this.labelLibServer.Name = "labelLibServer";
      this.labelLibServer.Size = new System.Drawing.Size(38, 13);
      this.labelLibServer.TabIndex = 0;
      this.labelLibServer.Text = "Server";
      // 
      // groupBoxRdbms
      // 
      this.groupBoxRdbms.Controls.Add(this.comboOleDb);
      this.groupBoxRdbms.Controls.Add(this.labelOleDbProvider);
      this.groupBoxRdbms.Controls.Add(this.comboRdbms);
      this.groupBoxRdbms.Controls.Add(this.labelRdbms);
      this.groupBoxRdbms.Location = new System.Drawing.Point(6, 6);
      this.groupBoxRdbms.Name = "groupBoxRdbms";
      this.groupBoxRdbms.Size = new System.Drawing.Size(651, 57);
      this.groupBoxRdbms.TabIndex = 0;
      this.groupBoxRdbms.TabStop = false;
      this.groupBoxRdbms.Text = "RDBMS";
      // 
      // comboOleDb
      // 
      this.comboOleDb.FormattingEnabled = true;
      this.comboOleDb.Location = new System.Drawing.Point(351, 16);
      this.comboOleDb.Name = "comboOleDb";
      this.comboOleDb.Size = new System.Drawing.Size(152, 21);
      this.comboOleDb.TabIndex = 3;
      // 
      // labelOleDbProvider
      // 
      this.labelOleDbProvider.AutoSize = true;
      this.labelOleDbProvider.Location = new System.Drawing.Point(266, 20);
      this.labelOleDbProvider.Name = "labelOleDbProvider";
      this.labelOleDbProvider.Size = new System.Drawing.Size(79, 13);
      this.labelOleDbProvider.TabIndex = 2;
      this.labelOleDbProvider.Text = "OleDb Provider";
      // 
      // comboRdbms
      // 
      this.comboRdbms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboRdbms.FormattingEnabled = true;
      this.comboRdbms.Location = new System.Drawing.Point(71, 16);
      this.comboRdbms.Name = "comboRdbms";
      this.comboRdbms.Size = new System.Drawing.Size(152, 21);
      this.comboRdbms.TabIndex = 1;
      this.comboRdbms.SelectedIndexChanged += new System.EventHandler(this.comboRdbms_SelectedIndexChanged);
      // 
      // labelRdbms
      // 
      this.labelRdbms.AutoSize = true;
      this.labelRdbms.Location = new System.Drawing.Point(19, 20);
      this.labelRdbms.Name = "labelRdbms";
      this.labelRdbms.Size = new System.Drawing.Size(46, 13);
      this.labelRdbms.TabIndex = 0;
      this.labelRdbms.Text = "RDBMS";
      // 
      // buttonOK
      // 
      this.buttonOK.Location = new System.Drawing.Point(522, 469);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(75, 23);
      this.buttonOK.TabIndex = 1;
      this.buttonOK.Text = "OK";
      this.buttonOK.UseVisualStyleBackColor = true;
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // buttonCancel
      // 
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonCancel.Location = new System.Drawing.Point(603, 469);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(75, 23);
      this.buttonCancel.TabIndex = 2;
      this.buttonCancel.Text = "Cancel";
      this.buttonCancel.UseVisualStyleBackColor = true;
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // FormSystemEdit
      // 
      this.AcceptButton = this.buttonOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.buttonCancel;
      this.ClientSize = new System.Drawing.Size(695, 500);
      this.Controls.Add(this.buttonCancel);
      this.Controls.Add(this.buttonOK);
      this.Controls.Add(this.tabControl);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "FormSystemEdit";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "System Editor";
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormSystemEdit_KeyUp);
      this.tabControl.ResumeLayout(false);
      this.tabGenaral.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.tabDatabases.ResumeLayout(false);
      this.groupBox6.ResumeLayout(false);
      this.groupBox6.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numStatsPort)).EndInit();
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numLocalPort)).EndInit();
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numCatPort)).EndInit();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numLibPort)).EndInit();
      this.groupBoxRdbms.ResumeLayout(false);
      this.groupBoxRdbms.PerformLayout();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage tabGenaral;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.TextBox textDescription;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox textPrefix;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TabPage tabDatabases;
    private System.Windows.Forms.GroupBox groupBoxRdbms;
    private System.Windows.Forms.ComboBox comboRdbms;
    private System.Windows.Forms.Label labelRdbms;
    private System.Windows.Forms.ComboBox comboOleDb;
    private System.Windows.Forms.Label labelOleDbProvider;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.Label labelLibInstance;
    private System.Windows.Forms.TextBox textLibServer;
    private System.Windows.Forms.Label labelLibServer;
    private System.Windows.Forms.TextBox textLibInstance;
    private System.Windows.Forms.NumericUpDown numLibPort;
    private System.Windows.Forms.Label labelLibPort;
    private System.Windows.Forms.TextBox textLibUser;
    private System.Windows.Forms.Label labelLibUser;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.TextBox textCatPassword;
    private System.Windows.Forms.Label labelCatPassword;
    private System.Windows.Forms.TextBox textCatUser;
    private System.Windows.Forms.Label labelCatUser;
    private System.Windows.Forms.NumericUpDown numCatPort;
    private System.Windows.Forms.Label labelCatPort;
    private System.Windows.Forms.TextBox textCatInstance;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.TextBox textCatServer;
    private System.Windows.Forms.Label labelCatServer;
    private System.Windows.Forms.TextBox textLibPassword;
    private System.Windows.Forms.Label labelLibPassword;
    private System.Windows.Forms.GroupBox groupBox6;
    private System.Windows.Forms.TextBox textStatsPassword;
    private System.Windows.Forms.Label labelStatsPassword;
    private System.Windows.Forms.TextBox textStatsUser;
    private System.Windows.Forms.Label labelStatsUser;
    private System.Windows.Forms.NumericUpDown numStatsPort;
    private System.Windows.Forms.Label labelStatsPort;
    private System.Windows.Forms.TextBox textStatsInstance;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.TextBox textStatsServer;
    private System.Windows.Forms.Label labelStatsServer;
    private System.Windows.Forms.GroupBox groupBox5;
    private System.Windows.Forms.TextBox textLocalPassword;
    private System.Windows.Forms.Label labelLocalPassword;
    private System.Windows.Forms.TextBox textLocalUser;
    private System.Windows.Forms.Label labelLocalUser;
    private System.Windows.Forms.NumericUpDown numLocalPort;
    private System.Windows.Forms.Label labelLocalPort;
    private System.Windows.Forms.TextBox textLocalInstance;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.TextBox textLocalServer;
    private System.Windows.Forms.Label labelLocalServer;
    private System.Windows.Forms.Button buttonCopyToAll;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Label labelStatsPreifxOverride;
    private System.Windows.Forms.Label labelLocalPrefixOverride;
    private System.Windows.Forms.Label labelCatPrefixOverride;
    private System.Windows.Forms.Label labelLibPrefixOverride;
    private System.Windows.Forms.TextBox textStatsPrefixOverride;
    private System.Windows.Forms.TextBox textLocalPrefixOverride;
    private System.Windows.Forms.TextBox textCatPrefixOverride;
    private System.Windows.Forms.TextBox textLibPrefixOverride;
  }
}
