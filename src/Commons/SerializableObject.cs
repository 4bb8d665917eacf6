/*
 * Base class for settings-style objects stored as XML at FilePath. Initialize either loads the
 * file and then lets the subclass adjust values through Revise, or, when the file is missing,
 * revises the defaults and saves them. Saving serializes the object's runtime type to a string and
 * writes it out; loading deserializes a fresh instance of that type and has the subclass copy its
 * values into this one through CopyToThis.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace GarroNix.Commons
{
    /// <summary>
    /// XMLシリアライズが行えるオブジェクト
    /// </summary>
    public abstract class SerializableObject
    {
        /// <summary>
        /// FilePath and CurrentFile carry XmlIgnore, so the storage location itself is not written
        /// into the XML.
        /// </summary>
        private string _filePath;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SerializableObject()
        {
        }

        #region プロパティ

        /// <summary>
        /// 保存先ファイルのパスを取得または設定する
        /// </summary>
        [XmlIgnore]
        public string FilePath
        {
            get
            {
                return _filePath;
            }

            set
            {
                _filePath = value;
            }
        }

        private string _currentFile;
        /// <summary>
        /// 読み込んでいる又は保存したパスを取得する
        /// </summary>
        [XmlIgnore]
        public string CurrentFile
        {
            get
            {
                return _currentFile;
            }
        }
        #endregion

        #region 初期化・終了処理

        /// <summary>
        /// 初期化処理
        /// </summary>
        public void Initialize(bool isCreateNewFile)
        {
            // FilePath must be set first; File.Exists is false for a null or empty path, so an
            // unset path takes the missing-file branch.
            string targetFile = _filePath;
            if (!File.Exists(targetFile))
            {
                if (isCreateNewFile)
                {
                    // Revise runs before Save so the first written file already holds the
                    // subclass's corrected defaults.
                    Revise();
                    Save();
                }
                else
                {
                    throw new FileNotFoundException(string.Format("XMLファイルが見つかりません。Path={0}", targetFile));
                }
            }
            else
            {
                Load();
                // Revise runs after Load so values absent from the file can be filled in or
                // corrected.
                Revise();
            }
        }

        public void Initialize()
        {
            // Defaults to creating the file when it is missing.
            Initialize(true);
        }

        /// <summary>
        /// 継承先で値の補正または、失っていた項目の初期化を行う
        /// </summary>
        protected virtual void Revise()
        {

        }
        #endregion

        #region メソッド

        /// <summary>
        /// 設定を保存する
        /// </summary>
        public void Save()
        {
            this.SaveXml();
        }

        /// <summary>
        /// 設定を保存する
        /// </summary>
        public void Save(string filePath)
        {
            // Writes to the given path without changing FilePath.
            this.SaveXml(filePath);
        }

        /// <summary>
        /// 設定を読み込む
        /// </summary>
        public void Load()
        {
            this.LoadXml();
        }

        /// <summary>
        /// 自身のオブジェクトを継承されたタイプのXML形式にしたデータを文字列で取得する
        /// </summary>
        private string ToXml()
        {
            //シリアライザを作成する
            var serializer = new XmlSerializer(this.GetType());

            //ファイルストリームを赴く
            var res = new StringBuilder();
            // Serializing to a StringWriter makes the XML declaration name UTF-16 while
            // WriteAllText stores UTF-8; loading still works because the text is parsed from a
            // string, where the declared encoding is not applied.
            var wr = new StringWriter(res);

            //シリアライズ実行
            serializer.Serialize(wr, this);

            return res.ToString();
        }

        /// <summary>
        /// ファイルにXML形式で保存する
        /// </summary>
        private void SaveXml(string path)
        {
            var text = this.ToXml();
            // Overwrites any existing file at path.
            System.IO.File.WriteAllText(path, text);
        }

        /// <summary>
        /// ファイルにXML形式で保存する
        /// </summary>
        private void SaveXml()
        {
            this.SaveXml(this._filePath);
        }

        /// <summary>
        /// 自身のオブジェクトを継承されたタイプのXML形式にしたデータを変換する
        /// </summary>
        private SerializableObject FromXml(string text)
        {
            //返却オブジェクト
            SerializableObject value = null;

            //シリアライザを作成する
            var serializer = new XmlSerializer(this.GetType());

            //ファイルストリームを赴く
            var rr = new StringReader(text);
            // With these settings, a DTD in the file makes reading fail, and no external resources
            // are resolved.
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            var xr = XmlReader.Create(rr, settings);

            //デシリアライズ実行
            value = (SerializableObject)serializer.Deserialize(xr);

            return value;
        }

        /// <summary>
        /// ファイルからXMLを読み込む
        /// </summary>
        private SerializableObject LoadXml(string path)
        {
            //返却先オブジェクト
            SerializableObject instance = null;

            //ファイルを読み込む
            string text = File.ReadAllText(path);
            instance = FromXml(text);
            instance._currentFile = path;

            return instance;
        }

        /// <summary>
        /// 自身のファイルからXMLを読み込む
        /// </summary>
        private void LoadXml()
        {
            var obj = this.LoadXml(_filePath);
            if (obj != null)
            {
                // XmlSerializer builds a new object, so the loaded values reach this instance only
                // through the subclass's CopyToThis.
                CopyToThis(obj);
            }
        }

        #endregion

        /// <summary>
        /// プロパティをすべてコピーする
        /// </summary>
        public abstract void CopyToThis(SerializableObject src);
    }
}
