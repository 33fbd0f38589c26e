/*
 * Pairs an identifier with a display name; WysylkaGLS builds its country items from the name
 * alone.
 */
namespace i_KurierGLS
{
    public class ListDef
    {
        public string sId { get; set; }
        public string sNazwa { get; set; }

        public ListDef(string sId, string sNazwa)
        {
            this.sId = sId;
            this.sNazwa = sNazwa;
        }
    }
}
