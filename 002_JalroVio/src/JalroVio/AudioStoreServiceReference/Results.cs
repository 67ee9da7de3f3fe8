/*
 * Declares the XML shapes of the store's SOAP results that the client reads. There are six enums
 * whose member names are the exact texts sent on the wire, an abstract base that raises property
 * changes, and two filled result classes, one for sign-in and one for the book list. XmlInclude on
 * the base lets the serializer accept either derived result wherever the base type is declared.
 * The XmlElement and XmlArray orders fix where each element stands inside a result.
 */
namespace JalroVio.AudioStoreServiceReference {
    using System.ComponentModel;
    using System.Xml.Serialization;

    // The generated service types that Reference.cs lacks: the members that the program reads
    // and the wire carries, in the generated shape.

    [XmlType(Namespace="http://tempuri.org/")]
    public enum ChannelType { Windows }

    [XmlType(Namespace="http://tempuri.org/")]
    public enum DeviceType { Windows }

    [XmlType(Namespace="http://tempuri.org/")]
    public enum ResponseCode { Ok, Error }

    /// <summary>
    /// XmlSerializer writes and reads these enums by member name, so a wire value other than Ok or
    /// Error fails deserialization.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public enum ServiceLoginResultCode { Ok, Error }

    /// <summary>
    /// GetBookList can also answer ForwardToLogin; the store server in this document sends it when
    /// no member has the given e-mail and password.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public enum GetBookListResultCode { Ok, Error, ForwardToLogin }

    [XmlType(Namespace="http://tempuri.org/")]
    public enum MemberInfoResultCode { Ok, Error }

    [XmlInclude(typeof(ServiceLoginResult))]
    [XmlInclude(typeof(GetBookListResult))]
    [XmlInclude(typeof(MemberInfoResult))]
    [XmlType(Namespace="http://tempuri.org/")]
    public abstract partial class MobileServiceResultBase : object, INotifyPropertyChanged {

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no handler attached, the null-conditional call does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ServiceLoginResult : MobileServiceResultBase {

        /// <summary>
        /// The orders put ResponseCode first, then ErrorMessage, MemberSecurityKey and GetBookList.
        /// An element that is absent, such as ErrorMessage on success, leaves its property at the
        /// default.
        /// </summary>
        [XmlElement(Order=0)]
        public ServiceLoginResultCode ResponseCode { get; set; }

        [XmlElement(Order=1)]
        public string ErrorMessage { get; set; }

        [XmlElement(Order=2)]
        public string MemberSecurityKey { get; set; }

        /// <summary>
        /// A boolean in xsd form, so the wire text is true or false, or 1 or 0.
        /// </summary>
        [XmlElement(Order=3)]
        public bool GetBookList { get; set; }
    }

    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetBookListResult : MobileServiceResultBase {

        [XmlElement(Order=0)]
        public GetBookListResultCode ResponseCode { get; set; }

        [XmlElement(Order=1)]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// The books come inside one Books element whose children are named MemberBookDTO. When the
        /// element is absent the array stays null, which ProcessBookList treats as no books.
        /// </summary>
        [XmlArray(Order=2)]
        public MemberBookDTO[] Books { get; set; }
    }

    public partial class ServiceRegisterResult : MobileServiceResultBase { }
    public partial class GetShopBookListResult : MobileServiceResultBase { }
    public partial class ServiceSaveOrUpdateMemberDeviceIdResult : MobileServiceResultBase { }
    public partial class GetMobilePaymentOptionsResult : MobileServiceResultBase { }
    public partial class MobilePaymentResult : MobileServiceResultBase { }
    public partial class MobilePrePaymentResult : MobileServiceResultBase { }
    public partial class MobilePaymentLogResult : MobileServiceResultBase { }
    public partial class GetMoneyTransferBankAccountListResult : MobileServiceResultBase { }
    public partial class GetProductPriceFromMobileResult : MobileServiceResultBase { }
    public partial class ProcessFastPayPaymentStep1Result : MobileServiceResultBase { }
    public partial class ProcessFastPayPaymentStep2Result : MobileServiceResultBase { }
    public partial class GetFastPayPaymentTypesResult : MobileServiceResultBase { }
    public partial class GetSavedCardListResult : MobileServiceResultBase { }
    public partial class UpdateMemberAddressResult : MobileServiceResultBase { }
    public partial class RestoreByAppleResult : MobileServiceResultBase { }
}
