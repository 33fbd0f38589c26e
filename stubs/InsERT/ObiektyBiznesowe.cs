// Stand-in for the ERP's SDK business-object framework (Mox): business-object contracts, unit of work, validation errors.
using System.Collections.Generic;
using System.Linq;

namespace InsERT.Mox.ObiektyBiznesowe
{
    public interface IObiektBiznesowy { bool Zapisz(); }
    public interface IObiektyBiznesowe<T, TDane> { TDane Dane { get; } }
    public interface IDane<T> { IEnumerable<T> Wszystkie(); }
}

namespace InsERT.Mox.BusinessObjects
{
    public interface IBusinessObject { IEnumerable<Validation.ValidatedEntity> InvalidData { get; } }
    public interface IGetUnitOfWork { Data.UnitOfWork UnitOfWork { get; } }
}

namespace InsERT.Mox.Data
{
    public class UnitOfWork { public List<object> Participants { get; } = new List<object>(); }
}

namespace InsERT.Mox.Validation
{
    public abstract class ValidatedEntity
    {
        internal readonly List<KeyValuePair<string, string>> BledyPol = new List<KeyValuePair<string, string>>();
        public List<string> Errors { get; } = new List<string>();
        public ILookup<string, string> MemberErrors => BledyPol.ToLookup(b => b.Key, b => b.Value);
    }
}
