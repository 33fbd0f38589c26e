/*
 * Defines the data shapes exchanged with the GLS SOAP service: a session value, a consignment with
 * its address fields, parcels and service flags, numeric ids returned for consignments and
 * pickups, and documents carried as strings. Each class carries SoapType with the same namespace,
 * which XmlSerializer uses for SOAP-encoded type names. The fields are public, so the serializer
 * reads and writes them directly. Several classes declare no fields.
 */
namespace i_KurierGLS.glspoland {

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class Session {
        /// <summary>
        /// The string value carried by the Session objects that the login and logout completions
        /// return.
        /// </summary>
        public string session;
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class Consign {
        public string rname1;
        public string rname2;
        public string rname3;
        public string rcountry;
        public string rzipcode;
        public string rcity;
        public string rstreet;
        public string rphone;
        public string rcontact;
        public string references;
        public string notes;
        /// <summary>
        /// quantity is an int but weight is a string, so formatting the weight as a number is left
        /// to the code that fills it.
        /// </summary>
        public int quantity;
        public string weight;
        public string date;
        /// <summary>
        /// Service choices are nested in a ServicesBool, while srv_ade is a separate string.
        /// </summary>
        public ServicesBool srv_bool;
        public string srv_ade;
        /// <summary>
        /// Per-parcel entries; quantity is a separate field, so this type does not tie the two
        /// together.
        /// </summary>
        public Parcel[] parcels;
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class Parcel {
        public string reference;
        public string weight;
        public string number;
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class ServicesBool {
        /// <summary>
        /// The flags are sbyte rather than bool; only cod has an amount, which is held as a string
        /// in cod_amount.
        /// </summary>
        public sbyte cod;
        public string cod_amount;
        public sbyte exw;
        public sbyte rod;
        public sbyte pod;
        public sbyte daw;
        public sbyte s10;
        public sbyte s12;
        public sbyte sat;
        public sbyte ow;
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class ServicesAllowed {
        /// <summary>
        /// Wraps the same ServicesBool shape, so allowed services use the same flags as the
        /// srv_bool of a consign.
        /// </summary>
        public ServicesBool srv_bool;
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class ConsignID {
        public long id;
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class PickupID {
        /// <summary>
        /// Held as a long; ctrPrzesylkiGLS stores this id as the confirmation id and passes it on
        /// to fetch the receipt.
        /// </summary>
        public long id;
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class DocLabels {
        /// <summary>
        /// Documents arrive as strings; ctrPrzesylkiGLS decodes the receipt string it gets from
        /// Base64 into bytes.
        /// </summary>
        public string labels;
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class DocReceipt {
        public string receipt;
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class City {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class CODMax {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class WeightMax {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class Profile {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class DocLabelIdent {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class DocIdent {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class Pickup {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class Status {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://127.0.0.1")]
    public partial class SenderAddress {
    }
}
