#pragma warning disable 1591

namespace JalroVio.AudioStoreServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Service_v10SoapClient : System.ServiceModel.ClientBase<Service_v10Soap>, Service_v10Soap {

        #region Compiler Generated

        public Service_v10SoapClient() {
        }

        public Service_v10SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public Service_v10SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public Service_v10SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public Service_v10SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        #endregion

        public ServiceLoginResult Login(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode) {
            return base.Channel.Login(SecurityCode, Email, Password, Channel, ClientCode);
        }
        
        public System.Threading.Tasks.Task<ServiceLoginResult> LoginAsync(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.Login(SecurityCode, Email, Password, Channel, ClientCode));
        }
        
        public ServiceLoginResult LoginTempiOS(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode) {
            return base.Channel.LoginTempiOS(SecurityCode, Email, Password, Channel, ClientCode);
        }
        
        public System.Threading.Tasks.Task<ServiceLoginResult> LoginTempiOSAsync(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode) {
            return base.Channel.LoginTempiOSAsync(SecurityCode, Email, Password, Channel, ClientCode);
        }
        
        public ServiceLoginResult FBLogin(string SecurityCode, string EmailFromFB, string FacebookID, ChannelType Channel, string ClientCode) {
            return base.Channel.FBLogin(SecurityCode, EmailFromFB, FacebookID, Channel, ClientCode);
        }
        
        public System.Threading.Tasks.Task<ServiceLoginResult> FBLoginAsync(string SecurityCode, string EmailFromFB, string FacebookID, ChannelType Channel, string ClientCode) {
            return base.Channel.FBLoginAsync(SecurityCode, EmailFromFB, FacebookID, Channel, ClientCode);
        }
        
        public ServiceRegisterResult FBRegister(string SecurityCode, bool GotEmailFromFB, string FacebookId, string Fullname, string Email, bool IsApprovedNewsfeed, ChannelType Channel, string ClientCode) {
            return base.Channel.FBRegister(SecurityCode, GotEmailFromFB, FacebookId, Fullname, Email, IsApprovedNewsfeed, Channel, ClientCode);
        }
        
        public System.Threading.Tasks.Task<ServiceRegisterResult> FBRegisterAsync(string SecurityCode, bool GotEmailFromFB, string FacebookId, string Fullname, string Email, bool IsApprovedNewsfeed, ChannelType Channel, string ClientCode) {
            return base.Channel.FBRegisterAsync(SecurityCode, GotEmailFromFB, FacebookId, Fullname, Email, IsApprovedNewsfeed, Channel, ClientCode);
        }
        
        public ServiceLoginResult FBLoginAndMerge(string SecurityCode, string Email, string Password, string FacebookId, ChannelType Channel, string ClientCode) {
            return base.Channel.FBLoginAndMerge(SecurityCode, Email, Password, FacebookId, Channel, ClientCode);
        }
        
        public System.Threading.Tasks.Task<ServiceLoginResult> FBLoginAndMergeAsync(string SecurityCode, string Email, string Password, string FacebookId, ChannelType Channel, string ClientCode) {
            return base.Channel.FBLoginAndMergeAsync(SecurityCode, Email, Password, FacebookId, Channel, ClientCode);
        }
        
        public ServiceLoginResult ValidateSignUp(string SecurityCode, string Code, bool IsCancel, ChannelType Channel, string ClientCode) {
            return base.Channel.ValidateSignUp(SecurityCode, Code, IsCancel, Channel, ClientCode);
        }
        
        public System.Threading.Tasks.Task<ServiceLoginResult> ValidateSignUpAsync(string SecurityCode, string Code, bool IsCancel, ChannelType Channel, string ClientCode) {
            return base.Channel.ValidateSignUpAsync(SecurityCode, Code, IsCancel, Channel, ClientCode);
        }
        
        public ServiceRegisterResult Register(string SecurityCode, string fullname, string email, string password, string address, bool IsApprovedNewsfeed, ChannelType Channel, string ClientCode) {
            return base.Channel.Register(SecurityCode, fullname, email, password, address, IsApprovedNewsfeed, Channel, ClientCode);
        }
        
        public System.Threading.Tasks.Task<ServiceRegisterResult> RegisterAsync(string SecurityCode, string fullname, string email, string password, string address, bool IsApprovedNewsfeed, ChannelType Channel, string ClientCode) {
            return base.Channel.RegisterAsync(SecurityCode, fullname, email, password, address, IsApprovedNewsfeed, Channel, ClientCode);
        }
        
        public GetBookListResult GetBookList(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight) {
            return base.Channel.GetBookList(SecurityCode, Email, Password, Channel, ClientCode, screenWidth, screenHeight);
        }
        
        public System.Threading.Tasks.Task<GetBookListResult> GetBookListAsync(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetBookList(SecurityCode, Email, Password, Channel, ClientCode, screenWidth, screenHeight));
        }
        
        public GetBookListResult GetTempiOSBookList(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight) {
            return base.Channel.GetTempiOSBookList(SecurityCode, Email, Password, Channel, ClientCode, screenWidth, screenHeight);
        }
        
        public System.Threading.Tasks.Task<GetBookListResult> GetTempiOSBookListAsync(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight) {
            return base.Channel.GetTempiOSBookListAsync(SecurityCode, Email, Password, Channel, ClientCode, screenWidth, screenHeight);
        }
        
        public GetBookListResult GetMemberBookList(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight, bool IsOnlyFreeBook) {
            return base.Channel.GetMemberBookList(SecurityCode, Email, Password, Channel, ClientCode, screenWidth, screenHeight, IsOnlyFreeBook);
        }
        
        public System.Threading.Tasks.Task<GetBookListResult> GetMemberBookListAsync(string SecurityCode, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight, bool IsOnlyFreeBook) {
            return base.Channel.GetMemberBookListAsync(SecurityCode, Email, Password, Channel, ClientCode, screenWidth, screenHeight, IsOnlyFreeBook);
        }
        
        public GetShopBookListResult GetShopBookList(string SecurityCode, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight) {
            return base.Channel.GetShopBookList(SecurityCode, Channel, ClientCode, screenWidth, screenHeight);
        }
        
        public System.Threading.Tasks.Task<GetShopBookListResult> GetShopBookListAsync(string SecurityCode, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight) {
            return base.Channel.GetShopBookListAsync(SecurityCode, Channel, ClientCode, screenWidth, screenHeight);
        }
        
        public ServiceSaveOrUpdateMemberDeviceIdResult SaveOrUpdateClientDeviceId(string SecurityCode, DeviceType deviceType, string deviceID) {
            return base.Channel.SaveOrUpdateClientDeviceId(SecurityCode, deviceType, deviceID);
        }
        
        public System.Threading.Tasks.Task<ServiceSaveOrUpdateMemberDeviceIdResult> SaveOrUpdateClientDeviceIdAsync(string SecurityCode, DeviceType deviceType, string deviceID) {
            return base.Channel.SaveOrUpdateClientDeviceIdAsync(SecurityCode, deviceType, deviceID);
        }
        
        public ServiceSaveOrUpdateMemberDeviceIdResult SaveOrUpdateMemberDeviceId(string SecurityCode, DeviceType deviceType, string deviceID, int memberId) {
            return base.Channel.SaveOrUpdateMemberDeviceId(SecurityCode, deviceType, deviceID, memberId);
        }
        
        public System.Threading.Tasks.Task<ServiceSaveOrUpdateMemberDeviceIdResult> SaveOrUpdateMemberDeviceIdAsync(string SecurityCode, DeviceType deviceType, string deviceID, int memberId) {
            return base.Channel.SaveOrUpdateMemberDeviceIdAsync(SecurityCode, deviceType, deviceID, memberId);
        }
        
        public GetMobilePaymentOptionsResult GetMobilePaymentOptions(string SecurityCode, int MemberId) {
            return base.Channel.GetMobilePaymentOptions(SecurityCode, MemberId);
        }
        
        public System.Threading.Tasks.Task<GetMobilePaymentOptionsResult> GetMobilePaymentOptionsAsync(string SecurityCode, int MemberId) {
            return base.Channel.GetMobilePaymentOptionsAsync(SecurityCode, MemberId);
        }
        
        public MobilePaymentResult ShopByCreditCard(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, string CardOwner, string CardNumber, string CardCVV, int CardMonth, int Cardyear, ChannelType Channel) {
            return base.Channel.ShopByCreditCard(SecurityCode, MemberId, ProductId, BankAccountId, TotalPrice, CardOwner, CardNumber, CardCVV, CardMonth, Cardyear, Channel);
        }
        
        public System.Threading.Tasks.Task<MobilePaymentResult> ShopByCreditCardAsync(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, string CardOwner, string CardNumber, string CardCVV, int CardMonth, int Cardyear, ChannelType Channel) {
            return base.Channel.ShopByCreditCardAsync(SecurityCode, MemberId, ProductId, BankAccountId, TotalPrice, CardOwner, CardNumber, CardCVV, CardMonth, Cardyear, Channel);
        }
        
        public MobilePaymentResult ShopByMoneyTransfer(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, int MoneyTransferBankAccountId, ChannelType Channel) {
            return base.Channel.ShopByMoneyTransfer(SecurityCode, MemberId, ProductId, BankAccountId, TotalPrice, MoneyTransferBankAccountId, Channel);
        }
        
        public System.Threading.Tasks.Task<MobilePaymentResult> ShopByMoneyTransferAsync(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, int MoneyTransferBankAccountId, ChannelType Channel) {
            return base.Channel.ShopByMoneyTransferAsync(SecurityCode, MemberId, ProductId, BankAccountId, TotalPrice, MoneyTransferBankAccountId, Channel);
        }
        
        public MobilePrePaymentResult PreShopByPayPal(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, ChannelType Channel) {
            return base.Channel.PreShopByPayPal(SecurityCode, MemberId, ProductId, BankAccountId, TotalPrice, Channel);
        }
        
        public System.Threading.Tasks.Task<MobilePrePaymentResult> PreShopByPayPalAsync(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, ChannelType Channel) {
            return base.Channel.PreShopByPayPalAsync(SecurityCode, MemberId, ProductId, BankAccountId, TotalPrice, Channel);
        }
        
        public MobilePrePaymentResult PreShopByApple(string SecurityCode, int MemberId, string AppleProductId, decimal TotalPrice) {
            return base.Channel.PreShopByApple(SecurityCode, MemberId, AppleProductId, TotalPrice);
        }
        
        public System.Threading.Tasks.Task<MobilePrePaymentResult> PreShopByAppleAsync(string SecurityCode, int MemberId, string AppleProductId, decimal TotalPrice) {
            return base.Channel.PreShopByAppleAsync(SecurityCode, MemberId, AppleProductId, TotalPrice);
        }
        
        public MobilePaymentResult ShopByPayPal(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, string PaypalPaymentId, int KitapPaymentId, ChannelType Channel) {
            return base.Channel.ShopByPayPal(SecurityCode, MemberId, ProductId, BankAccountId, TotalPrice, PaypalPaymentId, KitapPaymentId, Channel);
        }
        
        public System.Threading.Tasks.Task<MobilePaymentResult> ShopByPayPalAsync(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, string PaypalPaymentId, int KitapPaymentId, ChannelType Channel) {
            return base.Channel.ShopByPayPalAsync(SecurityCode, MemberId, ProductId, BankAccountId, TotalPrice, PaypalPaymentId, KitapPaymentId, Channel);
        }
        
        public MobilePaymentResult ShopByApple(string SecurityCode, int MemberId, string AppleProductId, string AppleTransactionId, int SkPaymentId) {
            return base.Channel.ShopByApple(SecurityCode, MemberId, AppleProductId, AppleTransactionId, SkPaymentId);
        }
        
        public System.Threading.Tasks.Task<MobilePaymentResult> ShopByAppleAsync(string SecurityCode, int MemberId, string AppleProductId, string AppleTransactionId, int SkPaymentId) {
            return base.Channel.ShopByAppleAsync(SecurityCode, MemberId, AppleProductId, AppleTransactionId, SkPaymentId);
        }
        
        public MobilePaymentLogResult MobilePaymentLog(string SecurityCode, int SkPaymentId, string ErrorName, string ErrorDescription, ChannelType Channel) {
            return base.Channel.MobilePaymentLog(SecurityCode, SkPaymentId, ErrorName, ErrorDescription, Channel);
        }
        
        public System.Threading.Tasks.Task<MobilePaymentLogResult> MobilePaymentLogAsync(string SecurityCode, int SkPaymentId, string ErrorName, string ErrorDescription, ChannelType Channel) {
            return base.Channel.MobilePaymentLogAsync(SecurityCode, SkPaymentId, ErrorName, ErrorDescription, Channel);
        }
        
        public GetMoneyTransferBankAccountListResult GetMoneyTransferBankAccountList(string SecurityCode, int BankAccountId) {
            return base.Channel.GetMoneyTransferBankAccountList(SecurityCode, BankAccountId);
        }
        
        public System.Threading.Tasks.Task<GetMoneyTransferBankAccountListResult> GetMoneyTransferBankAccountListAsync(string SecurityCode, int BankAccountId) {
            return base.Channel.GetMoneyTransferBankAccountListAsync(SecurityCode, BankAccountId);
        }
        
        public GetProductPriceFromMobileResult GetProductPriceFromMobile(string SecurityCode, int BankAccountId, int ProductId) {
            return base.Channel.GetProductPriceFromMobile(SecurityCode, BankAccountId, ProductId);
        }
        
        public System.Threading.Tasks.Task<GetProductPriceFromMobileResult> GetProductPriceFromMobileAsync(string SecurityCode, int BankAccountId, int ProductId) {
            return base.Channel.GetProductPriceFromMobileAsync(SecurityCode, BankAccountId, ProductId);
        }
        
        public ProcessFastPayPaymentStep1Result ProcessFastPayPaymentStep1(string SecurityCode, int MemberId, int ProductId, int BankAccountId, string PhoneNumber, decimal TotalPrice) {
            return base.Channel.ProcessFastPayPaymentStep1(SecurityCode, MemberId, ProductId, BankAccountId, PhoneNumber, TotalPrice);
        }
        
        public System.Threading.Tasks.Task<ProcessFastPayPaymentStep1Result> ProcessFastPayPaymentStep1Async(string SecurityCode, int MemberId, int ProductId, int BankAccountId, string PhoneNumber, decimal TotalPrice) {
            return base.Channel.ProcessFastPayPaymentStep1Async(SecurityCode, MemberId, ProductId, BankAccountId, PhoneNumber, TotalPrice);
        }
        
        public ProcessFastPayPaymentStep2Result ProcessFastPayPaymentStep2(string SecurityCode, int MemberId, int ProductId, int BankAccountId, string PhoneNumber, string MerchantSessionId, string UserSessionId, string SmsVarificationNumber, decimal TotalPrice) {
            return base.Channel.ProcessFastPayPaymentStep2(SecurityCode, MemberId, ProductId, BankAccountId, PhoneNumber, MerchantSessionId, UserSessionId, SmsVarificationNumber, TotalPrice);
        }
        
        public System.Threading.Tasks.Task<ProcessFastPayPaymentStep2Result> ProcessFastPayPaymentStep2Async(string SecurityCode, int MemberId, int ProductId, int BankAccountId, string PhoneNumber, string MerchantSessionId, string UserSessionId, string SmsVarificationNumber, decimal TotalPrice) {
            return base.Channel.ProcessFastPayPaymentStep2Async(SecurityCode, MemberId, ProductId, BankAccountId, PhoneNumber, MerchantSessionId, UserSessionId, SmsVarificationNumber, TotalPrice);
        }
        
        public GetFastPayPaymentTypesResult GetFastPayPaymentTypes(string SecurityCode, int BankAccountId, string MerchantSessionId, string UserSessionId) {
            return base.Channel.GetFastPayPaymentTypes(SecurityCode, BankAccountId, MerchantSessionId, UserSessionId);
        }
        
        public System.Threading.Tasks.Task<GetFastPayPaymentTypesResult> GetFastPayPaymentTypesAsync(string SecurityCode, int BankAccountId, string MerchantSessionId, string UserSessionId) {
            return base.Channel.GetFastPayPaymentTypesAsync(SecurityCode, BankAccountId, MerchantSessionId, UserSessionId);
        }
        
        public MobilePaymentResult ShopByFastPay(string SecurityCode, int MemberId, int ProductId, int BankAccountId, string PhoneNumber, string MerchantSessionId, string UserSessionId, int FastPayPaymentType, string CreditCardProductID, string FastPayPin, decimal TotalPrice, ChannelType Channel) {
            return base.Channel.ShopByFastPay(SecurityCode, MemberId, ProductId, BankAccountId, PhoneNumber, MerchantSessionId, UserSessionId, FastPayPaymentType, CreditCardProductID, FastPayPin, TotalPrice, Channel);
        }
        
        public System.Threading.Tasks.Task<MobilePaymentResult> ShopByFastPayAsync(string SecurityCode, int MemberId, int ProductId, int BankAccountId, string PhoneNumber, string MerchantSessionId, string UserSessionId, int FastPayPaymentType, string CreditCardProductID, string FastPayPin, decimal TotalPrice, ChannelType Channel) {
            return base.Channel.ShopByFastPayAsync(SecurityCode, MemberId, ProductId, BankAccountId, PhoneNumber, MerchantSessionId, UserSessionId, FastPayPaymentType, CreditCardProductID, FastPayPin, TotalPrice, Channel);
        }
        
        public GetSavedCardListResult GetSavedCreditCardList(string SecurityCode, int MemberId) {
            return base.Channel.GetSavedCreditCardList(SecurityCode, MemberId);
        }
        
        public System.Threading.Tasks.Task<GetSavedCardListResult> GetSavedCreditCardListAsync(string SecurityCode, int MemberId) {
            return base.Channel.GetSavedCreditCardListAsync(SecurityCode, MemberId);
        }
        
        public MobilePaymentResult ShopByiyzicoSavedCreditCard(string SecurityCode, int MemberId, int ProductId, decimal TotalPrice, int iyzicoCreditCardId, ChannelType Channel, string Ip) {
            return base.Channel.ShopByiyzicoSavedCreditCard(SecurityCode, MemberId, ProductId, TotalPrice, iyzicoCreditCardId, Channel, Ip);
        }
        
        public System.Threading.Tasks.Task<MobilePaymentResult> ShopByiyzicoSavedCreditCardAsync(string SecurityCode, int MemberId, int ProductId, decimal TotalPrice, int iyzicoCreditCardId, ChannelType Channel, string Ip) {
            return base.Channel.ShopByiyzicoSavedCreditCardAsync(SecurityCode, MemberId, ProductId, TotalPrice, iyzicoCreditCardId, Channel, Ip);
        }
        
        public MobilePaymentResult ShopByiyzico(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, string CardOwner, string CardNumber, string CardCVV, int CardMonth, int Cardyear, bool DoSaveAtiyzico, ChannelType Channel, string CardAlias, string Ip) {
            return base.Channel.ShopByiyzico(SecurityCode, MemberId, ProductId, BankAccountId, TotalPrice, CardOwner, CardNumber, CardCVV, CardMonth, Cardyear, DoSaveAtiyzico, Channel, CardAlias, Ip);
        }
        
        public System.Threading.Tasks.Task<MobilePaymentResult> ShopByiyzicoAsync(string SecurityCode, int MemberId, int ProductId, int BankAccountId, decimal TotalPrice, string CardOwner, string CardNumber, string CardCVV, int CardMonth, int Cardyear, bool DoSaveAtiyzico, ChannelType Channel, string CardAlias, string Ip) {
            return base.Channel.ShopByiyzicoAsync(SecurityCode, MemberId, ProductId, BankAccountId, TotalPrice, CardOwner, CardNumber, CardCVV, CardMonth, Cardyear, DoSaveAtiyzico, Channel, CardAlias, Ip);
        }
        
        public UpdateMemberAddressResult UpdateMemberAddress(string SecurityCode, int MemberId, string AddressLine, ChannelType Channel) {
            return base.Channel.UpdateMemberAddress(SecurityCode, MemberId, AddressLine, Channel);
        }
        
        public System.Threading.Tasks.Task<UpdateMemberAddressResult> UpdateMemberAddressAsync(string SecurityCode, int MemberId, string AddressLine, ChannelType Channel) {
            return base.Channel.UpdateMemberAddressAsync(SecurityCode, MemberId, AddressLine, Channel);
        }
        
        public RestoreByAppleResult RestoreByApple(string SecurityCode, string AppleTransactionIds, string AppleProductIds, int MemberId, string Email, string Password, string ClientCode, int screenWidth, int screenHeight) {
            return base.Channel.RestoreByApple(SecurityCode, AppleTransactionIds, AppleProductIds, MemberId, Email, Password, ClientCode, screenWidth, screenHeight);
        }
        
        public System.Threading.Tasks.Task<RestoreByAppleResult> RestoreByAppleAsync(string SecurityCode, string AppleTransactionIds, string AppleProductIds, int MemberId, string Email, string Password, string ClientCode, int screenWidth, int screenHeight) {
            return base.Channel.RestoreByAppleAsync(SecurityCode, AppleTransactionIds, AppleProductIds, MemberId, Email, Password, ClientCode, screenWidth, screenHeight);
        }
        
        public GetBookListResult RestoreByAppleRegisteredUser(string SecurityCode, string AppleTransactionId, string AppleProductId, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight) {
            return base.Channel.RestoreByAppleRegisteredUser(SecurityCode, AppleTransactionId, AppleProductId, Email, Password, Channel, ClientCode, screenWidth, screenHeight);
        }
        
        public System.Threading.Tasks.Task<GetBookListResult> RestoreByAppleRegisteredUserAsync(string SecurityCode, string AppleTransactionId, string AppleProductId, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight) {
            return base.Channel.RestoreByAppleRegisteredUserAsync(SecurityCode, AppleTransactionId, AppleProductId, Email, Password, Channel, ClientCode, screenWidth, screenHeight);
        }
        
        public MemberInfoResult MemberInfo(string SecurityCode, int MemberId, string Email, ChannelType Channel, string ClientCode) {
            return base.Channel.MemberInfo(SecurityCode, MemberId, Email, Channel, ClientCode);
        }
        
        public System.Threading.Tasks.Task<MemberInfoResult> MemberInfoAsync(string SecurityCode, int MemberId, string Email, ChannelType Channel, string ClientCode) {
            return base.Channel.MemberInfoAsync(SecurityCode, MemberId, Email, Channel, ClientCode);
        }
        
        public ServiceLoginResult DoMergeFreeMemberAccountWithRegister(string SecurityCode, string AppleTransactionId, string AppleProductId, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight) {
            return base.Channel.DoMergeFreeMemberAccountWithRegister(SecurityCode, AppleTransactionId, AppleProductId, Email, Password, Channel, ClientCode, screenWidth, screenHeight);
        }
        
        public System.Threading.Tasks.Task<ServiceLoginResult> DoMergeFreeMemberAccountWithRegisterAsync(string SecurityCode, string AppleTransactionId, string AppleProductId, string Email, string Password, ChannelType Channel, string ClientCode, int screenWidth, int screenHeight) {
            return base.Channel.DoMergeFreeMemberAccountWithRegisterAsync(SecurityCode, AppleTransactionId, AppleProductId, Email, Password, Channel, ClientCode, screenWidth, screenHeight);
        }
    }
}
#pragma warning restore 1591
