namespace photostand.Properties {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("photostand.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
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
        ///   壁紙を変更しました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ChangePicture_Done {
            get {
                return ResourceManager.GetString("ChangePicture_Done", resourceCulture);
            }
        }
        
        /// <summary>
        ///   壁紙を変更しません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ChangePicture_NG {
            get {
                return ResourceManager.GetString("ChangePicture_NG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   壁紙は変更間隔です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ChangeTimePeriod_0 {
            get {
                return ResourceManager.GetString("ChangeTimePeriod_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   壁紙変更間隔を変更しました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ChangeTimePeriod_1 {
            get {
                return ResourceManager.GetString("ChangeTimePeriod_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定を変更した場合は登録ボタンを押して下さい に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CloseCaution {
            get {
                return ResourceManager.GetString("CloseCaution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   金曜日 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string d_Friday {
            get {
                return ResourceManager.GetString("d_Friday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   月曜日 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string d_Monday {
            get {
                return ResourceManager.GetString("d_Monday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   土曜日 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string d_Saturday {
            get {
                return ResourceManager.GetString("d_Saturday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   日曜日 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string d_Sunday {
            get {
                return ResourceManager.GetString("d_Sunday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   木曜日 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string d_Thursday {
            get {
                return ResourceManager.GetString("d_Thursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   火曜日 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string d_Tuesday {
            get {
                return ResourceManager.GetString("d_Tuesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   水曜日 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string d_Wednesday {
            get {
                return ResourceManager.GetString("d_Wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   立ち上げ時登録 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DoRegistered {
            get {
                return ResourceManager.GetString("DoRegistered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   終了 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Exit {
            get {
                return ResourceManager.GetString("Exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ヘルプページの URL に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string HelpURL {
            get {
                return ResourceManager.GetString("HelpURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   多重起動防止メッセージ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string isAlreadyRunning {
            get {
                return ResourceManager.GetString("isAlreadyRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   立ち上げ時に登録します に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IsRegistered {
            get {
                return ResourceManager.GetString("IsRegistered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   立ち上げ時に登録しません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IsRemoved {
            get {
                return ResourceManager.GetString("IsRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動物 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Animal {
            get {
                return ResourceManager.GetString("k_Animal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アニメ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Anime {
            get {
                return ResourceManager.GetString("k_Anime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   おまかせ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Any {
            get {
                return ResourceManager.GetString("k_Any", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アート に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Art {
            get {
                return ResourceManager.GetString("k_Art", resourceCulture);
            }
        }
        
        /// <summary>
        ///   鳥 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Bird {
            get {
                return ResourceManager.GetString("k_Bird", resourceCulture);
            }
        }
        
        /// <summary>
        ///   街 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_City {
            get {
                return ResourceManager.GetString("k_City", resourceCulture);
            }
        }
        
        /// <summary>
        ///   宇宙 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Cosmos {
            get {
                return ResourceManager.GetString("k_Cosmos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デザイン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Design {
            get {
                return ResourceManager.GetString("k_Design", resourceCulture);
            }
        }
        
        /// <summary>
        ///   魚 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Fish {
            get {
                return ResourceManager.GetString("k_Fish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   花 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Flower {
            get {
                return ResourceManager.GetString("k_Flower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ｱｲﾄﾞﾙ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Idol {
            get {
                return ResourceManager.GetString("k_Idol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   虫 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Insect {
            get {
                return ResourceManager.GetString("k_Insect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   景色 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Landscape {
            get {
                return ResourceManager.GetString("k_Landscape", resourceCulture);
            }
        }
        
        /// <summary>
        ///   イケメン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Male {
            get {
                return ResourceManager.GetString("k_Male", resourceCulture);
            }
        }
        
        /// <summary>
        ///   山 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Mountain {
            get {
                return ResourceManager.GetString("k_Mountain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   自然 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Nature {
            get {
                return ResourceManager.GetString("k_Nature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   物 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Object {
            get {
                return ResourceManager.GetString("k_Object", resourceCulture);
            }
        }
        
        /// <summary>
        ///   人物 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_People {
            get {
                return ResourceManager.GetString("k_People", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ペット に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Pet {
            get {
                return ResourceManager.GetString("k_Pet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ポスター に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Poster {
            get {
                return ResourceManager.GetString("k_Poster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スポーツ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Sports {
            get {
                return ResourceManager.GetString("k_Sports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   乗物 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Vehicle {
            get {
                return ResourceManager.GetString("k_Vehicle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   美女 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string k_Woman {
            get {
                return ResourceManager.GetString("k_Woman", resourceCulture);
            }
        }
        
        /// <summary>
        ///   マイコンピュータ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string myComputer {
            get {
                return ResourceManager.GetString("myComputer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   マイピクチャ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string myPicture {
            get {
                return ResourceManager.GetString("myPicture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型の (アイコン) をローカライズします。
        /// </summary>
        internal static System.Drawing.Icon photostand_active {
            get {
                object obj = ResourceManager.GetObject("photostand_active", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型の (アイコン) をローカライズします。
        /// </summary>
        internal static System.Drawing.Icon photostand_inactive {
            get {
                object obj = ResourceManager.GetObject("photostand_inactive", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   リセット に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Reset {
            get {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定した情報をリセットしてもよいですか? に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ResetConfirm {
            get {
                return ResourceManager.GetString("ResetConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再開 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Resume {
            get {
                return ResourceManager.GetString("Resume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   壁紙を変更しません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string seq_Change_0 {
            get {
                return ResourceManager.GetString("seq_Change_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   壁紙を順次変更格納モードにしました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string seq_Change_1 {
            get {
                return ResourceManager.GetString("seq_Change_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   壁紙のランダム変更格納モードにしました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string seq_Change_2 {
            get {
                return ResourceManager.GetString("seq_Change_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   壁紙を順次再生 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string seq_Random {
            get {
                return ResourceManager.GetString("seq_Random", resourceCulture);
            }
        }
        
        /// <summary>
        ///   壁紙をランダム再生 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string seq_Sequencial {
            get {
                return ResourceManager.GetString("seq_Sequencial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   壁紙をタイルで表示しません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SetPosition_0 {
            get {
                return ResourceManager.GetString("SetPosition_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   壁紙をタイルで表示します に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SetPosition_1 {
            get {
                return ResourceManager.GetString("SetPosition_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   壁紙の位置を変更しません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SetPosition_NG {
            get {
                return ResourceManager.GetString("SetPosition_NG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定を保存しました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingsSaved {
            get {
                return ResourceManager.GetString("SettingsSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   中止 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Suspend {
            get {
                return ResourceManager.GetString("Suspend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   1秒毎（使用禁止） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string timePeriod_0 {
            get {
                return ResourceManager.GetString("timePeriod_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   3秒毎 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string timePeriod_1 {
            get {
                return ResourceManager.GetString("timePeriod_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   60分毎 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string timePeriod_10 {
            get {
                return ResourceManager.GetString("timePeriod_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   720分毎 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string timePeriod_11 {
            get {
                return ResourceManager.GetString("timePeriod_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   5秒毎 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string timePeriod_2 {
            get {
                return ResourceManager.GetString("timePeriod_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   10秒毎 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string timePeriod_3 {
            get {
                return ResourceManager.GetString("timePeriod_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   20秒毎 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string timePeriod_4 {
            get {
                return ResourceManager.GetString("timePeriod_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   30秒毎 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string timePeriod_5 {
            get {
                return ResourceManager.GetString("timePeriod_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   1分毎 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string timePeriod_6 {
            get {
                return ResourceManager.GetString("timePeriod_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   2分毎 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string timePeriod_7 {
            get {
                return ResourceManager.GetString("timePeriod_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   3分毎 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string timePeriod_8 {
            get {
                return ResourceManager.GetString("timePeriod_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   10分毎 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string timePeriod_9 {
            get {
                return ResourceManager.GetString("timePeriod_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカルのみの壁紙にします に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WebRatioSet_0 {
            get {
                return ResourceManager.GetString("WebRatioSet_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ネットワーク最重視で壁紙を更新します に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WebRatioSet_1 {
            get {
                return ResourceManager.GetString("WebRatioSet_1", resourceCulture);
            }
        }
    }
}
