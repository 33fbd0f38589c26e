/*
 * Gathers validation errors of business objects into a static string buffer, and adds small
 * conversion helpers. WypiszBledy on an IObiektBiznesowy appends the object's own errors, then
 * those of each other business-object participant of its unit of work. getBledy returns the
 * gathered text and empties the buffer, so text from successive calls accumulates until it is
 * read.
 */
using InsERT.Moria.ModelDanych;
using System;
using System.Linq;
using InsERT.Mox.Validation;
using InsERT.Mox.BusinessObjects;
using InsERT.Mox.ObiektyBiznesowe;

/// <summary>
/// Klasa rozszerzeń pomocniczych.
/// </summary>
public static class Rozszerzenia
{
    /// <summary>
    /// Shared by all callers, it starts as null and is reset to empty only by getBledy.
    /// </summary>
    public static string bledy;
    /// <summary>
    /// Wstrzykuje do statycznej skłądowej bledy ciąg znaków bledów poszczególnych encji 
    /// istniejących na wskazanym obiekcie biznesowym przekazanym jako argument.
    /// </summary>
    /// <param name="obiektBiznesowy">Obiekt biznesowy implementujący interfejs IObiektBiznesowy.</param>
    public static bool WypiszBledy(this IObiektBiznesowy obiektBiznesowy)
    {
        WypiszBledy((IBusinessObject)obiektBiznesowy);
        var unitOfWork = ((IGetUnitOfWork)obiektBiznesowy).UnitOfWork;
        // The reference comparison skips the root object, already handled above, so its errors are
        // not appended twice.
        foreach (var encja in unitOfWork.Participants.OfType<IBusinessObject>().Where(bo => (object)bo != (object)obiektBiznesowy))
        {
            WypiszBledy(encja);
        }
        return true;
    }
    internal static bool WypiszBledy(this IBusinessObject obiektBiznesowy)
    {
        if (obiektBiznesowy != null)
        {
            foreach (var encjaZBledami in obiektBiznesowy.InvalidData)
            {
                foreach (var bladObiektu in encjaZBledami.Errors)
                {
                    // Successive entity-level errors are appended with no separator between them.
                    bledy += bladObiektu.ToString();
                    bledy += " na encjach:" + encjaZBledami.GetType().Name;
                }
                foreach (var bladPola in encjaZBledami.MemberErrors)
                {
                    bledy += bladPola.Key.ToString();
                    bledy += "\nNa polach: ";
                    // For example, member errors x and y on entity Foo yield "Foo: x, Foo: y".
                    bledy += string.Join(", ", bladPola.Select(b => encjaZBledami.GetType().Name + ": " + b));
                }
            }
        }
        return true;
    }
    public static string getBledy()
    {
        string b = bledy ?? "";
        bledy = "";   
        return b;
    }
    /// <summary>
    /// Counts decimal digits by repeated division, returning 0 for 0; negatives count without the
    /// sign, so -305 goes -30, -3, 0 and gives 3.
    /// </summary>
    internal static int IleCyfr(int liczba)
    {
        int cyfry = 0;
        while (liczba != 0)
        {
            liczba /= 10;
            cyfry++;
        }
        return cyfry;
    }
    public static string ToString(this object x, string def = "")
    {
        // Returns def for null or for an empty ToString result; the inner x.ToString() binds to
        // object.ToString, not to this extension.
        return x == null ? def : String.IsNullOrEmpty(x.ToString()) ? def : x.ToString();
    }
    public static object Cell(this System.Data.DataRow x, string kol)
    {
        object ret = null;
        try
        {
            ret = x[kol];
        }
        catch { }
        return ret;
    }
    public static string FromArray<T>(this T[] x) => string.Join(",", x);
    /// <summary>
    /// Empty entries are dropped, so "1,,2" as int gives [1, 2]; a value that cannot be converted
    /// throws.
    /// </summary>
    public static T[] ToArray<T>(this string x) =>
        x.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(z => (T)Convert.ChangeType(z, typeof(T))).ToArray();
}
