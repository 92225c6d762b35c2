// Stand-in for the FR unit (device) on the F2USB link. It is the only thing in this program that
// stands in for something: it takes a command frame from WeldaRa.NtdCommunicateFR and answers a
// frame as the unit would, keeping the serial number it is told. Its settings are in FRUnit/FRUnit.ini.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace FRUnitStub
{
    /// <summary>
    /// FRユニット（F2USBの先の装置）の代わり。繋がっているのは1台なので状態はstatic。
    /// 受信：STX + コマンド(2桁) + ',' + 引数 + チェックサム(2桁16進) + ETX
    /// 応答：STX + コマンド(2桁) + ',' + 結果(2桁) + ',' + 引数 + チェックサム(2桁16進) + ETX
    /// チェックサムはSTXの次からチェックサムの前までのバイトの和の下位8ビット。
    /// </summary>
    public static class FRUnit
    {
        private const byte STX = 0x02;
        private const byte ETX = 0x03;

        // コマンド（WeldaRa.NtdDefine.EnumFRCommand の値）
        private const int CMD_SET_SERIAL = 1;       // 通番登録
        private const int CMD_GET_SERIAL = 2;       // 通番参照
        private const int CMD_SET_LOG_START = 3;    // 遮光板検査ログ登録
        private const int CMD_CLEAR_LOG_FLAG = 4;   // 遮光板ログ書き込みフラグクリア
        private const int CMD_GET_VERSION = 5;      // バージョン参照
        private const int CMD_GET_IMAGE = 6;        // カメラ画像取得
        private const int CMD_SET_LOG_RESULT = 7;   // 遮光板検査結果登録

        // 結果（WeldaRa.NtdDefine.EnumResultStatusCode の値）
        private const int RSC_OK = 0;               // 正常
        private const int RSC_COMMAND = 1;          // コマンド異常
        private const int RSC_ARGUMENT = 2;         // 引数異常
        private const int RSC_EXECUTE = 3;          // 実行異常

        /// <summary>ユニットの設定ファイル（Version, Unplugged, ImageFolder）</summary>
        private static readonly string SettingFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FRUnit", "FRUnit.ini");

        /// <summary>書き込まれた通番</summary>
        private static string SerialNumber = "";

        private static readonly Queue<byte[]> answers = new Queue<byte[]>();

        /// <summary>
        /// リンクを開く。ユニットの設定が無い（繋がる先が無い）時はfalse。
        /// </summary>
        public static bool Open()
        {
            lock (answers) answers.Clear();
            return File.Exists(SettingFile);
        }

        /// <summary>
        /// ホストからのフレームを受け取り、応答を返信待ちに積む。抜かれている時は何もしない。
        /// </summary>
        public static void Write(byte[] frame)
        {
            Dictionary<string, string> setting = readSetting();
            if (setting.ContainsKey("Unplugged") && setting["Unplugged"] == "1") return;

            int command;
            string argument;
            if (!parse(frame, out command, out argument))
            {
                answer(command, RSC_COMMAND, "");
                return;
            }

            switch (command)
            {
                case CMD_SET_SERIAL:
                    if (argument == "") { answer(command, RSC_ARGUMENT, ""); return; }
                    SerialNumber = argument;
                    answer(command, RSC_OK, "");
                    break;
                case CMD_GET_SERIAL:
                    answer(command, RSC_OK, SerialNumber);
                    break;
                case CMD_SET_LOG_START:
                case CMD_SET_LOG_RESULT:
                    answer(command, argument == "" ? RSC_ARGUMENT : RSC_OK, "");
                    break;
                case CMD_CLEAR_LOG_FLAG:
                    answer(command, RSC_OK, "");
                    break;
                case CMD_GET_VERSION:
                    answer(command, RSC_OK, setting.ContainsKey("Version") ? setting["Version"] : "");
                    break;
                case CMD_GET_IMAGE:
                    answer(command, getImage(argument, setting), "");
                    break;
                default:
                    answer(command, RSC_COMMAND, "");
                    break;
            }
        }

        /// <summary>
        /// 返信待ちの応答を1つ取り出す。無ければnull。
        /// </summary>
        public static byte[] Read()
        {
            lock (answers) return answers.Count > 0 ? answers.Dequeue() : null;
        }

        /// <summary>
        /// 受信フレームを分解する。形、チェックサム、コマンド番号のどれかが不正ならfalse。
        /// </summary>
        private static bool parse(byte[] frame, out int command, out string argument)
        {
            command = 0;
            argument = "";
            if (frame.Length < 4 || frame[0] != STX || frame[frame.Length - 1] != ETX) return false;
            string body = Encoding.UTF8.GetString(frame, 1, frame.Length - 4);
            if (Encoding.ASCII.GetString(frame, frame.Length - 3, 2) != checksum(body)) return false;
            string[] items = body.Split(new[] { ',' }, 2);
            if (items.Length != 2 || !int.TryParse(items[0], out command)) return false;
            argument = items[1];
            return true;
        }

        private static string checksum(string body)
        {
            int sum = 0;
            foreach (byte b in Encoding.UTF8.GetBytes(body)) sum += b;
            return (sum & 0xFF).ToString("X2");
        }

        /// <summary>
        /// 引数 "ID,保存先" のカメラ画像（画像フォルダの ID.png）を保存先へコピーする
        /// </summary>
        private static int getImage(string argument, Dictionary<string, string> setting)
        {
            string[] items = argument.Split(new[] { ',' }, 2);
            string folder = setting.ContainsKey("ImageFolder") ? setting["ImageFolder"] : "images";
            string source = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(SettingFile)), folder, items[0] + ".png");
            if (items.Length != 2 || items[1] == "" || !File.Exists(source)) return RSC_ARGUMENT;
            try
            {
                // ホストのパスは '\' 区切りで来る
                string dest = Path.GetFullPath(items[1].Replace('\\', Path.DirectorySeparatorChar));
                Directory.CreateDirectory(Path.GetDirectoryName(dest));
                File.Copy(source, dest, true);
                return RSC_OK;
            }
            catch (Exception)
            {
                return RSC_EXECUTE;
            }
        }

        private static void answer(int command, int rsc, string argument)
        {
            string body = command.ToString("00") + "," + rsc.ToString("00") + "," + argument;
            List<byte> frame = new List<byte> { STX };
            frame.AddRange(Encoding.UTF8.GetBytes(body + checksum(body)));
            frame.Add(ETX);
            lock (answers) answers.Enqueue(frame.ToArray());
        }

        private static Dictionary<string, string> readSetting()
        {
            Dictionary<string, string> setting = new Dictionary<string, string>();
            if (!File.Exists(SettingFile)) return setting;
            foreach (string line in File.ReadAllLines(SettingFile))
            {
                string[] items = line.Split(new[] { '=' }, 2);
                if (items.Length == 2 && !line.TrimStart().StartsWith(";")) setting[items[0].Trim()] = items[1].Trim();
            }
            return setting;
        }
    }
}
