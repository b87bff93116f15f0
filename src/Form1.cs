/*
 * Shows a licence-check window titled with the add-on's name and version. Its button saves the
 * typed key to shared settings, runs the licence checks and shows the verdict or the exception's
 * message.
 */
using System;
using System.Windows.Forms;
using ApiNexoDodatki;

namespace Subiekt_excel_import
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            DaneProgramu dane = UstawieniaGlobalne.Pobierz_DaneDodatku();
            this.Text = dane.Nazwa + " " + dane.Wersja;
            textBoxNip.Text = UstawieniaGlobalne.NipLicencji;
        }

        private void buttonSprawdz_Click(object sender, EventArgs e)
        {
            UstawieniaGlobalne.PodanyKlucz = textBoxKlucz.Text;
            try
            {
                // The all-in check runs only if the first check answers no, and it reads the
                // stored number rather than the text box.
                bool aktywna = UstawieniaGlobalne.CzyWaznaLicencja(textBoxNip.Text)
                    || UstawieniaGlobalne.CzyMaLicencjeAllIn(UstawieniaGlobalne.NipLicencji);
                labelStatus.Text = aktywna ? "Licencja aktywna" : "Brak ważnej licencji";
            }
            catch (Exception ex)
            {
                labelStatus.Text = ex.Message;
            }
        }
    }
}
