using i_KurierGLS.glspoland;
using System;
using System.Collections.Generic;

namespace i_KurierGLS
{
    /// <summary>
    /// Keeps the class out of COM even when the assembly is COM-visible.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class WebApiGLS
    {
        #region POLA
        /// <summary>
        /// The proxy is public so callers can adjust it, for example its Url. Calling it directly
        /// needs a session id, and this class keeps that private.
        /// </summary>
        public ADEplusWebAPI waClient;
        /// <summary>
        /// Zmienna będąca sesją zalogowanego użytkownika
        /// </summary>
        private Session session = null;        
        /// <summary>
        /// Zmienna posiadaje informację o serwisach dostępnych w usłudze.
        /// </summary>
        public ServicesAllowed servicesAllowed = null;
        /// <summary>
        /// Zmienna posiadająca informację o maksymalnej wartość jaka może mieć pojedynczy obciążenie pobraniowe (COD).
        /// </summary>
        public CODMax codMax = null;
        /// <summary>
        /// Zmienna zawierająca informację o maksymalnych wagach przesyłek w usłudze
        /// </summary>
        public WeightMax weightMax = null;
        #endregion

        #region PUBLIC
        /// <summary>
        /// Konstruktor
        /// </summary>
        public WebApiGLS()
        {
            waClient = new ADEplusWebAPI();
            // The endpoint comes from application settings. This constructor does not log in, so
            // Login must run before any other method.
            waClient.Url = i_KurierGLS.Properties.Settings.Default.WebAPI;
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="_Url">adres strony dla usługi</param>
        public WebApiGLS(string _Url)
        {
            waClient = new ADEplusWebAPI();
            // Same as the other constructor, but the endpoint comes from the caller instead of
            // settings.
            waClient.Url = _Url;
        }

        /// <summary>
        /// Logowanie
        /// </summary>
        public bool Login(_IdentyfikacjaGLS _ident)
        {
            // Zwrot becomes true only at the end of the try block, and every SoapException is
            // rethrown. So the method returns true whenever it returns at all, and a failure
            // always shows as an exception, never as false.
            bool Zwrot = false;
            try
            {
                // adeLogin has to come first because the three calls below all pass
                // session.session. If one of them throws, session already holds the new login,
                // while the limit fields not yet reached keep their values from an earlier Login,
                // or stay null if there was none.
                session = waClient.adeLogin(_ident.Login, _ident.Password);
                // servicesAllowed, codMax and weightMax are read once per login and kept as public
                // fields. They are not refreshed until the next Login.
                servicesAllowed = waClient.adeServices_GetAllowed(session.session);
                codMax = waClient.adeServices_GetMaxCOD(session.session);
                weightMax = waClient.adeServices_GetMaxParcelWeights(session.session);
                Zwrot = true;
            }
            catch (System.Web.Services.Protocols.SoapException _ex)
            {
                // Only the fault code goes into the message, and the original exception is not
                // attached as an inner exception, so callers cannot reach its stack trace.
                // Exceptions other than SoapException, such as HTTP or network errors, pass
                // through unwrapped.
                throw new Exception(string.Format("adeLogin:\n{0}", _ex.Code));
            }

            // This point is reached only after all four calls succeed, so Zwrot is true here.
            return Zwrot;
        }
        /// <summary>
        /// Logowanie
        /// </summary>
        /// <param name="Login">Login do usługi</param>
        /// <param name="Password">Hasło do usługi</param>
        public bool Login(string Login, string Password)
        {
            // This overload repeats the other Login step for step. A change to the order, or to
            // which limits are read after login, has to be made in both.
            bool Zwrot = false;
            try
            {
                session = waClient.adeLogin(Login, Password);
                servicesAllowed = waClient.adeServices_GetAllowed(session.session);
                codMax = waClient.adeServices_GetMaxCOD(session.session);
                weightMax = waClient.adeServices_GetMaxParcelWeights(session.session);
                Zwrot = true;
            }
            catch (System.Web.Services.Protocols.SoapException _ex)
            {
                throw new Exception(string.Format("adeLogin:\n{0}", _ex.Code));
            }

            return Zwrot;
        }
        /// <summary>
        /// Wylogowanie
        /// </summary>
        public Session Logout()
        {
            // Returns whatever adeLogout returns; this wrapper never replaces the result with its
            // own value.
            Session Zwrot = null;
            try
            {
                // session is null until a Login has succeeded, so calling this first throws
                // NullReferenceException, which the catch below turns into a plain Exception. The
                // field is not cleared afterwards, so later calls still send the same session id.
                Zwrot = waClient.adeLogout(session.session);
            }
            catch (Exception _ex)
            {
                // Unlike the other methods, this catch takes every exception type and keeps its
                // Message rather than a SOAP fault code.
                throw new Exception(string.Format("adeLogout:{0}", _ex.Message));
            }

            return Zwrot;
        }
        /// <summary>
        /// Dodaje przesyłkę do listy.
        /// </summary>
        /// <param name="Przesylka">Przesyłka do tworzenia</param>
        /// <param name="bPelnyError">true jeżeli podać pełny kod błędu false zfsambtyczeny</param>
        /// <returns>List przesyłek</returns> 
        public ConsignID DodajPrzesylke(Consign Przesylka, bool bPelnyError = false)
        {
            try
            {
                // Like every call below, this needs a prior successful Login. With session still
                // null, the NullReferenceException is not a SoapException and escapes without
                // translation.
                return waClient.adePreparingBox_Insert(session.session, Przesylka);
            }
            catch (System.Web.Services.Protocols.SoapException _ex)
            {
                // Code.Name is the local part of the fault code, and it is the key BledyWysylki
                // matches. The full form puts the qualified code first, with its namespace when it
                // has one, and then the Polish text. Either way, callers get a single Exception
                // carrying only a message.
                if (bPelnyError)
                    throw new Exception(string.Format("adePreparingBox_Insert: {0}\n\n{1}",
                        _ex.Code, BledyWysylki(_ex.Code.Name)));
                else
                    throw new Exception(BledyWysylki(_ex.Code.Name));
            }
        }
        /// <summary>
        /// Bledy wysylki
        /// </summary>
        /// <param name="Error">Kod do konwersji na string</param>
        /// <returns>String</returns>
        private string BledyWysylki(string Error)
        {
            // This start value never reaches the caller, because every case and the default assign
            // Zwrot.
            string Zwrot = "";

            // Matching is exact and case-sensitive against the local fault name. A code with no
            // case, and a null Error, both fall to default, so the result is never empty.
            switch (Error)
            {
                // błąd 01: WeightIsNotANumber : Waga przesyłki nie jest liczbą
                case "err_cons_weight_is_not_a_number": Zwrot = "Waga przesyłki nie jest liczbą."; break;
                // błąd 02: WeightIsLessThanZero : Waga przesyłki jest mniejsza niż zero. Waga pojedynczej paczki nie może być mniejsza od 0,01kg (10g).
                case "err_cons_weight_is_less_than_zero": Zwrot = "Waga przesyłki jest mniejsza niż zero. Waga pojedynczej paczki nie może być mniejsza od 0,01kg (10g)."; break;
                // błąd 03: WeightOfParcelIsTooLarge : Waga paczki jest za duża. Informacje o wagach maksymalnych dostępne są metodą adeParcel_GetMaxWeights.
                case "err_cons_weight_of_parcel_is_to_large": Zwrot = "Waga paczki jest za duża. Informacje o wagach maksymalnych dostępne są metodą adeParcel_GetMaxWeights."; break;
	            // błąd 04: NumberOfParcelsIsIncorrect : Liczba paczek w przesyłce jest nieprawidłowa. 
                case "err_cons_number_of_parcels_is_incorrect": Zwrot = "Liczba paczek w przesyłce jest nieprawidłowa."; break;
                // błąd 05: DateIsInvalid : Data nadania jest nieprawidłowa
                case "err_date_is_invalid": Zwrot = "Data nadania jest nieprawidłowa"; break;
                // błąd 06: DateIsNotAWorkDay : Data nadania jest nieprawidłowa, ponieważ przypada w dzień wolny od pracy (święto).
                case "err_date_is_holiday": Zwrot = "Data nadania jest nieprawidłowa, ponieważ przypada w dzień wolny od pracy (święto)."; break;
                // błąd 07: IncorectDate : Data nadania musi wskazywać następny dzień roboczy.
                case "err_date_must_indicate_at_least_the_next_working_day": Zwrot = "Data nadania musi wskazywać następny dzień roboczy"; break;
                // błąd 08: EmptyReceiverName1 : Nazwa 1 odbiorcy jest pusta.
                case "err_cons_receiver_name1_empty": Zwrot = "Nazwa 1 odbiorcy jest pusta."; break;
	            // błąd 09: EmptyCountryCode : Kod kraju odbiorcy jest pusty.
                case "err_cons_receiver_country_empty": Zwrot = "Kod kraju odbiorcy jest pusty."; break;
                // błąd 10: ReceiverCountryCodeInvalid : Kod kraju odbiorcy jest niepoprawny.
                case "err_cons_receiver_country_code_is_invalid": Zwrot = "Kod kraju odbiorcy jest niepoprawny."; break;
                // błąd 11: EmptyZipcode : Kod pocztowy obiorcy jest pusty.
                case "err_cons_receiver_zipcode_empty": Zwrot = "Kod pocztowy obiorcy jest pusty."; break;
                // błąd 12: InvalidZipcode : Kod pocztowy odbiorcy jest niepoprawny.
                case "err_cons_receiver_zipcode_is_invalid": Zwrot = "Kod pocztowy odbiorcy jest niepoprawny."; break;
                // błąd 13: ZipcodeCityDontFit : Kod pocztowy odbiorcy nie odpowiada podanej nazwie miejscowości odbioru.
                case "err_cons_receiver_zipcode_does_not_correspond_to_city_name": Zwrot = "Kod pocztowy odbiorcy nie odpowiada podanej nazwie miejscowości odbioru."; break;
                // błąd 14: WrongFormatZipcode : Format kod pocztowego odbiorcy jest nieprawidłowy.
                case "err_cons_receiver_zipcode_format_is_invalid": Zwrot = "Format kod pocztowego odbiorcy jest nieprawidłowy."; break;
                // błąd 15: IrelandCountyCityNotFound : Dane adresowe Irlandii - w danych nie znaleziono nazwy miasta lub nazwy hrabstwa (county).
                case "err_cons_receiver_ireland_county_city_not_found": Zwrot = "Dane adresowe Irlandii - w danych nie znaleziono nazwy miasta lub nazwy hrabstwa (county)."; break;
	            // błąd 16: ZipcodeIndicatesDependentTerritory : Kod pocztowy odbiorcy wskazuje na terytorium zależne. Należy podać prawidłowy kod kraju tego terytorium zależnego.
                case "err_cons_receiver_zipcode_indicates_dependent_territory": Zwrot = "Kod pocztowy odbiorcy wskazuje na terytorium zależne. Należy podać prawidłowy kod kraju tego terytorium zależnego."; break;
                // błąd 17: EmptyReceiverCity : Miejscowość odbiorcy jest pusta.
                case "err_cons_receiver_city_empty": Zwrot = "Miejscowość odbiorcy jest pusta."; break;
                // błąd 18: EmptyReceiverStreet : Ulica odbiorcy jest pusta.
                case "err_cons_receiver_street_empty": Zwrot = "Ulica odbiorcy jest pusta."; break;
                // błąd 19: RecPhoneIsNotCorrect/Numer telefonu podany po frazie ''SMS:'' nie jest poprawny.
                case "err_cons_receiver_phone_passed_after_sms_isnt_correct": Zwrot = "Numer telefonu komórkowego odbiorcy podany po frazie ''SMS:'' nie jest poprawny."; break;
	            // błąd 20: CellPhoneNumberInsufficient : Numer telefonu komórkowego odbiorcy jest niepoprawny (występuje tylko w wersja irlandzkiej).
                case "err_cons_receiver_phone_is_invalid": Zwrot = "Numer telefonu komórkowego odbiorcy jest niepoprawny (występuje tylko w wersja irlandzkiej)."; break;
                // błąd 21: AddressError: Dane adresowe nie występuja w książce adresowej (korporacja).
                case "err_cons_receiver_address_not_exist_in_addressbook": Zwrot = "Dane adresowe nie występuja w książce adresowej (korporacja)"; break;
                // błąd 22: ReferencesError: Referencje zawierają nieprawidłowe dane (korporacja).
                case "err_cons_references_contain_invalid_data": Zwrot = "Referencje zawierają nieprawidłowe dane (korporacja)."; break;
                // błąd 26: CODAmountValueError : Kwota usługi COD jest nieprawidłowa.
                case "err_cons_srv_amount_of_cod_is_incorrect": Zwrot = "Kwota usługi COD jest nieprawidłowa."; break;
                // błąd 27: CODAmountToLarge : Kwota usługi COD jest za duża. Maksymalną wartość można uzyskać metodą adeServices_GetMaxCOD.
                case "err_cons_srv_amount_of_cod_is_too_large": Zwrot = "Kwota usługi COD jest za duża. Maksymalną wartość można uzyskać metodą adeServices_GetMaxCOD."; break;
                // błąd 28: ServicesUnavailable : Przynajmniej jedna z usług jest niedostępna dla odbiorców poza granicami Polski.
                case "err_cons_srv_for_countries_other_than_pl_are_not_available": Zwrot = "Przynajmniej jedna z usług jest niedostępna dla odbiorców poza granicami Polski."; break;
                // błąd 29: PSorPRisNotRealizedForCountry : Usługa PS i/lub PR nie jest realizowana dla podanego kraju.
                case "err_cons_srv_pspr_is_not_realized_for_given_country": Zwrot = "Usługa PS i/lub PR nie jest realizowana dla podanego kraju."; break;
                // błąd 30: DestinationMustBeInPoland : Usługa PS i/lub PR adres doręczenia musi znajdować się w Polsce.
                case "err_cons_srv_pspr_delivery_address_must_be_in_poland": Zwrot = "Usługa PS i/lub PR adres doręczenia musi znajdować się w Polsce."; break;
                // błąd 31: PSisNotAvailableToGivenCountries : Usługa PS nie może zostać zrealizowana dla podanych państw.
                case "err_cons_srv_ps_for_given_countries_can_not_be_realized": Zwrot = "Usługa PS nie może zostać zrealizowana dla podanych państw."; break;
                // błąd 32: Srv10ValuesUnavailable : Usługa dostawy do 10:00 nie jest dostępna dla podanego kodu kraju i kodu pocztowego.
                case "err_cons_srv_10_unavailable_for_given_country_and_postal_code": Zwrot = "Usługa dostawy do 10:00 nie jest dostępna dla podanego kodu kraju i kodu pocztowego."; break;
                // błąd 33: Srv12ValuesUnavailable : Usługa dostawy do 12:00 nie jest dostępna dla podanego kodu kraju i kodu pocztowego.
                case "err_cons_srv_12_unavailable_for_given_country_and_postal_code": Zwrot = "Usługa dostawy do 12:00 nie jest dostępna dla podanego kodu kraju i kodu pocztowego."; break;
                // błąd 34: SrvSatValuesUnavailable : Usługa dostawy w sobotę nie jest dostępna dla podanego kodu kraju i kodu pocztowego.
                case "err_cons_srv_sat_unavailable_for_given_country_and_postal_code": Zwrot = "Usługa dostawy w sobotę nie jest dostępna dla podanego kodu kraju i kodu pocztowego."; break;
                // błąd 35: CODisUnavailable : Usługa COD nie jest dostępna.
                case "err_cons_srv_cod_service_is_unavailable": Zwrot = "Usługa COD nie jest dostępna."; break;
                // błąd 36: EXWisUnavailable : Usługa EXW nie jest dostępna.
                case "err_cons_srv_exw_service_is_unavailable": Zwrot = "Usługa EXW nie jest dostępna."; break;
                // błąd 37: RODisUnavailable : Usługa ROD nie jest dostępna.
                case "err_cons_srv_rod_service_is_unavailable": Zwrot = "Usługa ROD nie jest dostępna."; break;
                // błąd 38: PODisUnavailable : Usługa POD nie jest dostępna.
                case "err_cons_srv_pod_service_is_unavailable": Zwrot = "Usługa POD nie jest dostępna."; break;
                // błąd 39: EXCisUnavailable : Usługa EXC nie jest dostępna.
                case "err_cons_srv_exc_service_is_unavailable": Zwrot = "Usługa EXC nie jest dostępna."; break;
                // błąd 40: IDENTisUnavailable : Usługa IDENT nie jest dostępna.
                case "err_cons_srv_ident_service_is_unavailable": Zwrot = "Usługa IDENT nie jest dostępna."; break;
                // błąd 41: DAWisUnavailable : Usługa DAW nie jest dostępna.
                case "err_cons_srv_daw_service_is_unavailable": Zwrot = "Usługa DAW nie jest dostępna."; break;
                // błąd 42: PSisUnavailable : Usługa PS nie jest dostępna.
                case "err_cons_srv_ps_service_is_unavailable": Zwrot = "Usługa PS nie jest dostępna."; break;
                // błąd 43: PRisUnavailable : Usługa PR nie jest dostępna.
                case "err_cons_srv_pr_service_is_unavailable": Zwrot = "Usługa PR nie jest dostępna."; break;
                // błąd 44: Srv10Unavailable : Usługa dostawy do 10:00 nie jest dostępna.
                case "err_cons_srv_10_service_is_unavailable": Zwrot = "Usługa dostawy do 10:00 nie jest dostępna."; break;
                // błąd 45: Srv12Unavailable : Usługa dostawy do 12:00 nie jest dostępna.
                case "err_cons_srv_12_service_is_unavailable": Zwrot = "Usługa dostawy do 12:00 nie jest dostępna."; break;
                // błąd 46: SatSrvUnavailable : Usługa dostawy w sobotę nie jest dostępna.
                case "err_cons_srv_sat_service_is_unavailable": Zwrot = "Usługa dostawy w sobotę nie jest dostępna."; break;
                // błąd 47: PYOisUnavailable : Usługa odbioru własnego nie jest dostępna.
                case "err_cons_srv_pyo_service_is_unavailable": Zwrot = "Usługa odbioru własnego nie jest dostępna."; break;
                // błąd 48: SRSisUnavailable : Usługa ShopReturn nie jest dostępna.
                case "err_cons_srv_srs_service_is_unavailable": Zwrot = "Usługa ShopReturn nie jest dostępna."; break;
                // błąd 49: StandardSrv : Przesyłka bez usług (serwisów).
                case "err_cons_srv_standard_no_services": Zwrot = "Przesyłka bez usług (serwisów)"; break;
                // błąd 50: IncorrectServices : Nieprawidłowa kombinacja serwisów.
                case "err_cons_srv_incorrect_combination_of_services": Zwrot = "Nieprawidłowa kombinacja serwisów."; break;
                // błąd 51: DAWUnavailable : Usługa DAW - Pole imię i nazwisko jest puste.
                case "err_cons_srv_daw_first_and_last_name_empty": Zwrot = "Usługa DAW - Pole imię i nazwisko jest puste."; break;
                // błąd 52: EXCSenderName1Empty : Usługa EXC - Imię i nazwisko nadawcy jest puste.
                case "err_cons_srv_exc_sender_name1_empty": Zwrot = "Usługa EXC - Imię i nazwisko nadawcy jest puste."; break;
                // błąd 53: EXCSenderCountryEmpty : Usługa EXC - Kod kraju nadawcy jest pusty.
                case "err_cons_srv_exc_sender_country_empty": Zwrot = "Usługa EXC - Kod kraju nadawcy jest pusty."; break;
                // błąd 54: EXCSenderZipCodeEmpty : Usługa EXC - Kod pocztowy nadawcy jest pusty.
                case "err_cons_srv_exc_sender_zipcode_empty": Zwrot = "Usługa EXC - Kod pocztowy nadawcy jest pusty."; break;
                // błąd 55: EXCSenderCityEmpty : Usługa EXC - Miejscowość nadawcy jest pusta.
                case "err_cons_srv_exc_sender_city_empty": Zwrot = "Usługa EXC - Miejscowość nadawcy jest pusta."; break;
                // błąd 56: EXCSenderStreetEmpty : Usługa EXC - Ulica nadawcy jest pusta.
                case "err_cons_srv_exc_sender_street_empty": Zwrot = "Usługa EXC - Ulica nadawcy jest pusta."; break;
                // błąd 57: EXCSenderCountryInvalid : Usługa EXC - Kod kraju nadawcy jest nieprawidłowy.
                case "err_cons_srv_exc_sender_country_code_is_invalid": Zwrot = "Usługa EXC - Kod kraju nadawcy jest nieprawidłowy."; break;
                // błąd 58: EXCSenderZipCodeInvalid : Usługa EXC - Kod pocztowy nadawcy jest nieprawidłowy.
                case "err_cons_srv_exc_sender_zipcode_is_invalid": Zwrot = "Usługa EXC - Kod pocztowy nadawcy jest nieprawidłowy."; break;
                // błąd 59: EXCSenderZipCodeDontFit : Usługa EXC - Kod pocztowy nadawcy nie odpowiada podanej nazwie miejscowości nadawcy.
                case "err_cons_srv_exc_sender_zipcode_does_not_correspond_to_city_name": Zwrot = "Usługa EXC - Kod pocztowy nadawcy nie odpowiada podanej nazwie miejscowości nadawcy."; break;
                // błąd 60: EXCSenderZipCodeWrongFormat : Usługa EXC - Format kod pocztowego nadawcy jest nieprawidłowy.
                case "err_cons_srv_exc_sender_zipcode_format_is_invalid": Zwrot = "Usługa EXC - Format kod pocztowego nadawcy jest nieprawidłowy."; break;
                // błąd 61: EXCSenderIrelandCountyCityNotFound : Usługa EXC - Dane adresowe Irlandii - w danych nadawcy nie znaleziono nazwy miasta lub nazwy hrabstwa (county).
                case "err_cons_srv_exc_sender_ireland_county_city_not_found": Zwrot = "Usługa EXC - Dane adresowe Irlandii - w danych nadawcy nie znaleziono nazwy miasta lub nazwy hrabstwa (county)."; break;
                // błąd 62: EXCSenderZipCodeIndicatesDependentTerritory : Usługa EXC - Podany kod pocztowy nadawcy wskazuje na terytorium zależne. Należy podać prawidłowy kod kraju tego terytorium zależnego.
                case "err_cons_srv_exc_sender_zipcode_indicates_dependent_territory": Zwrot = "Usługa EXC - Podany kod pocztowy nadawcy wskazuje na terytorium zależne.\nNależy podać prawidłowy kod kraju tego terytorium zależnego."; break;
                // błąd 63: RecNameEmpty : Usługa EXC - Imię i nazwisko odbiorcy jest puste.
                case "err_cons_srv_exc_rec_name1_empty": Zwrot = "Usługa EXC - Imię i nazwisko odbiorcy jest puste."; break;
                // błąd 64: ReceiverCountryCodeEmpty : Usługa EXC - Kod kraju odbiorcy jest pusty.
                case "err_cons_srv_exc_rec_country_empty": Zwrot = "Usługa EXC - Kod kraju odbiorcy jest pusty."; break;
                // błąd 65: EXCReceiverZipCodeEmpty : Usługa EXC - Kod pocztowy odbiorcy jest pusty.
                case "err_cons_srv_exc_rec_zipcode_empty": Zwrot = "Usługa EXC - Kod pocztowy odbiorcy jest pusty."; break;
                // błąd 66: EXCReceiveCityEmpty : Usługa EXC - Miejscowość odbiorcy jest pusta.
                case "err_cons_srv_exc_rec_city_empty": Zwrot = "Usługa EXC - Miejscowość odbiorcy jest pusta."; break;
                // błąd 67: EXCReceiveStreetEmpty : Usługa EXC - Ulica odbiorcy jest pusta.
                case "err_cons_srv_exc_rec_street_empty": Zwrot = "Usługa EXC - Ulica odbiorcy jest pusta."; break;
                // błąd 68: EXCReceiverCountryInvalid : Usługa EXC - Kod kraju odbiorcy jest nieprawidłowy.
                case "err_cons_srv_exc_rec_country_code_is_invalid": Zwrot = "Usługa EXC - Kod kraju odbiorcy jest nieprawidłowy."; break;
                // błąd 69: EXCReceiverZipCodeInvalid : Usługa EXC - Kod pocztowy odbiorcy jest nieprawidłowy.
                case "err_cons_srv_exc_rec_zipcode_is_invalid": Zwrot = "Usługa EXC - Kod pocztowy odbiorcy jest nieprawidłowy."; break;
                // błąd 70: EXCReceiverZipCodeDontFit : Usługa EXC - Kod pocztowy odbiorcy nie odpowiada podanej nazwie miejscowości odbiorcy.
                case "err_cons_srv_exc_rec_zipcode_does_not_correspond_to_city_name": Zwrot = "Usługa EXC - Kod pocztowy odbiorcy nie odpowiada podanej nazwie miejscowości odbiorcy."; break;
                // błąd 71: EXCReceiverZipCodeWrongFormat : Usługa EXC - Format kod pocztowego odbiorcy jest nieprawidłowy.
                case "err_cons_srv_exc_rec_zipcode_format_is_invalid": Zwrot = "Usługa EXC - Format kod pocztowego odbiorcy jest nieprawidłowy."; break;
                // błąd 72: EXCReceiverIrelandCountyCityNotFound : Usługa EXC - Dane adresowe Irlandii - w danych odbiorcy nie znaleziono nazwy miasta lub nazwy hrabstwa (county).
                case "err_cons_srv_exc_rec_ireland_county_city_not_found": Zwrot = "Usługa EXC - Dane adresowe Irlandii - w danych odbiorcy nie znaleziono nazwy miasta lub nazwy hrabstwa (county)."; break;
                // błąd 73: EXCReceiverZipCodeIndicatesDependentTerritory : Usługa EXC - Podany kod pocztowy odbiorcy wskazuje na terytorium zależne. Należy podać prawidłowy kod kraju tego terytorium zależnego.
                case "err_cons_srv_exc_rec_zipcode_indicates_dependent_territory": Zwrot = "Usługa EXC - Podany kod pocztowy odbiorcy wskazuje na terytorium zależne.\nNależy podać prawidłowy kod kraju tego terytorium zależnego."; break;
                // błąd 74: EXCWeightIsNotANumber : Usługa EXC - Waga przesyłki nie jest liczbą.
                case "err_cons_srv_exc_weight_is_not_a_number": Zwrot = "Usługa EXC - Waga przesyłki nie jest liczbą."; break;
                // błąd 75: EXCWeightIsLessThanZero : Usługa EXC - Waga przesyłki jest mniejsza niż zero. Waga pojedynczej paczki nie może być mniejsza od 0,01kg (10g).
                case "err_cons_srv_exc_weight_is_less_than_zero": Zwrot = "Usługa EXC - Waga przesyłki jest mniejsza niż zero.\nWaga pojedynczej paczki nie może być mniejsza od 0,01kg (10g)."; break;
                // błąd 76: EXCWeightOfParcelIsTooLarge : Usługa EXC - Waga paczki jest za duża.
                case "err_cons_srv_exc_weight_of_parcel_is_to_large": Zwrot = "Usługa EXC - Waga paczki jest za duża. "; break;
                // błąd 77: IDENTFirstLastNameEmpty : Usługa IDENT - Pole imię i nazwisko jest puste
                case "err_cons_srv_ident_firstlastname_empty": Zwrot = "Usługa IDENT - Pole imię i nazwisko jest puste."; break;
	            // błąd 78: IDENTCountryEmpty : Usługa IDENT - Kod kraju jest pusty.
                case "err_cons_srv_ident_country_empty": Zwrot = "Usługa IDENT - Kod kraju jest pusty."; break;
                // błąd 79: IDENTZipCodeEmpty : Usługa IDENT - Kod pocztowy jest pusty.
                case "err_cons_srv_ident_zipcode_empty": Zwrot = "Usługa IDENT - Kod pocztowy jest pusty."; break;
                // błąd 80: IDENTCityEmpty : Usługa IDENT - Miejscowość jest pusta.
                case "err_cons_srv_ident_city_empty": Zwrot = "Usługa IDENT - Miejscowość jest pusta."; break;
                // błąd 81: IDENTStreetEmpty : Usługa IDENT - Ulica jest pusta.
                case "err_cons_srv_ident_street_empty": Zwrot = "Usługa IDENT - Ulica jest pusta."; break;
                // błąd 82: IDENTDateBirthEmpty : Usługa IDENT - Data urodzenia jest pusta.
                case "err_cons_srv_ident_datebirth_is_invalid": Zwrot = "Usługa IDENT - Data urodzenia jest pusta."; break;
                // błąd 83: IDENTIdentityCardEmpty : Usługa IDENT - Numer dokumentu potwierdzającego tożsamość jest pusty.
                case "err_cons_srv_ident_identity_card_number_empty": Zwrot = "Usługa IDENT - Numer dokumentu potwierdzającego tożsamość jest pusty."; break;
                // błąd 84: IDENTIdentityDocTypeInvalid : Usługa IDENT - Typ dokumentu potwierdzającego tożsamość jest niepoprawny.
                case "err_cons_srv_ident_identity_document_type_is_invalid": Zwrot = "Usługa IDENT - Typ dokumentu potwierdzającego tożsamość jest niepoprawny."; break;
                // błąd 85: IDENTSenderCountryCodeInvalid : Usługa IDENT - Kod kraju jest nieprawidłowy.
                case "err_cons_srv_ident_country_code_is_invalid": Zwrot = "Usługa IDENT - Kod kraju jest nieprawidłowy."; break;
                // błąd 86: IDENTSenderZipCodeInvalid : Usługa IDENT - Kod pocztowy jest nieprawidłowy.
                case "err_cons_srv_ident_zipcode_is_invalid": Zwrot = "Usługa IDENT - Kod pocztowy jest nieprawidłowy."; break;
                // błąd 87: IDENTSenderZipCodeDontFit : Usługa IDENT - Kod pocztowy nie odpowiada podanej nazwie miejscowości.
                case "err_cons_srv_ident_zipcode_does_not_correspond_to_city_name": Zwrot = "Usługa IDENT - Kod pocztowy nie odpowiada podanej nazwie miejscowości."; break;
                // błąd 88: IDENTSenderZipCodeWrongFormat : Usługa IDENT - Format kod pocztowego jest nieprawidłowy.
                case "err_cons_srv_ident_zipcode_format_is_invalid": Zwrot = "Usługa IDENT - Format kod pocztowego jest nieprawidłowy."; break;
                // błąd 89: IDENTIrelandCountyCityNotFound : Usługa IDENT - Dane adresowe Irlandii - w danych nie znaleziono nazwy miasta lub nazwy hrabstwa (county).
                case "err_cons_srv_ident_ireland_county_city_not_found": Zwrot = "Usługa IDENT - Dane adresowe Irlandii - w danych nie znaleziono nazwy miasta lub nazwy hrabstwa (county)."; break;
                // błąd 90: IDENTSenderZipCodeIndicatesDependentTerritory : Usługa IDENT - Podany kod pocztowy wskazuje na terytorium zależne. Należy podać prawidłowy kod kraju tego terytorium zależnego.
                case "err_cons_srv_ident_zipcode_indicates_dependent_territory": Zwrot = "Usługa IDENT - Podany kod pocztowy wskazuje na terytorium zależne.\nNależy podać prawidłowy kod kraju tego terytorium zależnego."; break;
                default:
                    // An unlisted code still reaches the user word for word. For Error "err_abc"
                    // the text is "brak opisu błędu dla: err_abc".
                    Zwrot = string.Format("brak opisu błędu dla: {0}", Error);
                    break;

            }

            return Zwrot;
        }
        /// <summary>
        /// Creates a pickup receipt for the given consignment ids. The array is passed on
        /// unchanged, and an empty or null array is not checked here, so the service decides what
        /// to do with it.
        /// </summary>
        public PickupID UtworzPotwierdzeniePrzesylek(long[] ListaPrzesylek)
        {
            try
            {
                // DateTime.Now.ToString() uses local time and the current thread culture, so the
                // text sent depends on the machine's clock and regional settings.
                return waClient.adePickup_Create(session.session, ListaPrzesylek, DateTime.Now.ToString());
            }
            catch (System.Web.Services.Protocols.SoapException _ex)
            {
                // Besides the code, the text of the fault Detail is added to the message. When the
                // fault carries no detail, string.Format writes that part as empty text.
                throw new Exception(string.Format("adePickup_Create:\n{0}\n{1}", _ex.Code, _ex.Detail?.InnerText));
            }
        }

        /// <summary>
        /// USUWA PRZESYŁKĘ
        /// </summary>
        /// <param name="idPrzesylki">Id przesyłki do usunięcia</param>
        public ConsignID UsunPrzesylke(long idPrzesylki)
        {
            try
            {
                // The id is passed on unchanged. On a SOAP fault only the code reaches the
                // message, not the Polish text from BledyWysylki, which only DodajPrzesylke uses.
                return waClient.adePreparingBox_DeleteConsign(session.session, idPrzesylki);
            }
            catch (System.Web.Services.Protocols.SoapException _ex)
            {
                throw new Exception(string.Format("adePreparingBox_DeleteConsign:\n{0}", _ex.Code));
            }
        }

        /// <summary>
        /// Metoda sprawdza dostępne serwisy dla danego kodu kraju.
        /// </summary>
        /// <param name="Kod">Kod krajui</param>
        /// <returns>Informacja o dostępności serwisów.</returns>
        public ServicesAllowed DajGwarantowaneUslugiDla(string Kod)
        {
            try
            {
                // Kod is passed as given, with no trimming or case change here, so its form must
                // already match what the service expects.
                return waClient.adeServices_GetGuaranteed(session.session, Kod);
            }
            catch (System.Web.Services.Protocols.SoapException _ex)
            {
                throw new Exception(string.Format("adeServices_GetGuaranteed:\n{0}", _ex.Code));
            }
        }

        /// <summary>
        /// Metoda pobiera dane wskazanej przesyłki.
        /// </summary>
        public Consign PobierzDanePrzesylki(long ConsignId)
        {
            try
            {
                // Like the other wrappers, this needs a prior Login. A fault becomes a plain
                // Exception whose message holds the method name and the fault code.
                return waClient.adePreparingBox_GetConsign(session.session, ConsignId);
            }
            catch (System.Web.Services.Protocols.SoapException _ex)
            {
                throw new Exception(string.Format("adePreparingBox_GetConsign:\n{0}", _ex.Code));
            }
        }

        public DocLabels PobierzEtykietyPrzesylki(long ConsignId, string format)
        {
            try
            {
                // format is passed through untouched, so the accepted values are whatever the
                // service accepts. Nothing is checked here.
                return waClient.adePreparingBox_GetConsignLabels(session.session, ConsignId, format);
            }
            catch (System.Web.Services.Protocols.SoapException _ex)
            {
                throw new Exception(string.Format("adePreparingBox_GetConsignLabels:\n{0}", _ex.Code));
            }
        }

        public DocReceipt PobierzPotwierdzenie(long PickupId, string format)
        {
            try
            {
                // PickupId and format are passed through unchanged. Faults come back as the method
                // name and the code only.
                return waClient.adePickup_GetReceipt(session.session, PickupId, format);
            }
            catch (System.Web.Services.Protocols.SoapException _ex)
            {
                throw new Exception(string.Format("adePickup_GetReceipt:\n{0}", _ex.Code));
            }
        }

        /// <summary>
        /// Opis k.p.
        /// </summary>
        public City DajMiastoDlaKodu(string sKraj, string sKod)
        {
            try
            {
                // The country comes first and the postal code second, both passed as given. A code
                // the service does not know comes back as a fault code, not as a null City from
                // this wrapper.
                return waClient.adeZip_GetCity(session.session, sKraj, sKod);
            }
            catch (System.Web.Services.Protocols.SoapException _ex)
            {
                throw new Exception(string.Format("adeZip_GetCity:\n{0}", _ex.Code));
            }
        }
        #endregion
    }
}
