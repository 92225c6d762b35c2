/*
 * Serializes settings objects to and from XML files with XmlSerializer and keeps, beside each one,
 * the file name it came from and a CRC of its content. save and load both end by setting fileName
 * and CRC. calcCrc rebuilds the XML text through toXml, so the CRC describes the object's fields,
 * not the bytes on disk. The Exp types wrap setting values as text that becomes an element's
 * content and is parsed on demand by get, with or without a fallback.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using MioCRC;

namespace WeldaRa
{
    /// <summary>
    /// 設定ファイルの基底クラス
    /// XMLで保存・読込を行い、画面に表示するファイル名とCRCを保持する。
    /// </summary>
    public abstract class SettingBase
    {
        /// <summary>読み込んだファイル名（XMLには書かない）</summary>
        [XmlIgnore]
        public string fileName = "";

        /// <summary>読み込み時・保存時に計算したCRC（XMLには書かない）</summary>
        [XmlIgnore]
        public string CRC = "";

        /// <summary>
        /// 設定内容（XML表現）のCRCを計算する
        /// </summary>
        public virtual string calcCrc()
        {
            // CRC32 over the UTF-8 bytes of toXml(), padded to eight upper-case hex digits.
            // fileName and CRC are XmlIgnore, so neither feeds into it: the same content under
            // another file name gives the same CRC.
            return Crc32.Compute(Encoding.UTF8.GetBytes(toXml())).ToString("X8");
        }

        /// <summary>
        /// 設定内容をXML文字列にする
        /// </summary>
        public string toXml()
        {
            // GetType() rather than typeof(SettingBase), so the fields of the derived class are
            // written and its name becomes the root element.
            XmlSerializer serializer = new XmlSerializer(GetType());
            // A StringWriter reports UTF-16, so the XML declaration in this string names utf-16
            // while save writes UTF-8. The CRC is taken over this string, so it differs from a CRC
            // of the saved file.
            using (StringWriter sw = new StringWriter())
            {
                serializer.Serialize(sw, this);
                return sw.ToString();
            }
        }

        /// <summary>
        /// XMLファイルへ保存する
        /// </summary>
        public void save(string path)
        {
            XmlSerializer serializer = new XmlSerializer(GetType());
            // false overwrites any existing file; UTF8Encoding(false) writes no byte order mark.
            using (StreamWriter sw = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                serializer.Serialize(sw, this);
            }
            // fileName and CRC change only after the write finishes, so an exception from the
            // stream or Serialize leaves them as they were. Only the last part of the path is
            // kept.
            fileName = Path.GetFileName(path);
            CRC = calcCrc();
        }

        /// <summary>
        /// XMLファイルから読み込む
        /// </summary>
        public static T load<T>(string path) where T : SettingBase
        {
            // typeof(T), so the file's root element has to match T. A file of another settings
            // class, or malformed XML, fails in Deserialize with an InvalidOperationException.
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            T setting;
            using (StreamReader sr = new StreamReader(path, Encoding.UTF8))
            {
                setting = (T)serializer.Deserialize(sr);
            }
            setting.fileName = Path.GetFileName(path);
            // Recomputed by serializing the loaded object again, so whitespace or formatting in
            // the file does not affect it.
            setting.CRC = setting.calcCrc();
            return setting;
        }

        /// <summary>
        /// 編集画面のタイトル
        /// </summary>
        public string getFormTitle()
        {
            // e.g. "SettingParameterFR_CAM_IF [param.xml]"; before any load or save the brackets
            // are empty.
            return GetType().Name + " [" + fileName + "]";
        }
    }

    /// <summary>
    /// グループ・シーケンス・パラメータ設定の基底クラス
    /// </summary>
    [Serializable]
    public abstract class SettingBaseTmp : SettingBase
    {
    }

    /// <summary>
    /// 設定値の基底（XMLではテキストとして保存する）
    /// </summary>
    public abstract class ExpBase
    {
        /// <summary>
        /// XmlText stores the value as the text of the field's own element, e.g. an ExpInt field
        /// named x becomes &lt;x&gt;12&lt;/x&gt;.
        /// </summary>
        [XmlText]
        public string value;

        public void set(string text)
        {
            value = text;
        }

        public override string ToString()
        {
            // A null value prints as an empty string.
            return value ?? "";
        }
    }

    public class ExpString : ExpBase
    {
        public ExpString() : this(defValue: "") { }
        public ExpString(string defValue) { value = defValue; }
        public string get() { return value ?? ""; }
    }

    public class ExpInt : ExpBase
    {
        public ExpInt() : this(defValue: 0) { }
        /// <summary>
        /// Stores the number as text, so a new ExpInt holds "0", not null.
        /// </summary>
        public ExpInt(int defValue) { set(defValue); }
        /// <summary>
        /// int.Parse throws when value is not an integer, including an empty string or null.
        /// </summary>
        public int get() { return int.Parse(value); }
        /// <summary>数値にならない時はdefValueを返す</summary>
        public int get(int defValue)
        {
            int ret;
            // e.g. "12" gives 12, while "" or "1.5" gives defValue.
            return int.TryParse(value, out ret) ? ret : defValue;
        }
        public void set(int num) { value = num.ToString(); }
    }

    public class ExpDouble : ExpBase
    {
        public ExpDouble() : this(defValue: 0d) { }
        public ExpDouble(double defValue) { set(defValue); }
        /// <summary>
        /// Throws like ExpInt.get on text that is not a number.
        /// </summary>
        public double get() { return double.Parse(value); }
        /// <summary>数値にならない時はdefValueを返す</summary>
        public double get(double defValue)
        {
            double ret;
            return double.TryParse(value, out ret) ? ret : defValue;
        }
        public void set(double num) { value = num.ToString(); }
    }

    public class ExpBool : ExpBase
    {
        public ExpBool() : this(defValue: false) { }
        public ExpBool(bool defValue) { set(defValue); }
        /// <summary>
        /// True only for "1" or "true" in any letter case after trimming: " TRUE " is true, while
        /// "yes", "0" or null are false.
        /// </summary>
        public bool get() { return value != null && (value.Trim() == "1" || value.Trim().ToLower() == "true"); }
        /// <summary>
        /// Writes lower-case "true" or "false", which get reads back.
        /// </summary>
        public void set(bool flag) { value = flag ? "true" : "false"; }
    }

    /// <summary>
    /// 実行回数
    /// </summary>
    public class ExecuteTestCount
    {
        public int TOTAL;
        public int OK;
        public int NG;
        public int STOP;
        public int ERROR;
    }

    /// <summary>
    /// 実行回数（カメラ検査用：手動OK、CHECKモードの結果を加える）
    /// </summary>
    public class ExecuteTestCountFR_CAM_IF : ExecuteTestCount
    {
        public int HAND_OK;
        public int CHECKOK;
        public int CHECKNG;
    }
}
