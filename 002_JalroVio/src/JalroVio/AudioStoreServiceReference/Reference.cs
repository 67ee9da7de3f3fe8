namespace JalroVio.AudioStoreServiceReference {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ChapterDTO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private string nameField;
        
        private int sortField;
        
        private int durationAsSecField;
        
        private string downloadURLField;
        
        private int fileSizeAsByteField;
        
        private int decyriptedFileSizeAsByteField;
        
        private string chapterKeyField;
        
        private string validationHashField;
        
        private string imageURLField;
        
        private string imageSignField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Sort {
            get {
                return this.sortField;
            }
            set {
                this.sortField = value;
                this.RaisePropertyChanged("Sort");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int DurationAsSec {
            get {
                return this.durationAsSecField;
            }
            set {
                this.durationAsSecField = value;
                this.RaisePropertyChanged("DurationAsSec");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string DownloadURL {
            get {
                return this.downloadURLField;
            }
            set {
                this.downloadURLField = value;
                this.RaisePropertyChanged("DownloadURL");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int FileSizeAsByte {
            get {
                return this.fileSizeAsByteField;
            }
            set {
                this.fileSizeAsByteField = value;
                this.RaisePropertyChanged("FileSizeAsByte");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int DecyriptedFileSizeAsByte {
            get {
                return this.decyriptedFileSizeAsByteField;
            }
            set {
                this.decyriptedFileSizeAsByteField = value;
                this.RaisePropertyChanged("DecyriptedFileSizeAsByte");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ChapterKey {
            get {
                return this.chapterKeyField;
            }
            set {
                this.chapterKeyField = value;
                this.RaisePropertyChanged("ChapterKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ValidationHash {
            get {
                return this.validationHashField;
            }
            set {
                this.validationHashField = value;
                this.RaisePropertyChanged("ValidationHash");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ImageURL {
            get {
                return this.imageURLField;
            }
            set {
                this.imageURLField = value;
                this.RaisePropertyChanged("ImageURL");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string ImageSign {
            get {
                return this.imageSignField;
            }
            set {
                this.imageSignField = value;
                this.RaisePropertyChanged("ImageSign");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MemberBookDTO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string bookKeyField;
        
        private string orderLineKeyField;
        
        private string validationHashField;
        
        private int bookIdField;
        
        private string nameField;
        
        private string authorField;
        
        private string narratorField;
        
        private string orderDateAsTextField;
        
        private string priceAsTextField;
        
        private bool isDiscountedField;
        
        private string beforeDiscountPriceAsTextField;
        
        private string descriptionField;
        
        private int totalDurationAsSecField;
        
        private int totalSizeAsByteField;
        
        private string listImageURLField;
        
        private string detailImageURLField;
        
        private string playerImageURLField;
        
        private string imageSignField;
        
        private string sampleURLField;
        
        private bool isFreeField;
        
        private bool isGiftField;
        
        private int sortField;
        
        private string memberProductCreateDateField;
        
        private string productCreateDateField;
        
        private string purchaseDateField;
        
        private string purchaseDateCustomFormatField;
        
        private bool isAvailableAtAppleStoreField;
        
        private string appleProductIdField;
        
        private string priceAtAppleStoreAsTextField;
        
        private ChapterDTO[] chaptersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string BookKey {
            get {
                return this.bookKeyField;
            }
            set {
                this.bookKeyField = value;
                this.RaisePropertyChanged("BookKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string OrderLineKey {
            get {
                return this.orderLineKeyField;
            }
            set {
                this.orderLineKeyField = value;
                this.RaisePropertyChanged("OrderLineKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ValidationHash {
            get {
                return this.validationHashField;
            }
            set {
                this.validationHashField = value;
                this.RaisePropertyChanged("ValidationHash");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int BookId {
            get {
                return this.bookIdField;
            }
            set {
                this.bookIdField = value;
                this.RaisePropertyChanged("BookId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
                this.RaisePropertyChanged("Author");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Narrator {
            get {
                return this.narratorField;
            }
            set {
                this.narratorField = value;
                this.RaisePropertyChanged("Narrator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string OrderDateAsText {
            get {
                return this.orderDateAsTextField;
            }
            set {
                this.orderDateAsTextField = value;
                this.RaisePropertyChanged("OrderDateAsText");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string PriceAsText {
            get {
                return this.priceAsTextField;
            }
            set {
                this.priceAsTextField = value;
                this.RaisePropertyChanged("PriceAsText");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool IsDiscounted {
            get {
                return this.isDiscountedField;
            }
            set {
                this.isDiscountedField = value;
                this.RaisePropertyChanged("IsDiscounted");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string BeforeDiscountPriceAsText {
            get {
                return this.beforeDiscountPriceAsTextField;
            }
            set {
                this.beforeDiscountPriceAsTextField = value;
                this.RaisePropertyChanged("BeforeDiscountPriceAsText");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int TotalDurationAsSec {
            get {
                return this.totalDurationAsSecField;
            }
            set {
                this.totalDurationAsSecField = value;
                this.RaisePropertyChanged("TotalDurationAsSec");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int TotalSizeAsByte {
            get {
                return this.totalSizeAsByteField;
            }
            set {
                this.totalSizeAsByteField = value;
                this.RaisePropertyChanged("TotalSizeAsByte");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string ListImageURL {
            get {
                return this.listImageURLField;
            }
            set {
                this.listImageURLField = value;
                this.RaisePropertyChanged("ListImageURL");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string DetailImageURL {
            get {
                return this.detailImageURLField;
            }
            set {
                this.detailImageURLField = value;
                this.RaisePropertyChanged("DetailImageURL");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string PlayerImageURL {
            get {
                return this.playerImageURLField;
            }
            set {
                this.playerImageURLField = value;
                this.RaisePropertyChanged("PlayerImageURL");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string ImageSign {
            get {
                return this.imageSignField;
            }
            set {
                this.imageSignField = value;
                this.RaisePropertyChanged("ImageSign");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string SampleURL {
            get {
                return this.sampleURLField;
            }
            set {
                this.sampleURLField = value;
                this.RaisePropertyChanged("SampleURL");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool IsFree {
            get {
                return this.isFreeField;
            }
            set {
                this.isFreeField = value;
                this.RaisePropertyChanged("IsFree");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public bool IsGift {
            get {
                return this.isGiftField;
            }
            set {
                this.isGiftField = value;
                this.RaisePropertyChanged("IsGift");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public int Sort {
            get {
                return this.sortField;
            }
            set {
                this.sortField = value;
                this.RaisePropertyChanged("Sort");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string MemberProductCreateDate {
            get {
                return this.memberProductCreateDateField;
            }
            set {
                this.memberProductCreateDateField = value;
                this.RaisePropertyChanged("MemberProductCreateDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string ProductCreateDate {
            get {
                return this.productCreateDateField;
            }
            set {
                this.productCreateDateField = value;
                this.RaisePropertyChanged("ProductCreateDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string PurchaseDate {
            get {
                return this.purchaseDateField;
            }
            set {
                this.purchaseDateField = value;
                this.RaisePropertyChanged("PurchaseDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string PurchaseDateCustomFormat {
            get {
                return this.purchaseDateCustomFormatField;
            }
            set {
                this.purchaseDateCustomFormatField = value;
                this.RaisePropertyChanged("PurchaseDateCustomFormat");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public bool IsAvailableAtAppleStore {
            get {
                return this.isAvailableAtAppleStoreField;
            }
            set {
                this.isAvailableAtAppleStoreField = value;
                this.RaisePropertyChanged("IsAvailableAtAppleStore");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string AppleProductId {
            get {
                return this.appleProductIdField;
            }
            set {
                this.appleProductIdField = value;
                this.RaisePropertyChanged("AppleProductId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string PriceAtAppleStoreAsText {
            get {
                return this.priceAtAppleStoreAsTextField;
            }
            set {
                this.priceAtAppleStoreAsTextField = value;
                this.RaisePropertyChanged("PriceAtAppleStoreAsText");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=29)]
        public ChapterDTO[] Chapters {
            get {
                return this.chaptersField;
            }
            set {
                this.chaptersField = value;
                this.RaisePropertyChanged("Chapters");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MemberInfoResult : MobileServiceResultBase {
        
        private MemberInfoResultCode responseCodeField;
        
        private string errorMessageField;
        
        private int memberIdField;
        
        private string memberEmailField;
        
        private System.Nullable<System.DateTime> membershipDateField;
        
        private int loginCountField;
        
        private int orderCountField;
        
        private System.Nullable<System.DateTime> firstOrderDateField;
        
        private System.Nullable<System.DateTime> lastOrderDateField;
        
        private string membershipPartnerCodeField;
        
        private string orderPartnerCodeField;
        
        private long lastOrderDateLongField;
        
        private long firstOrderDateLongField;
        
        private long membershipDateLongField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MemberInfoResultCode ResponseCode {
            get {
                return this.responseCodeField;
            }
            set {
                this.responseCodeField = value;
                this.RaisePropertyChanged("ResponseCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
                this.RaisePropertyChanged("ErrorMessage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int MemberId {
            get {
                return this.memberIdField;
            }
            set {
                this.memberIdField = value;
                this.RaisePropertyChanged("MemberId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MemberEmail {
            get {
                return this.memberEmailField;
            }
            set {
                this.memberEmailField = value;
                this.RaisePropertyChanged("MemberEmail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> MembershipDate {
            get {
                return this.membershipDateField;
            }
            set {
                this.membershipDateField = value;
                this.RaisePropertyChanged("MembershipDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int LoginCount {
            get {
                return this.loginCountField;
            }
            set {
                this.loginCountField = value;
                this.RaisePropertyChanged("LoginCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int OrderCount {
            get {
                return this.orderCountField;
            }
            set {
                this.orderCountField = value;
                this.RaisePropertyChanged("OrderCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<System.DateTime> FirstOrderDate {
            get {
                return this.firstOrderDateField;
            }
            set {
                this.firstOrderDateField = value;
                this.RaisePropertyChanged("FirstOrderDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<System.DateTime> LastOrderDate {
            get {
                return this.lastOrderDateField;
            }
            set {
                this.lastOrderDateField = value;
                this.RaisePropertyChanged("LastOrderDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string MembershipPartnerCode {
            get {
                return this.membershipPartnerCodeField;
            }
            set {
                this.membershipPartnerCodeField = value;
                this.RaisePropertyChanged("MembershipPartnerCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string OrderPartnerCode {
            get {
                return this.orderPartnerCodeField;
            }
            set {
                this.orderPartnerCodeField = value;
                this.RaisePropertyChanged("OrderPartnerCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public long LastOrderDateLong {
            get {
                return this.lastOrderDateLongField;
            }
            set {
                this.lastOrderDateLongField = value;
                this.RaisePropertyChanged("LastOrderDateLong");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public long FirstOrderDateLong {
            get {
                return this.firstOrderDateLongField;
            }
            set {
                this.firstOrderDateLongField = value;
                this.RaisePropertyChanged("FirstOrderDateLong");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public long MembershipDateLong {
            get {
                return this.membershipDateLongField;
            }
            set {
                this.membershipDateLongField = value;
                this.RaisePropertyChanged("MembershipDateLong");
            }
        }
    }
}
