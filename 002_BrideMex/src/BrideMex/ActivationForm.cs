/*
 * Lets the user type a product key and check it. Activate passes the trimmed text to
 * LicenseManager.ValidateProductKey; on success it sets DialogResult.OK and closes, which is what
 * a caller using ShowDialog checks. When the product is already activated, loading the form hides
 * the key box and the button.
 */
using System;
using System.Windows.Forms;

namespace BrideMex
{
    public partial class ActivationForm : System.Windows.Forms.Form
    {
        public ActivationForm()
        {
            InitializeComponent();
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            string enteredKey = txtProductKey.Text.Trim();

            // A valid key is written to the license file and marks the product activated before
            // this returns true.
            if (LicenseManager.ValidateProductKey(enteredKey))
            {
                MessageBox.Show("Activation successful!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("Invalid Product Key.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ActivationForm_Load(object sender, System.EventArgs e)
        {
            if (LicenseManager.IsActivated)
            {
                // Hide the activation interface if already activated
                txtProductKey.Visible = false;
                btnActivate.Visible = false;
                
            }
        }
    }
}
