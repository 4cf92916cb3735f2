using System;
using System.Windows.Forms;

namespace Talratix.Utilities
{
    /// <summary>
    /// Combo boxes holding value/text pairs: the text is shown, the value is read back.
    /// </summary>
    public static class GuiUtils
    {
        private class ComboItem
        {
            public String Value;
            public String Text;

            public override String ToString()
            {
                return String.IsNullOrEmpty(Text) ? Value : Text;
            }
        }

        public static void AddToCombo(ComboBox comboBox, String value, String text)
        {
            ComboItem item = new ComboItem();
            item.Value = value;
            item.Text = text;
            comboBox.Items.Add(item);
        }

        /// <summary>
        /// Selects the item with the value given; clears the selection when there is none.
        /// </summary>
        public static void SetComboValue(ComboBox comboBox, String value)
        {
            for (Int32 i = 0; i < comboBox.Items.Count; i++)
            {
                ComboItem item = comboBox.Items[i] as ComboItem;
                if (item != null && String.Equals(item.Value, value, StringComparison.OrdinalIgnoreCase))
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }

            comboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// The value of the selected item; an empty string when nothing is selected.
        /// </summary>
        public static String GetSelectedValue(ComboBox comboBox)
        {
            ComboItem item = comboBox.SelectedItem as ComboItem;
            if (item == null || item.Value == null)
                return String.Empty;

            return item.Value;
        }
    }
}
