using System.Drawing;
using System.Windows.Forms;

namespace Subiekt_excel_import
{
    partial class Form1
    {
        private void InitializeComponent()
        {
            this.labelNip = new Label();
            this.textBoxNip = new TextBox();
            this.labelKlucz = new Label();
            this.textBoxKlucz = new TextBox();
            this.buttonSprawdz = new Button();
            this.labelStatus = new Label();
            this.SuspendLayout();
            this.labelNip.AutoSize = true;
            this.labelNip.Location = new Point(12, 15);
            this.labelNip.Text = "NIP:";
            this.textBoxNip.Location = new Point(100, 12);
            this.textBoxNip.Name = "textBoxNip";
            this.textBoxNip.Size = new Size(250, 20);
            this.labelKlucz.AutoSize = true;
            this.labelKlucz.Location = new Point(12, 41);
            this.labelKlucz.Text = "Klucz licencji:";
            this.textBoxKlucz.Location = new Point(100, 38);
            this.textBoxKlucz.Name = "textBoxKlucz";
            this.textBoxKlucz.Size = new Size(250, 20);
            this.buttonSprawdz.Location = new Point(100, 64);
            this.buttonSprawdz.Name = "buttonSprawdz";
            this.buttonSprawdz.Size = new Size(250, 23);
            this.buttonSprawdz.Text = "Sprawdź licencję";
            this.buttonSprawdz.Click += this.buttonSprawdz_Click;
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new Point(12, 96);
            this.labelStatus.Name = "labelStatus";
            this.ClientSize = new Size(364, 121);
            this.Controls.Add(this.labelNip);
            this.Controls.Add(this.textBoxNip);
            this.Controls.Add(this.labelKlucz);
            this.Controls.Add(this.textBoxKlucz);
            this.Controls.Add(this.buttonSprawdz);
            this.Controls.Add(this.labelStatus);
            this.Name = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label labelNip;
        private TextBox textBoxNip;
        private Label labelKlucz;
        private TextBox textBoxKlucz;
        private Button buttonSprawdz;
        private Label labelStatus;
    }
}
