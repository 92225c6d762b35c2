/*
 * Helpers shared by the inspection screens: a log heading, a result label colored through a
 * MioDelegateWriteText, and a check of a scanned serial number against a master file.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MioCommon;

namespace WeldaRa
{
    /// <summary>
    /// 検査アプリ共通の処理
    /// </summary>
    public static class NtdUtility
    {
        /// <summary>
        /// ログに出すシーケンスの見出し
        /// </summary>
        public static string createSeqTitle(string title, int location)
        {
            // For example, title "Read" at location 2 gives "---- [2] Read ----".
            return "---- [" + location + "] " + title + " ----";
        }

        /// <summary>
        /// 結果ラベルに結果の色と文字を書く
        /// </summary>
        public static void WriteResultToResultLabel2(MioDelegateWriteText obj, Control owner, Label label, ResultType result, string text)
        {
            Color color;
            switch (result)
            {
                case ResultType.OK:
                case ResultType.GOOD:
                    color = Color.LimeGreen;
                    break;
                case ResultType.NG:
                    color = Color.Red;
                    break;
                case ResultType.ERROR:
                    color = Color.Orange;
                    break;
                case ResultType.SKIP:
                case ResultType.NG_SKIP:
                    color = Color.Gray;
                    // For the skip results, the caller's text is replaced with "SKIP".
                    text = "SKIP";
                    break;
                default:
                    // NONE and any other unlisted value show a white background.
                    color = Color.White;
                    break;
            }
            obj.setBackGroundColor(color, owner, label);
            obj.writeText(text, owner, label);
        }

        /// <summary>
        /// バーコードの確認。空は不可。isCheckの時はシリアルマスタファイルに載っていること。
        /// </summary>
        public static bool IsCheckBarcode(string barcode, string serialMasterFile, bool isCheck)
        {
            if (string.IsNullOrEmpty(barcode))
            {
                MessageBox.Show("Serial Number is empty.");
                return false;
            }
            if (!isCheck)
            {
                return true;
            }
            // A missing master file rejects every barcode; each line is trimmed before comparing
            // but the barcode is not, and the file is read again on every call.
            if (!File.Exists(serialMasterFile) || !File.ReadAllLines(serialMasterFile).Any(line => line.Trim() == barcode))
            {
                MessageBox.Show("Serial Number [" + barcode + "] is not in the serial master file.");
                return false;
            }
            return true;
        }
    }
}
