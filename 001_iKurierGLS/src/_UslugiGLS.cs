/*
 * Nine service flags plus KwotaPobrania; WysylkaGLS maps each flag to the checkbox of the same
 * name and KwotaPobrania to radKwotaPobrania.
 */
namespace i_KurierGLS
{
    public class _UslugiGLS
    {
        public bool COD { get; set; }
        public bool EXW { get; set; }
        public bool ROD { get; set; }
        public bool POD { get; set; }
        public bool DAW { get; set; }
        public bool S10 { get; set; }
        public bool S12 { get; set; }
        public bool SAT { get; set; }
        public bool OW { get; set; }
        public decimal KwotaPobrania { get; set; }
    }
}
