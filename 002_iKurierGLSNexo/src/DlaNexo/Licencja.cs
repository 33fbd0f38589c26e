namespace DlaNexo {
    // Licence check: the licence data and its verification are hidden, so no key is ever accepted.
    public class Licencja {
        public Licencja(string nip, string nazwa, string wersja) { }

        public bool SprawdzLicencje(string key) {
            return false;
        }

        public string DajTypLicencji { get { return ""; } }
    }
}
