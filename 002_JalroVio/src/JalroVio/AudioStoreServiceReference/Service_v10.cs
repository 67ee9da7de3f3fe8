namespace JalroVio.AudioStoreServiceReference {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum UpdateMemberAddressResultCode {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        InvalidSecurityKey,
        
        /// <remarks/>
        Exception,
        
        /// <remarks/>
        MemberNotFound,
        
        /// <remarks/>
        InvalidAddressLine,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AudioStoreServiceReference.Service_v10Soap")]
    public interface Service_v10Soap {
        
        // CODEGEN: Parameter 'LoginResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceLoginResult Login(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceLoginResult> LoginAsync(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode);
        
        // CODEGEN: Parameter 'LoginTempiOSResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoginTempiOS", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceLoginResult LoginTempiOS(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoginTempiOS", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceLoginResult> LoginTempiOSAsync(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode);
        
        // CODEGEN: Parameter 'FBLoginResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FBLogin", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceLoginResult FBLogin(string SecurityCode, string EmailFromFB, string FacebookID, ChannelType Channel, string ClientCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FBLogin", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceLoginResult> FBLoginAsync(string SecurityCode, string EmailFromFB, string FacebookID, ChannelType Channel, string ClientCode);
        
        // CODEGEN: Parameter 'FBRegisterResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FBRegister", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceRegisterResult FBRegister(string SecurityCode, bool GotEmailFromFB, string FacebookId, string Fullname, string Email, bool IsApprovedNewsfeed, ChannelType Channel, string ClientCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FBRegister", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceRegisterResult> FBRegisterAsync(string SecurityCode, bool GotEmailFromFB, string FacebookId, string Fullname, string Email, bool IsApprovedNewsfeed, ChannelType Channel, string ClientCode);
        
        // CODEGEN: Parameter 'FBLoginAndMergeResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FBLoginAndMerge", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceLoginResult FBLoginAndMerge(string SecurityCode, string Email, string Password, string FacebookId, ChannelType Channel, string ClientCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FBLoginAndMerge", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceLoginResult> FBLoginAndMergeAsync(string SecurityCode, string Email, string Password, string FacebookId, ChannelType Channel, string ClientCode);
        
        // CODEGEN: Parameter 'ValidateSignUpResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateSignUp", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceLoginResult ValidateSignUp(string SecurityCode, string Code, bool IsCancel, ChannelType Channel, string ClientCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateSignUp", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceLoginResult> ValidateSignUpAsync(string SecurityCode, string Code, bool IsCancel, ChannelType Channel, string ClientCode);
        
        // CODEGEN: Parameter 'RegisterResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Register", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceRegisterResult Register(string SecurityCode, string fullname, string email, string password, string address, bool IsApprovedNewsfeed, ChannelType Channel, string ClientCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Register", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceRegisterResult> RegisterAsync(string SecurityCode, string fullname, string email, string password, string address, bool IsApprovedNewsfeed, ChannelType Channel, string ClientCode);
        
        // CODEGEN: Parameter 'GetBookListResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBookList", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetBookListResult GetBookList(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBookList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetBookListResult> GetBookListAsync(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight);
        
        // CODEGEN: Parameter 'GetTempiOSBookListResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTempiOSBookList", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetBookListResult GetTempiOSBookList(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTempiOSBookList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetBookListResult> GetTempiOSBookListAsync(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight);
        
        // CODEGEN: Parameter 'GetMemberBookListResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMemberBookList", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetBookListResult GetMemberBookList(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight, bool IsOnlyFreeBook);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMemberBookList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetBookListResult> GetMemberBookListAsync(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight, bool IsOnlyFreeBook);
        
        // CODEGEN: Parameter 'GetShopBookListResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetShopBookList", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetShopBookListResult GetShopBookList(string SecurityCode, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetShopBookList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetShopBookListResult> GetShopBookListAsync(string SecurityCode, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight);
        
        // CODEGEN: Parameter 'SaveOrUpdateClientDeviceIdResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveOrUpdateClientDeviceId", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceSaveOrUpdateMemberDeviceIdResult SaveOrUpdateClientDeviceId(string SecurityCode, DeviceType deviceType, string deviceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveOrUpdateClientDeviceId", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceSaveOrUpdateMemberDeviceIdResult> SaveOrUpdateClientDeviceIdAsync(string SecurityCode, DeviceType deviceType, string deviceID);
        
        // CODEGEN: Parameter 'SaveOrUpdateMemberDeviceIdResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveOrUpdateMemberDeviceId", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceSaveOrUpdateMemberDeviceIdResult SaveOrUpdateMemberDeviceId(string SecurityCode, DeviceType deviceType, string deviceID, int memberId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveOrUpdateMemberDeviceId", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceSaveOrUpdateMemberDeviceIdResult> SaveOrUpdateMemberDeviceIdAsync(string SecurityCode, DeviceType deviceType, string deviceID, int memberId);
        
        // CODEGEN: Parameter 'GetMobilePaymentOptionsResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMobilePaymentOptions", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMobilePaymentOptionsResult GetMobilePaymentOptions(string SecurityCode, int MemberId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMobilePaymentOptions", ReplyAction="*")]
        System.Threading.Tasks.Task<GetMobilePaymentOptionsResult> GetMobilePaymentOptionsAsync(string SecurityCode, int MemberId);
        
        // CODEGEN: Parameter 'ShopByCreditCardResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ShopByCreditCard", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MobilePaymentResult ShopByCreditCard(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, string CardOwner, string CardNumber, string CardCVV, int CardMonth, int Cardyear, ChannelType Channel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ShopByCreditCard", ReplyAction="*")]
        System.Threading.Tasks.Task<MobilePaymentResult> ShopByCreditCardAsync(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, string CardOwner, string CardNumber, string CardCVV, int CardMonth, int Cardyear, ChannelType Channel);
        
        // CODEGEN: Parameter 'ShopByMoneyTransferResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ShopByMoneyTransfer", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MobilePaymentResult ShopByMoneyTransfer(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, int MoneyTransferBankAccountId, ChannelType Channel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ShopByMoneyTransfer", ReplyAction="*")]
        System.Threading.Tasks.Task<MobilePaymentResult> ShopByMoneyTransferAsync(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, int MoneyTransferBankAccountId, ChannelType Channel);
        
        // CODEGEN: Parameter 'PreShopByPayPalResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PreShopByPayPal", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MobilePrePaymentResult PreShopByPayPal(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, ChannelType Channel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PreShopByPayPal", ReplyAction="*")]
        System.Threading.Tasks.Task<MobilePrePaymentResult> PreShopByPayPalAsync(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, ChannelType Channel);
        
        // CODEGEN: Parameter 'PreShopByAppleResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PreShopByApple", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MobilePrePaymentResult PreShopByApple(string SecurityCode, int MemberId, string AppleProductId, decimal TotalPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PreShopByApple", ReplyAction="*")]
        System.Threading.Tasks.Task<MobilePrePaymentResult> PreShopByAppleAsync(string SecurityCode, int MemberId, string AppleProductId, decimal TotalPrice);
        
        // CODEGEN: Parameter 'ShopByPayPalResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ShopByPayPal", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MobilePaymentResult ShopByPayPal(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, string PaypalPaymentId, int KitapPaymentId, ChannelType Channel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ShopByPayPal", ReplyAction="*")]
        System.Threading.Tasks.Task<MobilePaymentResult> ShopByPayPalAsync(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, string PaypalPaymentId, int KitapPaymentId, ChannelType Channel);
        
        // CODEGEN: Parameter 'ShopByAppleResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ShopByApple", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MobilePaymentResult ShopByApple(string SecurityCode, int MemberId, string AppleProductId, string AppleTransactionId, int SkPaymentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ShopByApple", ReplyAction="*")]
        System.Threading.Tasks.Task<MobilePaymentResult> ShopByAppleAsync(string SecurityCode, int MemberId, string AppleProductId, string AppleTransactionId, int SkPaymentId);
        
        // CODEGEN: Parameter 'MobilePaymentLogResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MobilePaymentLog", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MobilePaymentLogResult MobilePaymentLog(string SecurityCode, int SkPaymentId, string ErrorName, string ErrorDescription, ChannelType Channel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MobilePaymentLog", ReplyAction="*")]
        System.Threading.Tasks.Task<MobilePaymentLogResult> MobilePaymentLogAsync(string SecurityCode, int SkPaymentId, string ErrorName, string ErrorDescription, ChannelType Channel);
        
        // CODEGEN: Parameter 'GetMoneyTransferBankAccountListResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMoneyTransferBankAccountList", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMoneyTransferBankAccountListResult GetMoneyTransferBankAccountList(string SecurityCode, int BankAccountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMoneyTransferBankAccountList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetMoneyTransferBankAccountListResult> GetMoneyTransferBankAccountListAsync(string SecurityCode, int BankAccountId);
        
        // CODEGEN: Parameter 'GetProductPriceFromMobileResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductPriceFromMobile", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProductPriceFromMobileResult GetProductPriceFromMobile(string SecurityCode, int BankAccountId, int ProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductPriceFromMobile", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProductPriceFromMobileResult> GetProductPriceFromMobileAsync(string SecurityCode, int BankAccountId, int ProductId);
        
        // CODEGEN: Parameter 'ProcessFastPayPaymentStep1Result' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProcessFastPayPaymentStep1", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ProcessFastPayPaymentStep1Result ProcessFastPayPaymentStep1(string SecurityCode, int MemberId, int ProductId, int BankAccountId, string PhoneNumber, decimal TotalPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProcessFastPayPaymentStep1", ReplyAction="*")]
        System.Threading.Tasks.Task<ProcessFastPayPaymentStep1Result> ProcessFastPayPaymentStep1Async(string SecurityCode, int MemberId, int ProductId, int BankAccountId, string PhoneNumber, decimal TotalPrice);
        
        // CODEGEN: Parameter 'ProcessFastPayPaymentStep2Result' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProcessFastPayPaymentStep2", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ProcessFastPayPaymentStep2Result ProcessFastPayPaymentStep2(string SecurityCode, int MemberId, int ProductId, int BankAccountId, string PhoneNumber, string MerchantSessionId, string UserSessionId, string SmsVarificationNumber, decimal TotalPrice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProcessFastPayPaymentStep2", ReplyAction="*")]
        System.Threading.Tasks.Task<ProcessFastPayPaymentStep2Result> ProcessFastPayPaymentStep2Async(string SecurityCode, int MemberId, int ProductId, int BankAccountId, string PhoneNumber, string MerchantSessionId, string UserSessionId, string SmsVarificationNumber, decimal TotalPrice);
        
        // CODEGEN: Parameter 'GetFastPayPaymentTypesResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFastPayPaymentTypes", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFastPayPaymentTypesResult GetFastPayPaymentTypes(string SecurityCode, int BankAccountId, string MerchantSessionId, string UserSessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFastPayPaymentTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<GetFastPayPaymentTypesResult> GetFastPayPaymentTypesAsync(string SecurityCode, int BankAccountId, string MerchantSessionId, string UserSessionId);
        
        // CODEGEN: Parameter 'ShopByFastPayResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ShopByFastPay", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MobilePaymentResult ShopByFastPay(string SecurityCode, int MemberId, int ProductId, int BankAccountId, string PhoneNumber, string MerchantSessionId, string UserSessionId, int FastPayPaymentType, string CreditCardProductID, string FastPayPin, decimal TotalPrice, ChannelType Channel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ShopByFastPay", ReplyAction="*")]
        System.Threading.Tasks.Task<MobilePaymentResult> ShopByFastPayAsync(string SecurityCode, int MemberId, int ProductId, int BankAccountId, string PhoneNumber, string MerchantSessionId, string UserSessionId, int FastPayPaymentType, string CreditCardProductID, string FastPayPin, decimal TotalPrice, ChannelType Channel);
        
        // CODEGEN: Parameter 'GetSavedCardListResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSavedCreditCardList", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSavedCardListResult GetSavedCreditCardList(string SecurityCode, int MemberId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSavedCreditCardList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetSavedCardListResult> GetSavedCreditCardListAsync(string SecurityCode, int MemberId);
        
        // CODEGEN: Parameter 'ShopByiyzicoSavedCreditCardResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ShopByiyzicoSavedCreditCard", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MobilePaymentResult ShopByiyzicoSavedCreditCard(string SecurityCode, int MemberId, int ProductId, decimal TotalPrice, int iyzicoCreditCardId, ChannelType Channel, string Ip);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ShopByiyzicoSavedCreditCard", ReplyAction="*")]
        System.Threading.Tasks.Task<MobilePaymentResult> ShopByiyzicoSavedCreditCardAsync(string SecurityCode, int MemberId, int ProductId, decimal TotalPrice, int iyzicoCreditCardId, ChannelType Channel, string Ip);
        
        // CODEGEN: Parameter 'ShopByiyzicoResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ShopByiyzico", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MobilePaymentResult ShopByiyzico(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, string CardOwner, string CardNumber, string CardCVV, int CardMonth, int Cardyear, bool DoSaveAtiyzico, ChannelType Channel, string CardAlias, string Ip);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ShopByiyzico", ReplyAction="*")]
        System.Threading.Tasks.Task<MobilePaymentResult> ShopByiyzicoAsync(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, string CardOwner, string CardNumber, string CardCVV, int CardMonth, int Cardyear, bool DoSaveAtiyzico, ChannelType Channel, string CardAlias, string Ip);
        
        // CODEGEN: Parameter 'UpdateMemberAddressResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateMemberAddress", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateMemberAddressResult UpdateMemberAddress(string SecurityCode, int MemberId, string AddressLine, ChannelType Channel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateMemberAddress", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateMemberAddressResult> UpdateMemberAddressAsync(string SecurityCode, int MemberId, string AddressLine, ChannelType Channel);
        
        // CODEGEN: Parameter 'RestoreByAppleResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RestoreByApple", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RestoreByAppleResult RestoreByApple(string SecurityCode, string AppleTransactionIds, string AppleProductIds, int MemberId, string Email, string Password, string ClientCode, int screenWidth, int screenHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RestoreByApple", ReplyAction="*")]
        System.Threading.Tasks.Task<RestoreByAppleResult> RestoreByAppleAsync(string SecurityCode, string AppleTransactionIds, string AppleProductIds, int MemberId, string Email, string Password, string ClientCode, int screenWidth, int screenHeight);
        
        // CODEGEN: Parameter 'RestoreByAppleRegisteredUserResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RestoreByAppleRegisteredUser", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetBookListResult RestoreByAppleRegisteredUser(string SecurityCode, string AppleTransactionId, string AppleProductId, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RestoreByAppleRegisteredUser", ReplyAction="*")]
        System.Threading.Tasks.Task<GetBookListResult> RestoreByAppleRegisteredUserAsync(string SecurityCode, string AppleTransactionId, string AppleProductId, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight);
        
        // CODEGEN: Parameter 'MemberInfoResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MemberInfo", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MemberInfoResult MemberInfo(string SecurityCode, int MemberId, string Email, ChannelType Channel, string ClientCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MemberInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<MemberInfoResult> MemberInfoAsync(string SecurityCode, int MemberId, string Email, ChannelType Channel, string ClientCode);
        
        // CODEGEN: Parameter 'DoMergeFreeMemberAccountWithRegisterResult' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoMergeFreeMemberAccountWithRegister", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MobileServiceResultBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceLoginResult DoMergeFreeMemberAccountWithRegister(string SecurityCode, string AppleTransactionId, string AppleProductId, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoMergeFreeMemberAccountWithRegister", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceLoginResult> DoMergeFreeMemberAccountWithRegisterAsync(string SecurityCode, string AppleTransactionId, string AppleProductId, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight);
    }
}
