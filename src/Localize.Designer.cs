#pragma warning disable 1591

namespace IPInstaller_V2 {
    /// <summary>
    ///   一個強型別的資源類別，用於查詢當地語系化的字串等等。
    /// </summary>
    // 這個類別是藉由類似 StronglyTypedResourceBuilder
    // 的 ResGen 或 Visual Studio 這類工具自動產生的。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (以 /str 當做命令選項)，或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Localize {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Localize() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IPInstaller_V2.Localize", typeof(Localize).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對象為使用這個
        ///   強型別資源類別的所有資源查閱。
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
        ///   查閱類似 BatchSetting 的當地語系化資源。
        /// </summary>
        internal static string batchsetting {
            get {
                return ResourceManager.GetString("batchsetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 廣播 (O) 的當地語系化資源。
        /// </summary>
        internal static string Brocast {
            get {
                return ResourceManager.GetString("Brocast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 CallH264Test 的當地語系化資源。
        /// </summary>
        internal static string callh264test {
            get {
                return ResourceManager.GetString("callh264test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 取消 的當地語系化資源。
        /// </summary>
        internal static string cancel {
            get {
                return ResourceManager.GetString("cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 div 的當地語系化資源。
        /// </summary>
        internal static string certification {
            get {
                return ResourceManager.GetString("certification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 繁體中文(Chinese) 的當地語系化資源。
        /// </summary>
        internal static string Chinese {
            get {
                return ResourceManager.GetString("Chinese", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 自訂 的當地語系化資源。
        /// </summary>
        internal static string custom {
            get {
                return ResourceManager.GetString("custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 設備 的當地語系化資源。
        /// </summary>
        internal static string device {
            get {
                return ResourceManager.GetString("device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 設定 的當地語系化資源。
        /// </summary>
        internal static string devicesetting {
            get {
                return ResourceManager.GetString("devicesetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Device DNS 1: 的當地語系化資源。
        /// </summary>
        internal static string dns1 {
            get {
                return ResourceManager.GetString("dns1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Device DNS 2: 的當地語系化資源。
        /// </summary>
        internal static string dns2 {
            get {
                return ResourceManager.GetString("dns2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Device DNS 3.: 的當地語系化資源。
        /// </summary>
        internal static string dns3 {
            get {
                return ResourceManager.GetString("dns3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 English 的當地語系化資源。
        /// </summary>
        internal static string English {
            get {
                return ResourceManager.GetString("English", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 韌體版本 的當地語系化資源。
        /// </summary>
        internal static string fw {
            get {
                return ResourceManager.GetString("fw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Device Gateway: 的當地語系化資源。
        /// </summary>
        internal static string gateway {
            get {
                return ResourceManager.GetString("gateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 輸入IP搜尋 (B) 的當地語系化資源。
        /// </summary>
        internal static string IncIP {
            get {
                return ResourceManager.GetString("IncIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Device IP address: 的當地語系化資源。
        /// </summary>
        internal static string ip {
            get {
                return ResourceManager.GetString("ip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 日語Japanese 的當地語系化資源。
        /// </summary>
        internal static string Japanese {
            get {
                return ResourceManager.GetString("Japanese", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 語系 的當地語系化資源。
        /// </summary>
        internal static string language {
            get {
                return ResourceManager.GetString("language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 Device MAC address: 的當地語系化資源。
        /// </summary>
        internal static string mac {
            get {
                return ResourceManager.GetString("mac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 型號 的當地語系化資源。
        /// </summary>
        internal static string model {
            get {
                return ResourceManager.GetString("model", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 開啟網頁 的當地語系化資源。
        /// </summary>
        internal static string openweb {
            get {
                return ResourceManager.GetString("openweb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 密碼 的當地語系化資源。
        /// </summary>
        internal static string password {
            get {
                return ResourceManager.GetString("password", resourceCulture);
            }
        }

        /// <summary>
        ///   查閱類似 連接埠 的當地語系化資源。
        /// </summary>
        internal static string port {
            get {
                return ResourceManager.GetString("port", resourceCulture);
            }
        }

        /// <summary>
        ///   查閱類似 設備資訊 的當地語系化資源。
        /// </summary>
        internal static string property {
            get {
                return ResourceManager.GetString("property", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 設置 (S) 的當地語系化資源。
        /// </summary>
        internal static string @set {
            get {
                return ResourceManager.GetString("set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 西班牙 的當地語系化資源。
        /// </summary>
        internal static string spanish {
            get {
                return ResourceManager.GetString("spanish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 回復出貨設定 (R) 的當地語系化資源。
        /// </summary>
        internal static string Status_1 {
            get {
                return ResourceManager.GetString("Status_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 進行中 的當地語系化資源。
        /// </summary>
        internal static string Status_2 {
            get {
                return ResourceManager.GetString("Status_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 完成 的當地語系化資源。
        /// </summary>
        internal static string Status_3 {
            get {
                return ResourceManager.GetString("Status_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 錯誤 的當地語系化資源。
        /// </summary>
        internal static string Status_4 {
            get {
                return ResourceManager.GetString("Status_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 子網路遮罩 的當地語系化資源。
        /// </summary>
        internal static string sub {
            get {
                return ResourceManager.GetString("sub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 帳號 的當地語系化資源。
        /// </summary>
        internal static string username {
            get {
                return ResourceManager.GetString("username", resourceCulture);
            }
        }
    }
}
