/*
 * Edits the grid size, capture interval, capture wait and checksum choice kept in the application
 * settings. The constructor fills the fields from settings, preset buttons overwrite the text
 * boxes, and each text change re-runs validation that enables or disables OK. OK parses the
 * fields, saves the settings and closes; Cancel closes without saving.
 */
using System;
using System.Windows.Forms;

namespace MovieToBinC
{

    public partial class OptionWindow : Form
    {
        public OptionWindow()
        {
            this.InitializeComponent();
            buttonOK.Enabled = true;

            // Setting Text raises TextChanged when the value differs, so validation runs again and
            // may override the Enabled value set above.
            textBoxXDot.Text = MovieToBinC.Properties.Settings.Default.XDot.ToString();
            textBoxYDot.Text = MovieToBinC.Properties.Settings.Default.YDot.ToString();
            textBoxCapInt.Text = MovieToBinC.Properties.Settings.Default.CapInt.ToString();
            textBoxCapWait.Text = MovieToBinC.Properties.Settings.Default.CapWait.ToString();

            this.radioButtonCheckSum.Checked = Properties.Settings.Default.CheckSum;
            this.radioButtonNoCheckSum.Checked = !Properties.Settings.Default.CheckSum;
        }
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The fields parse here because any edit that fails validation disables this button.
            Properties.Settings.Default.XDot = Int32.Parse(textBoxXDot.Text);
            Properties.Settings.Default.YDot = Int32.Parse(textBoxYDot.Text);
            Properties.Settings.Default.CapInt = Int32.Parse(textBoxCapInt.Text);
            Properties.Settings.Default.CapWait = Int32.Parse(textBoxCapWait.Text);
            Properties.Settings.Default.CheckSum = radioButtonCheckSum.Checked;
            Properties.Settings.Default.Save();
            Dispose();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Presets change only the text boxes; nothing is saved until OK, and the checksum choice
        /// is left as it is.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            textBoxXDot.Text = "32";
            textBoxYDot.Text = "16";
            textBoxCapInt.Text = "10";
            textBoxCapWait.Text = "0";
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            int xDot, yDot, capInt, capWait;
            // XDot must be an integer divisible by 8 (32 passes, 36 fails); the other three fields
            // only need to parse as integers.
            if (Int32.TryParse(textBoxXDot.Text, out xDot) && (xDot % 8 == 0) && Int32.TryParse(textBoxYDot.Text, out yDot) && Int32.TryParse(textBoxCapInt.Text, out capInt) && Int32.TryParse(textBoxCapWait.Text, out capWait))
            {
                buttonOK.Enabled = true;
            }
            else
            {
                buttonOK.Enabled = false;
            }
        }

        private void buttonResetmk2_Click(object sender, EventArgs e)
        {
            textBoxXDot.Text = "40";
            textBoxYDot.Text = "20";
            textBoxCapInt.Text = "10";
            textBoxCapWait.Text = "0";
        }

        private void buttonResetSR_Click(object sender, EventArgs e)
        {
            textBoxXDot.Text = "80";
            textBoxYDot.Text = "25";
            textBoxCapInt.Text = "10";
            textBoxCapWait.Text = "0";
        }

        private void buttonReset80_Click(object sender, EventArgs e)
        {
            textBoxXDot.Text = "80";
            textBoxYDot.Text = "25";
            textBoxCapInt.Text = "10";
            textBoxCapWait.Text = "0";
        }
    }
}
