namespace LogMaster {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    //  または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }
        
        /// <summary>
        ///   このクラスによって使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LogMaster.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての
        ///   リソース検索に対し、現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   ローカライズされた文字列 {0} を探します。
        /// </summary>
        internal static string E0001_0 {
            get {
                return ResourceManager.GetString("E0001_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 {0} を探します。
        /// </summary>
        internal static string E0002_0 {
            get {
                return ResourceManager.GetString("E0002_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 {0} を探します。
        /// </summary>
        internal static string E0003_0 {
            get {
                return ResourceManager.GetString("E0003_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 {0} (第 {1} ラップ) を探します。
        /// </summary>
        internal static string E0004_1 {
            get {
                return ResourceManager.GetString("E0004_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 {0} を探します。
        /// </summary>
        internal static string E0005_0 {
            get {
                return ResourceManager.GetString("E0005_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 {0} を探します。
        /// </summary>
        internal static string E0006_0 {
            get {
                return ResourceManager.GetString("E0006_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 {0} (第 {1} ラップ: {2} 行目) を探します。
        /// </summary>
        internal static string E0012_4 {
            get {
                return ResourceManager.GetString("E0012_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 {0} を探します。
        /// </summary>
        internal static string I0001_0 {
            get {
                return ResourceManager.GetString("I0001_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 {0} を探します。
        /// </summary>
        internal static string W0000_0 {
            get {
                return ResourceManager.GetString("W0000_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 以下の {0} の行番号の調整に失敗しました。しかし、LogMaster は続行します。 を探します。
        /// </summary>
        internal static string W0002_0 {
            get {
                return ResourceManager.GetString("W0002_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 以下の {0} の予期しないラップを解析しました。正しくないログデータである可能性がありますが、LogMaster は続行します。 を探します。
        /// </summary>
        internal static string W0003_0 {
            get {
                return ResourceManager.GetString("W0003_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 以下の {0} の距離の算出に失敗しました。しかし、LogMaster は続行します。 を探します。
        /// </summary>
        internal static string W0004_0 {
            get {
                return ResourceManager.GetString("W0004_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 以下の {0} の第 {1} ラップの距離の算出に失敗しました。正しくないログデータである可能性がありますが、LogMaster は続行します。 を探します。
        /// </summary>
        internal static string W0004_1 {
            get {
                return ResourceManager.GetString("W0004_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 以下の {0} でラップ 0 に解析不能な行がありました。しかし、LogMaster は続行します。 を探します。
        /// </summary>
        internal static string W0005_0 {
            get {
                return ResourceManager.GetString("W0005_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 以下の {0} で異常なラップがありました。しかし、LogMaster は続行します。 を探します。
        /// </summary>
        internal static string W0006_0 {
            get {
                return ResourceManager.GetString("W0006_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 以下の {0} で解析不能な行がありました。しかし、LogMaster は続行します。 を探します。
        /// </summary>
        internal static string W0007_0 {
            get {
                return ResourceManager.GetString("W0007_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 以下の {0} に存在しないタイムスタンプがあります(線形補間します)。しかし、LogMaster は続行します。 を探します。
        /// </summary>
        internal static string W0008_0 {
            get {
                return ResourceManager.GetString("W0008_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 以下の {0} の分析に失敗しました。しかし、LogMaster は続行します。 を探します。
        /// </summary>
        internal static string W0009_0 {
            get {
                return ResourceManager.GetString("W0009_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 以下の {0} の分析に失敗しました。しかし、LogMaster は続行します。 を探します。
        /// </summary>
        internal static string W0010_0 {
            get {
                return ResourceManager.GetString("W0010_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 以下の {0} に相関のないセンサーデータがありました。しかし、LogMaster は続行します。 を探します。
        /// </summary>
        internal static string W0011_0 {
            get {
                return ResourceManager.GetString("W0011_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 以下の {0} の分析に失敗しました。しかし、LogMaster は続行します。 を探します。
        /// </summary>
        internal static string W0012_0 {
            get {
                return ResourceManager.GetString("W0012_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 以下の {1} ラップの分析に失敗しました。しかし、LogMaster は続行します。 を探します。
        /// </summary>
        internal static string W0012_1 {
            get {
                return ResourceManager.GetString("W0012_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 以下の {1} ラップ {2} 行目 の解析に失敗しました。しかし、LogMaster は続行します。 を探します。
        /// </summary>
        internal static string W0012_2 {
            get {
                return ResourceManager.GetString("W0012_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 以下の {1} ラップ {3} 行目の異常を検出しました。しかし、LogMaster は続行します。 を探します。
        /// </summary>
        internal static string W0012_3 {
            get {
                return ResourceManager.GetString("W0012_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 {0} の距離を補正する際に、距離が見つからない項があります。 を探します。
        /// </summary>
        internal static string W0013_0 {
            get {
                return ResourceManager.GetString("W0013_0", resourceCulture);
            }
        }
    }
}
