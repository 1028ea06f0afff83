namespace dotPicDraw.Properties {
    using System;

    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Null until the first read of ResourceManager, which creates it and reuses it afterwards.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null means every lookup below uses the current thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// All members are static, so no instance is needed; the attribute silences the
        /// code-analysis warning about uncalled code for this constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Created on first use without a lock, so concurrent first reads may each build a
                // manager; the last assignment is the one kept.
                if ((resourceMan == null)) {
                    // The base name must match the embedded resource name built from the project
                    // namespace and the .resx file name. If either is renamed without this string,
                    // every lookup throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("dotPicDraw.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース型を使用して、すべての資源の検索に現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Static, so a value set here changes lookups for every property below across the
            // whole process, not only for one thread.
            get {
                return resourceCulture;
            }
            set {
                // Assigning null goes back to CurrentUICulture lookups.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap add_32 {
            // Every getter below repeats this lookup with its own key. The key string, not the
            // property name, must match the .resx entry.
            get {
                // When no resource has this key, GetObject returns null and the getter returns
                // null instead of throwing. A resource of another type under this key makes the
                // cast throw InvalidCastException.
                object obj = ResourceManager.GetObject("add_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap aniButt {
            get {
                object obj = ResourceManager.GetObject("aniButt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap applications_32 {
            get {
                object obj = ResourceManager.GetObject("applications_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap backPlate {
            get {
                object obj = ResourceManager.GetObject("backPlate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap bezier {
            get {
                object obj = ResourceManager.GetObject("bezier", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap bezier1 {
            get {
                // This is a separate key; a lookup for it never falls back to bezier, nor the
                // reverse. The same holds for the other numbered names below.
                object obj = ResourceManager.GetObject("bezier1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap copy_32 {
            get {
                object obj = ResourceManager.GetObject("copy_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cutSave {
            get {
                object obj = ResourceManager.GetObject("cutSave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cutSave1 {
            get {
                object obj = ResourceManager.GetObject("cutSave1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap delete_32 {
            get {
                object obj = ResourceManager.GetObject("delete_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disc_media_32 {
            get {
                // The key keeps its hyphen, which a C# identifier cannot hold, so the property
                // uses an underscore instead. Changing this string to match the property name
                // would make the lookup miss unless the .resx entry is renamed too.
                object obj = ResourceManager.GetObject("disc-media_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap documents_32 {
            get {
                object obj = ResourceManager.GetObject("documents_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap dot {
            get {
                object obj = ResourceManager.GetObject("dot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap en {
            get {
                object obj = ResourceManager.GetObject("en", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap enFil {
            get {
                object obj = ResourceManager.GetObject("enFil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap eraseTip {
            get {
                object obj = ResourceManager.GetObject("eraseTip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap folder_open_32 {
            get {
                // Same hyphen-to-underscore difference between key and property name as
                // disc_media_32.
                object obj = ResourceManager.GetObject("folder-open_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap gearFill {
            get {
                object obj = ResourceManager.GetObject("gearFill", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap gearFrame {
            get {
                object obj = ResourceManager.GetObject("gearFrame", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icoButt {
            get {
                object obj = ResourceManager.GetObject("icoButt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap line {
            get {
                object obj = ResourceManager.GetObject("line", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Lmirror {
            get {
                object obj = ResourceManager.GetObject("Lmirror", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap LR {
            get {
                object obj = ResourceManager.GetObject("LR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap LR45 {
            get {
                object obj = ResourceManager.GetObject("LR45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Lrotate {
            get {
                object obj = ResourceManager.GetObject("Lrotate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap manual {
            get {
                object obj = ResourceManager.GetObject("manual", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap moveMark {
            get {
                object obj = ResourceManager.GetObject("moveMark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap paint {
            get {
                object obj = ResourceManager.GetObject("paint", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap palette {
            get {
                object obj = ResourceManager.GetObject("palette", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap palette1 {
            get {
                object obj = ResourceManager.GetObject("palette1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap palette2 {
            get {
                object obj = ResourceManager.GetObject("palette2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap palette3 {
            get {
                object obj = ResourceManager.GetObject("palette3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap palette31 {
            get {
                object obj = ResourceManager.GetObject("palette31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap palette4 {
            get {
                object obj = ResourceManager.GetObject("palette4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap paste_32 {
            get {
                object obj = ResourceManager.GetObject("paste_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap paste_321 {
            get {
                object obj = ResourceManager.GetObject("paste_321", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pen1 {
            get {
                object obj = ResourceManager.GetObject("pen1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pen3 {
            get {
                object obj = ResourceManager.GetObject("pen3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pen5 {
            get {
                object obj = ResourceManager.GetObject("pen5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pen7 {
            get {
                object obj = ResourceManager.GetObject("pen7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap poly {
            get {
                object obj = ResourceManager.GetObject("poly", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap polyFil {
            get {
                object obj = ResourceManager.GetObject("polyFil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap redo {
            get {
                object obj = ResourceManager.GetObject("redo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap redo_32 {
            get {
                object obj = ResourceManager.GetObject("redo_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap redo1 {
            get {
                object obj = ResourceManager.GetObject("redo1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap RR45 {
            get {
                object obj = ResourceManager.GetObject("RR45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap RR451 {
            get {
                object obj = ResourceManager.GetObject("RR451", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap RR452 {
            get {
                object obj = ResourceManager.GetObject("RR452", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Rrotate {
            get {
                object obj = ResourceManager.GetObject("Rrotate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap save_32 {
            get {
                object obj = ResourceManager.GetObject("save_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap setting {
            get {
                object obj = ResourceManager.GetObject("setting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap shine {
            get {
                object obj = ResourceManager.GetObject("shine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap shine1 {
            get {
                object obj = ResourceManager.GetObject("shine1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap shine2 {
            get {
                object obj = ResourceManager.GetObject("shine2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap spiral {
            get {
                object obj = ResourceManager.GetObject("spiral", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sq {
            get {
                object obj = ResourceManager.GetObject("sq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sqFil {
            get {
                object obj = ResourceManager.GetObject("sqFil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sqFil1 {
            get {
                object obj = ResourceManager.GetObject("sqFil1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sqFil2 {
            get {
                object obj = ResourceManager.GetObject("sqFil2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap trance {
            get {
                object obj = ResourceManager.GetObject("trance", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap tranthParent {
            get {
                object obj = ResourceManager.GetObject("tranthParent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap UD {
            get {
                object obj = ResourceManager.GetObject("UD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Umirror {
            get {
                object obj = ResourceManager.GetObject("Umirror", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap undo {
            get {
                object obj = ResourceManager.GetObject("undo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap undo_32 {
            get {
                object obj = ResourceManager.GetObject("undo_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap スピログラフ {
            get {
                // Keys may be non-ASCII. The lookup compares this exact string with the .resx
                // name, so it must keep the same characters.
                object obj = ResourceManager.GetObject("スピログラフ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap スピログラフ1 {
            get {
                object obj = ResourceManager.GetObject("スピログラフ1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap スピログラフ2 {
            get {
                object obj = ResourceManager.GetObject("スピログラフ2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ぼかし {
            get {
                object obj = ResourceManager.GetObject("ぼかし", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 切抜き {
            get {
                object obj = ResourceManager.GetObject("切抜き", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 多角柱 {
            get {
                object obj = ResourceManager.GetObject("多角柱", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 多角錐 {
            get {
                object obj = ResourceManager.GetObject("多角錐", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 消しゴム {
            get {
                object obj = ResourceManager.GetObject("消しゴム", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 消しゴム1 {
            get {
                object obj = ResourceManager.GetObject("消しゴム1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 螺旋 {
            get {
                object obj = ResourceManager.GetObject("螺旋", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 言語 {
            get {
                object obj = ResourceManager.GetObject("言語", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 輝点 {
            get {
                object obj = ResourceManager.GetObject("輝点", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   &lt;System.Drawing.Bitmap,
        ///mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089
        /// &gt; 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap 輝点1 {
            get {
                object obj = ResourceManager.GetObject("輝点1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
