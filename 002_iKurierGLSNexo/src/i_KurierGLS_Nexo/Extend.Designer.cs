namespace i_KurierGLS_Nexo {
    internal static class Extend {
        public static string isNullOrEnpty(this string x, string def) {
            return string.IsNullOrEmpty(x) ? def : x;
        }
    }
}
