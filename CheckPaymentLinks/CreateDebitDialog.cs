using System;
using System.Windows.Forms;

using Talratix.Business;

namespace CheckPaymentLinks
{
    /// <summary>
    /// Asks for the transaction type and comments of the balancing debit; the types listed are the
    /// debit types configured by users (FinancialTypes.GetDebitTypes).
    /// </summary>
    public partial class CreateDebitDialog : Form
    {
        public CreateDebitDialog(string connectionStringLOCAL, decimal amount)
        {
            InitializeComponent();
            textBoxAmount.Text = amount.ToString();

            FinancialTypes types = new FinancialTypes();
            types.ConnectionString = connectionStringLOCAL;
            if (types.GetDebitTypes())
            {
                do
                {
                    comboBoxTranType.Items.Add(types.Code);
                } while (types.MoveNext());
            }

            // Without a debit type there is nothing to create.
            if (comboBoxTranType.Items.Count > 0)
            {
                comboBoxTranType.SelectedIndex = 0;
            }
            else
            {
                buttonOK.Enabled = false;
            }
        }
    }
}
