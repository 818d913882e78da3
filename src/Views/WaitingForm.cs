using System.Windows.Forms;

namespace MellaVio.Views
{
    /// <summary>
    /// Shown by ImportCSV while the file is being loaded; the command closes it when it is done.
    /// </summary>
    public class WaitingForm : Form
    {
        public WaitingForm()
        {
            Text = "Importálás";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(300, 60);
            Controls.Add(new Label { Text = "Az adatok betöltése folyamatban, kérem várjon...", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }
    }
}
