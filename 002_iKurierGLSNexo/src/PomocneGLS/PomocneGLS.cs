namespace PomocneGLS {
    public class PomocneGLS {
        // The demo limit: in demo mode sending is not allowed.
        public static bool OgraniczenieDemo(string sConStr, bool czyDemo) {
            return czyDemo;
        }
    }
}
