// Stand-in for the maker's licence service client (ApiNexoDodatki), which can't be had here.
// It holds only the members that the program calls, and it always refuses: no licence is ever returned.
using System;

namespace ApiNexoDodatki
{
    public class DaneProgramu
    {
        public string Symbol;
        public string Wersja;
        public string Nazwa;
    }

    public class Licencja
    {
        public string Klucz;
        public DateTime WaznaDo;
        public DateTime DataDzis;
        public bool Zablokowana;
    }

    public class ApiZenrilor
    {
        public ApiZenrilor(string folder) { }

        public Licencja PobierzLicencjeGT(string nip, string symbol, string klucz, bool wymusPobranie) { return null; }

        public Licencja PobierzLicencjeAllInGT(string nip, bool wymusPobranie) { return null; }
    }
}
