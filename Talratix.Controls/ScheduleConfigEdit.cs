/*
 * A WinForms user control in which each public property reads or writes one child control
 * directly, so the only value the control keeps apart from its child controls is advancedEnabled.
 * The constructor fills the four combo boxes with the names of their enums, and the enum
 * properties convert between name and value through SetCombo and GetCombo. SetEnabledState runs at
 * construction, on every change of the Enabled check box and whenever AdvancedEnabled is set,
 * which keeps the inputs in step with both flags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Talratix.Utilities;

namespace Talratix.Controls
{
    /// <summary>
    /// Edits one schedule: whether it runs, how often and from when, and the advanced day interval
    /// and repeat. The inputs are disabled while the schedule is not enabled; the advanced ones
    /// also while AdvancedEnabled is false.
    /// </summary>
    public class ScheduleConfigEdit : UserControl
    {
        private IContainer components;
        private GroupBox groupBox;
        private CheckBox checkBoxEnabled;
        private Label labelFrequency;
        private ComboBox comboBoxFrequency;
        private Label labelDay;
        private ComboBox comboBoxDay;
        private Label labelStartDate;
        private DateTimePicker dateTimePickerStartDate;
        private Label labelTime;
        private DateTimePicker dateTimePickerTime;
        private GroupBox groupBoxAdvanced;
        private Label labelDayInterval;
        private NumericUpDown numericUpDownDayInterval;
        private ComboBox comboBoxDayInterval;
        private Label labelRepeat;
        private NumericUpDown numericUpDownRepeat;
        private ComboBox comboBoxRepeat;

        /// <summary>
        /// This starts false, so the Advanced group stays disabled, even with the schedule enabled,
        /// until a caller sets AdvancedEnabled to true.
        /// </summary>
        private bool advancedEnabled;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The NumericUpDown ranges of 1 to 999 set here are what make DayIntervalValue and
        /// RepeatValue throw outside that range.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox = new GroupBox();
            checkBoxEnabled = new CheckBox();
            labelFrequency = new Label();
            comboBoxFrequency = new ComboBox();
            labelDay = new Label();
            comboBoxDay = new ComboBox();
            labelStartDate = new Label();
            dateTimePickerStartDate = new DateTimePicker();
            labelTime = new Label();
            dateTimePickerTime = new DateTimePicker();
            groupBoxAdvanced = new GroupBox();
            labelDayInterval = new Label();
            numericUpDownDayInterval = new NumericUpDown();
            comboBoxDayInterval = new ComboBox();
            labelRepeat = new Label();
            numericUpDownRepeat = new NumericUpDown();
            comboBoxRepeat = new ComboBox();
            groupBox.SuspendLayout();
            groupBoxAdvanced.SuspendLayout();
            ((ISupportInitialize) numericUpDownDayInterval).BeginInit();
            ((ISupportInitialize) numericUpDownRepeat).BeginInit();
            SuspendLayout();
            groupBox.Controls.Add(checkBoxEnabled);
            groupBox.Controls.Add(labelFrequency);
            groupBox.Controls.Add(comboBoxFrequency);
            groupBox.Controls.Add(labelDay);
            groupBox.Controls.Add(comboBoxDay);
            groupBox.Controls.Add(labelStartDate);
            groupBox.Controls.Add(dateTimePickerStartDate);
            groupBox.Controls.Add(labelTime);
            groupBox.Controls.Add(dateTimePickerTime);
            groupBox.Controls.Add(groupBoxAdvanced);
            groupBox.Location = new Point(3, 3);
            groupBox.Name = "groupBox";
            groupBox.Size = new Size(518, 238);
            groupBox.TabIndex = 0;
            groupBox.TabStop = false;
            groupBox.Text = "Schedule";
            checkBoxEnabled.AutoSize = true;
            checkBoxEnabled.Location = new Point(18, 22);
            checkBoxEnabled.Name = "checkBoxEnabled";
            checkBoxEnabled.Size = new Size(65, 17);
            checkBoxEnabled.TabIndex = 0;
            checkBoxEnabled.Text = "Enabled";
            checkBoxEnabled.UseVisualStyleBackColor = true;
            checkBoxEnabled.CheckedChanged += checkBoxEnabled_CheckedChanged;
            labelFrequency.AutoSize = true;
            labelFrequency.Location = new Point(18, 55);
            labelFrequency.Name = "labelFrequency";
            labelFrequency.Size = new Size(57, 13);
            labelFrequency.TabIndex = 1;
            labelFrequency.Text = "Frequency";
            comboBoxFrequency.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFrequency.Location = new Point(100, 51);
            comboBoxFrequency.Name = "comboBoxFrequency";
            comboBoxFrequency.Size = new Size(130, 21);
            comboBoxFrequency.TabIndex = 2;
            labelDay.AutoSize = true;
            labelDay.Location = new Point(262, 55);
            labelDay.Name = "labelDay";
            labelDay.Size = new Size(26, 13);
            labelDay.TabIndex = 3;
            labelDay.Text = "Day";
            comboBoxDay.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDay.Location = new Point(340, 51);
            comboBoxDay.Name = "comboBoxDay";
            comboBoxDay.Size = new Size(130, 21);
            comboBoxDay.TabIndex = 4;
            labelStartDate.AutoSize = true;
            labelStartDate.Location = new Point(18, 88);
            labelStartDate.Name = "labelStartDate";
            labelStartDate.Size = new Size(55, 13);
            labelStartDate.TabIndex = 5;
            labelStartDate.Text = "Start Date";
            dateTimePickerStartDate.Format = DateTimePickerFormat.Short;
            dateTimePickerStartDate.Location = new Point(100, 84);
            dateTimePickerStartDate.Name = "dateTimePickerStartDate";
            dateTimePickerStartDate.Size = new Size(130, 20);
            dateTimePickerStartDate.TabIndex = 6;
            labelTime.AutoSize = true;
            labelTime.Location = new Point(262, 88);
            labelTime.Name = "labelTime";
            labelTime.Size = new Size(30, 13);
            labelTime.TabIndex = 7;
            labelTime.Text = "Time";
            dateTimePickerTime.Format = DateTimePickerFormat.Time;
            dateTimePickerTime.ShowUpDown = true;
            dateTimePickerTime.Location = new Point(340, 84);
            dateTimePickerTime.Name = "dateTimePickerTime";
            dateTimePickerTime.Size = new Size(130, 20);
            dateTimePickerTime.TabIndex = 8;
            groupBoxAdvanced.Controls.Add(labelDayInterval);
            groupBoxAdvanced.Controls.Add(numericUpDownDayInterval);
            groupBoxAdvanced.Controls.Add(comboBoxDayInterval);
            groupBoxAdvanced.Controls.Add(labelRepeat);
            groupBoxAdvanced.Controls.Add(numericUpDownRepeat);
            groupBoxAdvanced.Controls.Add(comboBoxRepeat);
            groupBoxAdvanced.Location = new Point(10, 120);
            groupBoxAdvanced.Name = "groupBoxAdvanced";
            groupBoxAdvanced.Size = new Size(498, 105);
            groupBoxAdvanced.TabIndex = 9;
            groupBoxAdvanced.TabStop = false;
            groupBoxAdvanced.Text = "Advanced";
            labelDayInterval.AutoSize = true;
            labelDayInterval.Location = new Point(8, 30);
            labelDayInterval.Name = "labelDayInterval";
            labelDayInterval.Size = new Size(55, 13);
            labelDayInterval.TabIndex = 0;
            labelDayInterval.Text = "Run every";
            numericUpDownDayInterval.Location = new Point(90, 26);
            numericUpDownDayInterval.Minimum = 1;
            numericUpDownDayInterval.Maximum = 999;
            numericUpDownDayInterval.Name = "numericUpDownDayInterval";
            numericUpDownDayInterval.Size = new Size(60, 20);
            numericUpDownDayInterval.TabIndex = 1;
            comboBoxDayInterval.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDayInterval.Location = new Point(160, 25);
            comboBoxDayInterval.Name = "comboBoxDayInterval";
            comboBoxDayInterval.Size = new Size(110, 21);
            comboBoxDayInterval.TabIndex = 2;
            labelRepeat.AutoSize = true;
            labelRepeat.Location = new Point(8, 66);
            labelRepeat.Name = "labelRepeat";
            labelRepeat.Size = new Size(69, 13);
            labelRepeat.TabIndex = 3;
            labelRepeat.Text = "Repeat every";
            numericUpDownRepeat.Location = new Point(90, 62);
            numericUpDownRepeat.Minimum = 1;
            numericUpDownRepeat.Maximum = 999;
            numericUpDownRepeat.Name = "numericUpDownRepeat";
            numericUpDownRepeat.Size = new Size(60, 20);
            numericUpDownRepeat.TabIndex = 4;
            comboBoxRepeat.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRepeat.Location = new Point(160, 61);
            comboBoxRepeat.Name = "comboBoxRepeat";
            comboBoxRepeat.Size = new Size(110, 21);
            comboBoxRepeat.TabIndex = 5;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBox);
            Name = "ScheduleConfigEdit";
            Size = new Size(527, 249);
            groupBox.ResumeLayout(false);
            groupBox.PerformLayout();
            groupBoxAdvanced.ResumeLayout(false);
            groupBoxAdvanced.PerformLayout();
            ((ISupportInitialize) numericUpDownDayInterval).EndInit();
            ((ISupportInitialize) numericUpDownRepeat).EndInit();
            ResumeLayout(false);
        }

        public ScheduleConfigEdit()
        {
            // This must come first, because FillCombo and SetEnabledState use the controls it
            // creates.
            InitializeComponent();

            // Items are enum names as strings, in declaration order, and SetCombo selects by the
            // same string, so each combo must be read and written with the enum it was filled
            // from.
            FillCombo(comboBoxFrequency, typeof(TalratixFrequencyType));
            FillCombo(comboBoxDay, typeof(TalratixDayType));
            FillCombo(comboBoxDayInterval, typeof(TalratixDayIntervalType));
            FillCombo(comboBoxRepeat, typeof(TalratixRepeatIntervalType));

            // The check box is still unchecked at this point, so every input starts disabled.
            SetEnabledState();
        }

        /// <summary>
        /// Write-only: the text of the frame around the editor.
        /// </summary>
        public string Caption
        {
            set { groupBox.Text = value; }
        }

        public bool AdvancedEnabled
        {
            get { return advancedEnabled; }
            set
            {
                advancedEnabled = value;
                // Re-running the state update lets the Advanced group follow the flag at once, but
                // the group still stays disabled while the schedule is off.
                SetEnabledState();
            }
        }

        public bool ScheduleEnabled
        {
            get { return checkBoxEnabled.Checked; }
            // Changing Checked raises CheckedChanged, which updates the enabled state. Assigning
            // the value already held raises nothing, and nothing needs to change.
            set { checkBoxEnabled.Checked = value; }
        }

        public TalratixFrequencyType Frequency
        {
            get { return GetCombo<TalratixFrequencyType>(comboBoxFrequency); }
            set { SetCombo(comboBoxFrequency, value); }
        }

        public TalratixDayType Day
        {
            get { return GetCombo<TalratixDayType>(comboBoxDay); }
            set { SetCombo(comboBoxDay, value); }
        }

        public DateTime StartDate
        {
            get { return dateTimePickerStartDate.Value; }
            set { dateTimePickerStartDate.Value = value; }
        }

        public DateTime Time
        {
            get { return dateTimePickerTime.Value; }
            set { dateTimePickerTime.Value = value; }
        }

        public TalratixDayIntervalType DayInterval
        {
            get { return GetCombo<TalratixDayIntervalType>(comboBoxDayInterval); }
            set { SetCombo(comboBoxDayInterval, value); }
        }

        /// <summary>
        /// 1 to 999; other values throw ArgumentOutOfRangeException.
        /// </summary>
        public int DayIntervalValue
        {
            get { return (int) numericUpDownDayInterval.Value; }
            set { numericUpDownDayInterval.Value = value; }
        }

        public TalratixRepeatIntervalType Repeat
        {
            get { return GetCombo<TalratixRepeatIntervalType>(comboBoxRepeat); }
            set { SetCombo(comboBoxRepeat, value); }
        }

        /// <summary>
        /// 1 to 999; other values throw ArgumentOutOfRangeException.
        /// </summary>
        public int RepeatValue
        {
            get { return (int) numericUpDownRepeat.Value; }
            set { numericUpDownRepeat.Value = value; }
        }

        private static void FillCombo(ComboBox comboBox, Type enumType)
        {
            // The constructor calls this once per combo; a second call on the same combo would
            // list every name twice.
            foreach (string name in Enum.GetNames(enumType))
                comboBox.Items.Add(name);
        }

        /// <summary>
        /// A value that names no member (the repeat's 0, no repeat) leaves nothing selected.
        /// </summary>
        private static void SetCombo(ComboBox comboBox, Enum value)
        {
            if (Enum.IsDefined(value.GetType(), value))
                comboBox.SelectedItem = value.ToString();
            else
                comboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// The value of the name selected; with nothing selected, the enum's 0.
        /// </summary>
        private static T GetCombo<T>(ComboBox comboBox) where T : struct
        {
            string name = comboBox.SelectedItem as string;
            if (name == null)
                return default(T);
            // Parse succeeds only if the selected name belongs to T, which holds as long as each
            // property reads the combo filled from its own enum.
            return (T) Enum.Parse(typeof(T), name);
        }

        private void SetEnabledState()
        {
            // The Advanced group needs both flags, while the other four inputs follow the check
            // box alone. The check box itself is never disabled, so the schedule can always be
            // switched back on.
            bool enabled = checkBoxEnabled.Checked;
            comboBoxFrequency.Enabled = enabled;
            comboBoxDay.Enabled = enabled;
            dateTimePickerStartDate.Enabled = enabled;
            dateTimePickerTime.Enabled = enabled;
            groupBoxAdvanced.Enabled = enabled && advancedEnabled;
        }

        private void checkBoxEnabled_CheckedChanged(object sender, EventArgs e)
        {
            SetEnabledState();
        }
    }
}
