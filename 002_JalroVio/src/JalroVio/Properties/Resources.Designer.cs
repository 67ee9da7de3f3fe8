namespace JalroVio.Properties {
    /// <summary>
    ///   Yerelleştirilmiş dize vb. aramak için kesin olarak yazılmış kaynak sınıfı.
    /// </summary>
    // Bu sınıf ResGen veya Visual Studio gibi bir araç aracılığıyla StronglyTypedResourceBuilder
    // sınıfı tarafından otomatik olarak oluşturuldu.
    // Bir üye eklemek veya kaldırmak için .ResX dosyanızı düzenleyin ve sonra da /str seçeneği ile
    // ResGen'i yeniden çalıştırın veya VS projenizi yeniden derleyin.
    
    /// <summary>
    ///   Bu yerelleştirilmiş sınıfı kullanan kesin olarak yazılmış kaynak arama sınıfı.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Bu sınıf tarafından kullanılan, önbelleğe alınmış ResourceManager örneğini döndürür.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("JalroVio.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Bu kesin olarak yazılmış kaynak sınıfını kullanarak tüm kaynak aramaları için geçerli iş parçacığının CurrentUICulture
        ///   özelliğini geçersiz kılar.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   (Adı yok) araması yapın.
        /// </summary>
        internal static System.Drawing.Bitmap bg_online_enter_hover {
            get {
                object obj = ResourceManager.GetObject("bg_online_enter_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Adı yok) araması yapın.
        /// </summary>
        internal static System.Drawing.Bitmap playListHistoryBookBtnSprite1 {
            get {
                object obj = ResourceManager.GetObject("playListHistoryBookBtnSprite1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Adı yok) araması yapın.
        /// </summary>
        internal static System.Drawing.Bitmap playListHistoryBtnSprite {
            get {
                object obj = ResourceManager.GetObject("playListHistoryBtnSprite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Adı yok) araması yapın.
        /// </summary>
        internal static System.Drawing.Bitmap transparent_button {
            get {
                object obj = ResourceManager.GetObject("transparent_button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Adı yok) araması yapın.
        /// </summary>
        internal static System.Drawing.Bitmap bar_x64 {
            get {
                object obj = ResourceManager.GetObject("bar_x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Adı yok) araması yapın.
        /// </summary>
        internal static System.Drawing.Bitmap bg_online_enter_active {
            get {
                object obj = ResourceManager.GetObject("bg_online_enter_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Adı yok) araması yapın.
        /// </summary>
        internal static System.Drawing.Bitmap profileBookList {
            get {
                object obj = ResourceManager.GetObject("profileBookList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Adı yok) araması yapın.
        /// </summary>
        internal static System.Drawing.Bitmap pauseBtnSprite {
            get {
                object obj = ResourceManager.GetObject("pauseBtnSprite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Adı yok) araması yapın.
        /// </summary>
        internal static System.Drawing.Bitmap bar_x2 {
            get {
                object obj = ResourceManager.GetObject("bar_x2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Adı yok) araması yapın.
        /// </summary>
        internal static System.Drawing.Bitmap bg_online_enter_normal {
            get {
                object obj = ResourceManager.GetObject("bg_online_enter_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Adı yok) araması yapın.
        /// </summary>
        internal static System.Drawing.Bitmap bar_x4 {
            get {
                object obj = ResourceManager.GetObject("bar_x4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Adı yok) araması yapın.
        /// </summary>
        internal static System.Drawing.Bitmap playBtnSprite {
            get {
                object obj = ResourceManager.GetObject("playBtnSprite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal sealed class EntityHolder {
            internal global::JalroVio.SesEntities Entities;
            internal bool Flag;
            internal System.ComponentModel.IContainer Components;
            internal EntityHolder() {
            }
        }
        
        internal sealed class IdText {
            internal int Id;
            internal string Text;
            internal IdText() {
            }
        }
    }
}
