/*
 * A modal dialog for editing two notes and a date, which reports back only through its public
 * boxes and the static atama_onay flag. The constructor resets the flag to "N", so a "Y" left by
 * an earlier dialog is never read as this one's answer. Only tamam_Click sets "Y", and only after
 * the date check passes. Cancel, Escape or closing the window leaves "N".
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    // Edits the two notes (and the date) of ledger or order rows: the caller fills the boxes,
    // shows the dialog and writes the rows itself when atama_onay comes back "Y".
    public class aciklama_degistir : Form
    {
        /// <summary>
        /// Static, so every instance and the caller share this one flag; it is valid only right
        /// after ShowDialog returns.
        /// </summary>
        public static string atama_onay = "N";
        public TextBox aciklama1txt;
        public TextBox aciklama2txt;
        public MaskedTextBox tarihtxt;
        private Button tamam;
        private Button vazgec;

        public aciklama_degistir()
        {
            // Reset on every construction, because the static field outlives the previous dialog.
            atama_onay = "N";
            aciklama1txt = new TextBox { Name = "aciklama1txt", Location = new Point(90, 10), Size = new Size(300, 22) };
            aciklama2txt = new TextBox { Name = "aciklama2txt", Location = new Point(90, 38), Size = new Size(300, 22) };
            // The mask takes digits only, with the slashes as literals, so a full entry such as
            // 05032024 reads as 05/03/2024.
            tarihtxt = new MaskedTextBox { Name = "tarihtxt", Mask = "00/00/0000", ValidatingType = typeof(DateTime), Location = new Point(90, 66), Size = new Size(90, 22) };
            tamam = new Button { Name = "tamam", Text = "Tamam", Location = new Point(230, 96), Size = new Size(76, 26) };
            // The Cancel result closes the dialog without a handler, so atama_onay stays "N".
            vazgec = new Button { Name = "vazgec", Text = "Vazgeç", Location = new Point(314, 96), Size = new Size(76, 26), DialogResult = DialogResult.Cancel };
            tamam.Click += tamam_Click;
            Controls.AddRange(new Control[] {
                new Label { Text = "Açıklama", Location = new Point(8, 13), Size = new Size(80, 18) }, aciklama1txt,
                new Label { Text = "Açıklama 2", Location = new Point(8, 41), Size = new Size(80, 18) }, aciklama2txt,
                new Label { Text = "Tarih", Location = new Point(8, 69), Size = new Size(80, 18) }, tarihtxt, tamam, vazgec });
            // Enter runs tamam_Click with its date check, and Escape acts as vazgec.
            AcceptButton = tamam;
            CancelButton = vazgec;
            ClientSize = new Size(400, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "aciklama_degistir";
            Text = "Açıklama Değiştir";
        }

        private void tamam_Click(object sender, EventArgs e)
        {
            // A date that is typed in must be a whole, real date; an untouched box is left alone.
            DateTime t;
            // Examples: an untouched box holds no digits and passes; "12/05/20" has digits but is
            // incomplete and is refused; "31/02/2024" is complete, but TryParse rejects it under
            // the current culture.
            if (tarihtxt.Text.Any(char.IsDigit) && !(tarihtxt.MaskCompleted && DateTime.TryParse(tarihtxt.Text, out t)))
            {
                MessageBox.Show("hatalı tarih");
                tarihtxt.Focus();
                return;
            }
            // The flag is set before Close, so the caller sees "Y" as soon as ShowDialog returns
            // OK.
            atama_onay = "Y";
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
