/*
 * Builds sequence error codes and records each one in static first and last fields, in the error
 * section of the shared summary CSV, in the log, and in a combo box on the main form. All state is
 * static, so SYSTEM_NO_ERROR_CODE, SUMMARY_CSV, LOGGER, MAIN_FORM and MESSAGE_FILE take effect for
 * every later SequenceError call. clearFirstErrorCode lets the next code become the first one
 * again.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WeldaRa
{
    /// <summary>
    /// 検査シーケンスのエラーコード管理
    /// エラーコード = SYSTEM_NO_ERROR_CODE + 工程ID(2桁) + 戻り値(2桁) + 詳細1(2桁) + 詳細2(2桁)
    /// </summary>
    public static class NtdErrorCodeFR
    {
        /// <summary>エラーメッセージファイル（1行 "コード,メッセージ"、コードは先頭6桁）</summary>
        public static string MESSAGE_FILE = "";
        public static NtdDefine.SummaryCsvStruct SUMMARY_CSV;
        public static NtdLogger LOGGER;
        /// <summary>エラーコードを表示するメイン画面（cmbErrorを持つ）</summary>
        public static Form MAIN_FORM;
        public static string SYSTEM_NO_ERROR_CODE = "";
        public static string LastErrorCode = "";
        public static string FirstErrorCode { get; private set; } = "";

        public static void clearFirstErrorCode()
        {
            FirstErrorCode = "";
        }

        /// <summary>
        /// エラーコードを作り、サマリーCSVのエラー部、ログ、画面に反映する
        /// </summary>
        public static string SequenceError(int processId, int retCode, int detail1, int detail2, string message)
        {
            // Each part is padded to two digits; with an empty prefix, processId 3, retCode 1,
            // detail1 0 and detail2 12 give "03010012", and values above 99 add digits.
            string code = SYSTEM_NO_ERROR_CODE + processId.ToString("00") + retCode.ToString("00") + detail1.ToString("00") + detail2.ToString("00");
            LastErrorCode = code;
            // FirstErrorCode keeps the earliest code until clearFirstErrorCode is called, while
            // LastErrorCode is overwritten on every call.
            if (FirstErrorCode == "") FirstErrorCode = code;

            if (SUMMARY_CSV.Error != null)
            {
                int count;
                // Slot 0 holds the count, and an unparsable value counts as zero; with four slots
                // at most three codes are stored, and later codes are not recorded.
                int.TryParse(SUMMARY_CSV.Error[0].value, out count);
                if (count + 1 < SUMMARY_CSV.Error.Length)
                {
                    count++;
                    SUMMARY_CSV.Error[0].value = count.ToString();
                    SUMMARY_CSV.Error[count].value = code;
                }
            }

            // The text is the code, the message looked up from the file, and then the caller's
            // message.
            string text = code + " : " + getMessage(code) + " " + message;
            if (LOGGER != null) LOGGER.WriteWithDateTime(text + Environment.NewLine);

            if (MAIN_FORM != null)
            {
                Control[] found = MAIN_FORM.Controls.Find("cmbError", true);
                if (found.Length > 0 && found[0] is ComboBox)
                {
                    ComboBox cmb = (ComboBox)found[0];
                    Action add = () => { cmb.Items.Add(text); cmb.Text = code; };
                    // Invoke runs the update on the combo box's UI thread when SequenceError is
                    // called from another thread.
                    if (cmb.InvokeRequired) cmb.Invoke(add); else add();
                }
            }
            return code;
        }

        /// <summary>
        /// メッセージファイルからコード（先頭6桁）に対応するメッセージを探す
        /// </summary>
        private static string getMessage(string code)
        {
            if (!File.Exists(MESSAGE_FILE)) return "";
            // With an empty SYSTEM_NO_ERROR_CODE, the six-character key covers process ID, return
            // code and detail 1; the file is read again on every call.
            string key = code.Length > 6 ? code.Substring(0, 6) : code;
            foreach (string line in File.ReadAllLines(MESSAGE_FILE))
            {
                string[] items = line.Split(new[] { ',' }, 2);
                // The split is limited to two parts so commas in the message survive, and the
                // first matching line wins.
                if (items.Length == 2 && items[0].Trim() == key) return items[1].Trim();
            }
            return "";
        }
    }
}
