/*
 * Sends commands to the FR unit as framed text over F2USB and turns each reply into a
 * CommunicationResultF2USB. SendCommandWithRetry is the entry point. It opens the link when
 * needed, calls sendAndWait once per attempt, and stops at the first usable reply. sendAndWait
 * discards pending input, writes a frame built by makeFrame, and polls FRUnit.Read until a frame
 * arrives or the timeout passes. It then validates the frame with parseFrame, which uses checksum
 * for the same sum that makeFrame appends.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading;
using FRUnitStub;

namespace WeldaRa
{
    public static partial class NtdDefine
    {
        /// <summary>
        /// FRユニットのコマンド（値はフレームのコマンド番号）
        /// </summary>
        public enum EnumFRCommand
        {
            /// <summary>シリアル番号を書く</summary>
            通番登録 = 1,
            /// <summary>シリアル番号を読む</summary>
            通番参照 = 2,
            /// <summary>検査開始のログを書く</summary>
            遮光板検査ログ登録 = 3,
            /// <summary>ログ書き込みフラグを落とす</summary>
            遮光板ログ書き込みフラグクリア = 4,
            /// <summary>ファームウェアのバージョンを読む</summary>
            バージョン参照 = 5,
            /// <summary>引数 "ID,保存先"：IDのカメラ画像（IN-CHART等）を保存先に置かせる</summary>
            カメラ画像取得 = 6,
            /// <summary>検査終了のログ（OK/NG）を書く</summary>
            遮光板検査結果登録 = 7,
        }

        /// <summary>
        /// 通信結果（値はユニットの応答の結果番号。規定通信リトライアウトはホスト側で決める）
        /// </summary>
        public enum EnumResultStatusCode
        {
            正常 = 0,
            コマンド異常 = 1,
            引数異常 = 2,
            実行異常 = 3,
            /// <summary>
            /// The unit never sends this value; SendCommandWithRetry sets it itself after every
            /// attempt has ended without a usable reply.
            /// </summary>
            規定通信リトライアウト = 99,
        }
    }

    /// <summary>
    /// FRユニットへ送る1コマンド
    /// </summary>
    public class F2USBCommand
    {
        public NtdDefine.EnumFRCommand command;
        public string argument;

        public F2USBCommand(NtdDefine.EnumFRCommand command, string argument)
        {
            this.command = command;
            // Keeps argument non-null for anything that reads the field, and a null argument sends
            // the same frame body as an empty one.
            this.argument = argument ?? "";
        }
    }

    /// <summary>
    /// コマンドの結果
    /// </summary>
    public class CommunicationResultF2USB
    {
        /// <summary>
        /// True only when RSC is 正常; any other result number or the retry-out leaves it false.
        /// </summary>
        public bool totalResult;
        public NtdDefine.EnumResultStatusCode RSC;
        /// <summary>
        /// Starts empty, so a retry-out result carries an empty argument rather than null.
        /// </summary>
        public string responseArgument = "";
    }

    /// <summary>
    /// F2USB越しのFRユニットとの通信。
    /// 送信：STX + コマンド(2桁) + ',' + 引数 + チェックサム(2桁16進) + ETX
    /// 応答：STX + コマンド(2桁) + ',' + 結果(2桁) + ',' + 引数 + チェックサム(2桁16進) + ETX
    /// チェックサムはSTXの次からチェックサムの前までのバイトの和の下位8ビット。
    /// </summary>
    public class NtdCommunicateFR
    {
        private const byte STX = 0x02;
        private const byte ETX = 0x03;

        /// <summary>応答を待つ間の確認間隔(ms)</summary>
        public int COMMAND_LOOP_WAIT = 10;
        /// <summary>1回の送信で応答を待つ最長時間(ms)</summary>
        public int CALLBACK_TIME_OUT = 1000;
        /// <summary>送信してから応答を見始めるまでの時間(ms)</summary>
        public int COMMAND_WAIT = 0;
        /// <summary>応答が無い・壊れていた時、送り直すまでの待ち時間(ms)</summary>
        public int WAIT_RECEIVED_FROM_CTR = 0;
        /// <summary>1コマンドの送信回数の上限</summary>
        public int CommandRetryLimit = 3;
        public NtdLogger Logger;

        /// <summary>
        /// Starts false until Open succeeds; Close clears only this flag, and the next
        /// SendCommandWithRetry attempt calls Open again because of it.
        /// </summary>
        private bool isOpen;

        /// <summary>
        /// ユニットへのリンクを開く
        /// </summary>
        public bool Open()
        {
            isOpen = FRUnit.Open();
            writeLog("[F2USB] Open " + (isOpen ? "OK" : "failed"));
            return isOpen;
        }

        /// <summary>
        /// リンクを閉じる。次の送信で開き直す。
        /// </summary>
        public void Close()
        {
            if (isOpen) writeLog("[F2USB] Close");
            isOpen = false;
        }

        public void DisposeFR()
        {
            Close();
        }

        /// <summary>
        /// コマンドを送り、応答を待つ。応答が無い・壊れている時はCommandRetryLimit回まで送り直す。
        /// </summary>
        public CommunicationResultF2USB SendCommandWithRetry(F2USBCommand command)
        {
            CommunicationResultF2USB result = new CommunicationResultF2USB();
            // At least one attempt is made even when CommandRetryLimit is zero or negative; with
            // the default 3, attempts run as 1/3, 2/3 and 3/3.
            int limit = Math.Max(1, CommandRetryLimit);
            for (int count = 1; count <= limit; count++)
            {
                // The pause comes only before the second and later attempts, so the first send
                // goes out at once; a negative setting is treated as zero.
                if (count > 1) Thread.Sleep(Math.Max(0, WAIT_RECEIVED_FROM_CTR));
                writeLog("[F2USB] Send (" + count + "/" + limit + ") " + command.command + " [" + command.argument + "]");
                // A failed open uses up this attempt, so a unit that never opens ends in the
                // retry-out result after limit attempts.
                if (!isOpen && !Open()) continue;

                string[] answer = sendAndWait(command);
                // Null covers a timeout, a malformed or checksum-failing frame, and a reply for
                // another command; each case counts as a failed attempt and is retried.
                if (answer == null) continue;

                // int.Parse cannot fail here because parseFrame already checked this field with
                // TryParse; for example "02" gives 引数異常, and a number with no enum name is kept as
                // is and makes totalResult false.
                result.RSC = (NtdDefine.EnumResultStatusCode)int.Parse(answer[1]);
                result.responseArgument = answer[2];
                // Any decoded reply is returned at once, even a non-zero result, because only a
                // missing or broken reply triggers a resend.
                result.totalResult = result.RSC == NtdDefine.EnumResultStatusCode.正常;
                writeLog("[F2USB] Receive " + command.command + " " + result.RSC + " [" + result.responseArgument + "]");
                return result;
            }

            result.RSC = NtdDefine.EnumResultStatusCode.規定通信リトライアウト;
            result.totalResult = false;
            writeLog("[F2USB] " + command.command + " : " + result.RSC + " (" + limit + " tries)");
            return result;
        }

        /// <summary>
        /// 1回送って応答を待つ。応答の {コマンド, 結果, 引数}、時間切れ・不正な応答はnull。
        /// </summary>
        private string[] sendAndWait(F2USBCommand command)
        {
            // 前のコマンドの遅れた応答を捨てる
            while (FRUnit.Read() != null) { }

            // The command number is zero-padded to two digits; for example, バージョン参照 (5) with an
            // empty argument gives the body "05,".
            FRUnit.Write(makeFrame(((int)command.command).ToString("00") + "," + command.argument));
            // The timeout stopwatch starts after this pause, so one attempt can take COMMAND_WAIT
            // plus CALLBACK_TIME_OUT.
            Thread.Sleep(Math.Max(0, COMMAND_WAIT));

            Stopwatch watch = Stopwatch.StartNew();
            byte[] frame;
            while ((frame = FRUnit.Read()) == null)
            {
                // The timeout is checked before each sleep; with the defaults of 1000 and 10, that
                // is roughly a hundred polls before giving up.
                if (watch.ElapsedMilliseconds >= CALLBACK_TIME_OUT)
                {
                    writeLog("[F2USB] No answer in " + CALLBACK_TIME_OUT + " ms");
                    return null;
                }
                // Sleeps at least 1 ms, so a zero or negative interval still yields between polls.
                Thread.Sleep(Math.Max(1, COMMAND_LOOP_WAIT));
            }

            string[] answer = parseFrame(frame);
            // A frame whose command field differs from the one sent, such as a late answer to an
            // earlier command, is rejected like a corrupt frame.
            if (answer == null || answer[0] != ((int)command.command).ToString("00"))
            {
                // The whole raw frame is decoded, so the logged text includes the STX and ETX
                // bytes.
                writeLog("[F2USB] Invalid answer [" + Encoding.UTF8.GetString(frame) + "]");
                return null;
            }
            return answer;
        }

        private static byte[] makeFrame(string body)
        {
            // The checksum is taken over the UTF-8 bytes of the body; for body "05," the sum is
            // 0x30 + 0x35 + 0x2C = 0x91, giving STX "05,91" ETX.
            List<byte> frame = new List<byte> { STX };
            frame.AddRange(Encoding.UTF8.GetBytes(body + checksum(body)));
            frame.Add(ETX);
            return frame.ToArray();
        }

        /// <summary>
        /// 応答フレームを {コマンド, 結果, 引数} に分ける。形・チェックサムが不正ならnull。
        /// </summary>
        private static string[] parseFrame(byte[] frame)
        {
            // Four bytes is the smallest frame: STX, two checksum characters and ETX, with an
            // empty body.
            if (frame.Length < 4 || frame[0] != STX || frame[frame.Length - 1] != ETX) return null;
            // The body is every byte between STX and the checksum, which is Length minus four
            // bytes starting at index 1.
            string body = Encoding.UTF8.GetString(frame, 1, frame.Length - 4);
            // The two checksum characters sit just before ETX and are compared with the uppercase
            // hex from checksum, so a lowercase checksum in the reply fails.
            if (Encoding.ASCII.GetString(frame, frame.Length - 3, 2) != checksum(body)) return null;
            // The split is limited to three parts so that commas inside the argument stay in
            // items[2]; for example, "06,00,a,b" gives {"06", "00", "a,b"}.
            string[] items = body.Split(new[] { ',' }, 3);
            // A reply with fewer than two commas, or a non-numeric result field, is rejected here.
            if (items.Length != 3 || !int.TryParse(items[1], out _)) return null;
            return items;
        }

        private static string checksum(string body)
        {
            int sum = 0;
            foreach (byte b in Encoding.UTF8.GetBytes(body)) sum += b;
            // Masking keeps the low 8 bits, and X2 writes two uppercase hex digits; for example, a
            // sum of 0x1A3 gives "A3".
            return (sum & 0xFF).ToString("X2");
        }

        private void writeLog(string message)
        {
            // When no Logger is set, messages are dropped without error.
            if (Logger != null) Logger.WriteWithDateTime(message + Environment.NewLine);
        }
    }
}
