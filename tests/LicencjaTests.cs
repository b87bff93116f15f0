/*
 * Drives a real form and the shared licence rules: the prefilled number, the title ending, the
 * status after a click, and what the checks store or answer for unusual input.
 */
using System.Windows.Forms;
using Subiekt_excel_import;
using Xunit;

public class LicencjaTests
{
    [Fact]
    public void Okno_SprawdzaLicencje()
    {
        using (Form1 okno = new Form1())
        {
            okno.Show();
            // Controls are found by the Name values set in InitializeComponent, so renaming them
            // there breaks these lookups.
            Control nip = okno.Controls["textBoxNip"];
            Assert.Equal("demo", nip.Text);
            Assert.EndsWith(UstawieniaGlobalne.Wersja, okno.Text);

            // Spaces and a dash are typed so the test can show that the stored number keeps digits
            // only: " 526-10 24" becomes "5261024".
            nip.Text = " 526-10 24";
            okno.Controls["textBoxKlucz"].Text = "ABC-123";
            ((Button)okno.Controls["buttonSprawdz"]).PerformClick();

            Assert.Equal("Brak ważnej licencji", okno.Controls["labelStatus"].Text);
            Assert.Equal("5261024", UstawieniaGlobalne.NipLicencji);
            Assert.Equal("ABC-123", UstawieniaGlobalne.PodanyKlucz);
        }
    }

    [Fact]
    public void ZasadyLicencji()
    {
        Assert.False(UstawieniaGlobalne.CzyWaznaLicencja("demo"));
        Assert.Equal("demo", UstawieniaGlobalne.NipLicencji);
        // null fails inside the check, which answers no and keeps the stored number.
        Assert.False(UstawieniaGlobalne.CzyWaznaLicencja(null));
        Assert.Equal("demo", UstawieniaGlobalne.NipLicencji);
        Assert.False(UstawieniaGlobalne.CzyMaLicencjeAllIn("5261024", true));
    }
}
