using System;

namespace isysScrReg {
    public enum ScrRegResult { Error }

    // Registers the plug-in's hidden database scripts; their encoded .bin resources are not part of this tree.
    public class ScrReg : IDisposable {
        public Exception LastError { get; private set; }

        public ScrReg(string conStr) { }

        public ScrRegResult RegisterScript(string script) {
            LastError = new Exception(string.Format("Brak skryptu {0}: ukryty zasób skryptów bazy nie jest dostępny, niczego nie zarejestrowano.", script));
            return ScrRegResult.Error;
        }

        public void Dispose() { }
    }
}
