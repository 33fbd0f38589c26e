/*
 * Defines four small holder classes, each pairing an integer ID with a name string; two take their
 * values only through a constructor, while the other two also allow setting them afterwards.
 */
using InsERT;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.API;
using InsERT.Mox.Core;
using DataAccess = InsERT.Mox.DatabaseAccess;
using InsERT.Mox.Data;
using Microsoft.Win32;

namespace NexoHelperClass
{
    #region Klasy SubObjects
    public class subCecha
    {
        /// <summary>
        /// The private setter means values come only from the two-argument constructor, and the
        /// parameterless one leaves ID at 0 and Nazwa null.
        /// </summary>
        public int ID { get; private set; }
        public string Nazwa { get; private set; }

        public subCecha() { }
        public subCecha(int id, string nazwa)
        {
            this.ID = id;
            this.Nazwa = nazwa;
        }
    }

    public class subGrupa
    {
        public int ID { get; private set; }
        public string Nazwa { get; private set; }

        public subGrupa() { }
        public subGrupa(int id, string nazwa)
        {
            this.ID = id;
            this.Nazwa = nazwa;
        }
    }

    public class subPW
    {
        /// <summary>
        /// Unlike subCecha and subGrupa, both properties here have public setters, so an instance
        /// from the parameterless constructor can be filled in later.
        /// </summary>
        public int ID { get; set; }
        public string Nazwa { get; set; }

        public subPW() { }
        public subPW(int id, string nazwa)
        {
            this.ID = id;
            this.Nazwa = nazwa;
        }
    }

    public class subNexoPoziomCenowy
    {
        #region "Properties"

        public int ID { get; set; }
        public string Nazwa { get; set; }

        #endregion
        #region "Constructors"

        public subNexoPoziomCenowy() { }
        public subNexoPoziomCenowy(int id, string nazwa)
        {
            this.ID = id;
            this.Nazwa = nazwa;
        }

        #endregion
    }
    #endregion
}
