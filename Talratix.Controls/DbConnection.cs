/*
 * A WinForms user control that gathers database connection settings (server, instance, port,
 * database, user name, password) in one group box and exposes each as a property. Setters trim
 * text before storing it, while getters return the box contents as typed. Clicking Test only
 * raises the Test event, so any connection check is left to subscribers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Talratix.Controls
{
    public class DbConnection : UserControl
    {
        private IContainer components;
        private GroupBox groupBox;
        private Label label4;
        private NumericUpDown numericUpDownPort;
        private Label label3;
        private TextBox textBoxInstance;
        private Label label2;
        private TextBox textBoxServer;
        private Label label1;
        private TextBox textBoxPassword;
        private Label label6;
        private TextBox textBoxUserName;
        private Label label5;
        private TextBox textBoxDatabase;
        private Button buttonTest;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            groupBox = new GroupBox();
            buttonTest = new Button();
            textBoxPassword = new TextBox();
            label6 = new Label();
            textBoxUserName = new TextBox();
            label5 = new Label();
            textBoxDatabase = new TextBox();
            label4 = new Label();
            numericUpDownPort = new NumericUpDown();
            label3 = new Label();
            textBoxInstance = new TextBox();
            label2 = new Label();
            textBoxServer = new TextBox();
            label1 = new Label();
            groupBox.SuspendLayout();
            ((ISupportInitialize) numericUpDownPort).BeginInit();
            SuspendLayout();
            groupBox.Controls.Add(buttonTest);
            groupBox.Controls.Add(textBoxPassword);
            groupBox.Controls.Add(label6);
            groupBox.Controls.Add(textBoxUserName);
            groupBox.Controls.Add(label5);
            groupBox.Controls.Add(textBoxDatabase);
            groupBox.Controls.Add(label4);
            groupBox.Controls.Add(numericUpDownPort);
            groupBox.Controls.Add(label3);
            groupBox.Controls.Add(textBoxInstance);
            groupBox.Controls.Add(label2);
            groupBox.Controls.Add(textBoxServer);
            groupBox.Controls.Add(label1);
            groupBox.Location = new Point(3, 3);
            groupBox.Name = "groupBox";
            groupBox.Size = new Size(678, 86);
            groupBox.TabIndex = 0;
            groupBox.TabStop = false;
            groupBox.Text = "Database Connection";
            buttonTest.Location = new Point(614, 15);
            buttonTest.Name = "buttonTest";
            buttonTest.Size = new Size(53, 23);
            buttonTest.TabIndex = 12;
            buttonTest.Text = "Test";
            buttonTest.UseVisualStyleBackColor = true;
            buttonTest.Click += buttonTest_Click;
            textBoxPassword.Location = new Point(527, 46);
            textBoxPassword.Name = "textBoxPassword";
            textBoxPassword.PasswordChar = '*';
            textBoxPassword.Size = new Size(140, 20);
            textBoxPassword.TabIndex = 11;
            label6.AutoSize = true;
            label6.Location = new Point(457, 49);
            label6.Name = "label6";
            label6.Size = new Size(53, 13);
            label6.TabIndex = 10;
            label6.Text = "Password";
            textBoxUserName.Location = new Point(301, 45);
            textBoxUserName.Name = "textBoxUserName";
            textBoxUserName.Size = new Size(140, 20);
            textBoxUserName.TabIndex = 9;
            label5.AutoSize = true;
            label5.Location = new Point(234, 49);
            label5.Name = "label5";
            label5.Size = new Size(60, 13);
            label5.TabIndex = 8;
            label5.Text = "User Name";
            textBoxDatabase.Location = new Point(77, 45);
            textBoxDatabase.Name = "textBoxDatabase";
            textBoxDatabase.Size = new Size(139, 20);
            textBoxDatabase.TabIndex = 7;
            label4.AutoSize = true;
            label4.Location = new Point(18, 49);
            label4.Name = "label4";
            label4.Size = new Size(53, 13);
            label4.TabIndex = 6;
            label4.Text = "Database";
            numericUpDownPort.Location = new Point(527, 16);
            numericUpDownPort.Maximum = new Decimal(new int[4]
            {
                9999,
                0,
                0,
                0
            });
            numericUpDownPort.Name = "numericUpDownPort";
            numericUpDownPort.Size = new Size(72, 20);
            numericUpDownPort.TabIndex = 5;
            numericUpDownPort.TextAlign = HorizontalAlignment.Right;
            label3.AutoSize = true;
            label3.Location = new Point(457, 20);
            label3.Name = "label3";
            label3.Size = new Size(26, 13);
            label3.TabIndex = 4;
            label3.Text = "Port";
            textBoxInstance.Location = new Point(301, 16);
            textBoxInstance.Name = "textBoxInstance";
            textBoxInstance.Size = new Size(140, 20);
            textBoxInstance.TabIndex = 3;
            label2.AutoSize = true;
            label2.Location = new Point(234, 20);
            label2.Name = "label2";
            label2.Size = new Size(48, 13);
            label2.TabIndex = 2;
            label2.Text = "Instance";
            textBoxServer.Location = new Point(76, 16);
            textBoxServer.Name = "textBoxServer";
            textBoxServer.Size = new Size(140, 20);
            textBoxServer.TabIndex = 1;
            label1.AutoSize = true;
            label1.Location = new Point(18, 20);
            label1.Name = "label1";
            label1.Size = new Size(38, 13);
            label1.TabIndex = 0;
            label1.Text = "Server";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBox);
            Name = "DbConnection";
            Size = new Size(687, 96);
            groupBox.ResumeLayout(false);
            groupBox.PerformLayout();
            ((ISupportInitialize) numericUpDownPort).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Raised from the Test button's Click handler, passing that click's EventArgs.
        /// </summary>
        public event TestEventHandler Test;

        public DbConnection()
        {
            InitializeComponent();
        }

        public string Caption
        {
            // Write-only; sets the group box title. Because of Trim, a null value throws.
            set { groupBox.Text = value.Trim(); }
        }

        public string Server
        {
            get { return textBoxServer.Text; }
            set { textBoxServer.Text = value.Trim(); }
        }

        public string Instance
        {
            get { return textBoxInstance.Text; }
            set { textBoxInstance.Text = value.Trim(); }
        }

        public int Port
        {
            get { return (int) numericUpDownPort.Value; }
            // The spinner allows 0 to 9999, so setting 10000, say, throws
            // ArgumentOutOfRangeException.
            set { numericUpDownPort.Value = value; }
        }

        public string Database
        {
            get { return textBoxDatabase.Text; }
            set { textBoxDatabase.Text = value.Trim(); }
        }

        public string UserName
        {
            get { return textBoxUserName.Text; }
            set { textBoxUserName.Text = value.Trim(); }
        }

        public string Password
        {
            get { return textBoxPassword.Text; }
            set { textBoxPassword.Text = value.Trim(); }
        }

        protected virtual void OnTest(EventArgs e)
        {
            // Copying to a local keeps a handler removed on another thread from nulling the field
            // between check and call.
            var handler = Test;
            if (handler != null)
                handler(this, e);
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {
            OnTest(e);
        }
    }
}
