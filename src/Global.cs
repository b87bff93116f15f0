/*
 * Holds the add-on's shared settings and its licence checks. CzyWaznaLicencja first normalizes and
 * stores the NIP. Unless the NIP is "demo", it then asks ApiZenrilor for a licence and accepts it
 * only if the returned key equals PodanyKlucz, is unexpired and is not blocked. PodanyKlucz must
 * therefore be set before the check. CzyMaLicencjeAllIn is a separate check that rethrows failures
 * instead of returning false.
 */
using System;
using ApiNexoDodatki;

namespace Subiekt_excel_import
{

    public static class UstawieniaGlobalne
    {
        public static string Wersja = "1.2.0";
        public static string PodanyKlucz = "";
        public static string UrlInfo = "https://www.dodatki.example/moduly/gt/import_szans_sprzedazy.html#nav";
        public static string UrlPobierz = "https://www.dodatki.example/moduly/gt/import_szans_sprzedazy.html#pobierz";

        /// <summary>
        /// Starts as "demo" and changes only through ZapiszNip, so it holds the last NIP passed to
        /// CzyWaznaLicencja, even when that check fails.
        /// </summary>
        public static string NipLicencji { get; private set; } = "demo";

        /// <summary>
        /// Static initializers run in text order, so this line must stay above ApiZenrilor, which
        /// is built with this path.
        /// </summary>
        public static readonly string FolderAplikacji = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Artoit\GGT_IMP_SZSP\";

        public static ApiZenrilor ApiZenrilor = new ApiZenrilor(FolderAplikacji);


        public static string[] InfoOWersji;



        private static DaneProgramu DaneDodatku = new DaneProgramu();

        /// <summary>
        /// Refills and returns the same shared instance on every call.
        /// </summary>
        public static DaneProgramu Pobierz_DaneDodatku()
        {
            DaneDodatku.Symbol = "impSzSp_GT";
            DaneDodatku.Wersja = Wersja;
            DaneDodatku.Nazwa = "Gestor GT - Importer Szans Sprzedaży z Excela";
            return DaneDodatku;
        }

        public static bool CzyWaznaLicencja(string nip)
        {
            bool dostepne = false;

            try
            {
                ZapiszNip(nip);

                if (nip != "demo")
                {
                    DaneProgramu wysS = Pobierz_DaneDodatku();

                    if (wysS != null)
                    {
                        ApiNexoDodatki.Licencja licencja = null;

                        // Up to five attempts. A thrown exception waits five seconds before the
                        // next try, while a null result retries at once, so the worst case sleeps
                        // 25 seconds.
                        for (int i = 0; i < 5; i++)
                        {
                            try
                            {
                                licencja = ApiZenrilor.PobierzLicencjeGT(nip, wysS.Symbol, PodanyKlucz, false);
                                if (licencja != null) break;
                            }
                            catch (Exception)
                            {
                                System.Threading.Thread.Sleep(5000);
                            }
                        }

                        if (licencja != null)
                        {
                            // WaznaDo is compared with the DataDzis carried by the licence itself,
                            // not with the local clock.
                            if (licencja.Klucz != null && licencja.Klucz != "" && licencja.Klucz == PodanyKlucz && licencja.WaznaDo >= licencja.DataDzis)
                            {
                                if (licencja.Zablokowana == false)
                                {
                                    dostepne = true;
                                }
                                else
                                {
                                    dostepne = false;
                                }
                            }
                        }
                    }
                }
            }
            catch { }

            // Any exception, including a null nip reaching ZapiszNip, leaves this false.
            return dostepne;
        }


        public static bool CzyMaLicencjeAllIn(string nip, bool wymusPobranie = false)
        {
            try
            {
                ApiNexoDodatki.Licencja licencja = ApiZenrilor.PobierzLicencjeAllInGT(nip, wymusPobranie);

                // No match against PodanyKlucz is required here, and an empty Klucz passes; only a
                // null one fails.
                if (licencja != null && licencja.Klucz != null && licencja.WaznaDo >= licencja.DataDzis && licencja.Zablokowana == false)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Błąd weryfikacji licencji All-In: " + ex.Message);
            }

            return false;
        }

        private static void ZapiszNip(string nip)
        {
            // For example, "123-456 78 90" becomes "1234567890".
            nip = nip.Replace(" ", "").Replace("-", "").Trim();
            NipLicencji = nip;
        }
    }



    /// <summary>
    /// czyscMsg clears only wiadomosc, leaving the flags and counters unchanged.
    /// </summary>
    class WiadomoscDoBG
    {
        public string wiadomosc;
        public string nazwaTw;
        public bool typ;
        public int nr;
        public bool sukces;
        public int suma;
        public void czyscMsg() { wiadomosc = null; }
    }

}
