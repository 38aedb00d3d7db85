/*
 * Shows a small fixed-size About dialog with the product name and version and one OK button that
 * closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace WELNERIX
{
    //About dialog, opened from the picture box of the main window.
    public class Form2 : Form
    {
        Label labelAbout;
        Button btnOk;

        public Form2()
        {
            labelAbout = new Label();
            labelAbout.AutoSize = true;
            labelAbout.Location = new Point(12, 12);
            // With mnemonics off, an ampersand in the text is shown as written instead of
            // underlining the next letter.
            labelAbout.UseMnemonic = false;
            labelAbout.Text = "FlickFetch v" + Application.ProductVersion;
            btnOk = new Button();
            btnOk.Location = new Point(197, 48);
            btnOk.Text = "OK";
            btnOk.Click += new EventHandler(btnOk_Click);
            Controls.Add(labelAbout);
            Controls.Add(btnOk);
            // Pressing Enter anywhere in the dialog clicks OK, which closes it.
            AcceptButton = btnOk;
            ClientSize = new Size(284, 83);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About FlickFetch";
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
