/*
 * Collects the shared helpers of the WinForms side: a form base with a cross-thread writer, UI
 * updates marshalled to the owner's thread, small file and sound utilities, the Entry/Do/Exit step
 * base, file and in-memory logs, and a stopwatch wrapper. MioDelegateWriteText is how worker code
 * changes controls: each call runs its action through Invoke when the owner needs it and directly
 * otherwise. refresh works with the PictureBox Tag, rebuilding the shown Bitmap from the native
 * image stored there.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Text;
using System.Windows.Forms;

namespace MioCommon
{
    /// <summary>
    /// 画面の基底クラス
    /// </summary>
    public class MioForm : Form
    {
        /// <summary>別スレッドから画面部品を書き換える</summary>
        protected MioDelegateWriteText DelegateWriteText = new MioDelegateWriteText();
    }

    /// <summary>
    /// 別スレッドから画面部品の文字・色の変更、再描画を行う
    /// </summary>
    public class MioDelegateWriteText
    {
        /// <summary>
        /// A null owner, or a call already on the UI thread, runs the action directly; otherwise
        /// Invoke blocks until the UI thread has run it.
        /// </summary>
        private static void invoke(Control owner, Action action)
        {
            if (owner != null && owner.InvokeRequired)
                owner.Invoke(action);
            else
                action();
        }

        public void writeText(string text, Control owner, Control target)
        {
            // The assignment runs on the owner's thread, not on the caller's.
            invoke(owner, () => target.Text = text);
        }

        public void setBackGroundColor(Color color, Control owner, Control target)
        {
            invoke(owner, () => target.BackColor = color);
        }

        /// <summary>
        /// 再描画する。PictureBoxのTagに画像(IplImage)があれば、その画像を表示し直す。
        /// </summary>
        public void refresh(Control owner, Control target)
        {
            invoke(owner, () =>
            {
                PictureBox pb = target as PictureBox;
                // Only a non-zero IntPtr in the Tag triggers a rebuild; any other control, or a
                // box with no image, is just redrawn.
                if (pb != null && pb.Tag is IntPtr && (IntPtr)pb.Tag != IntPtr.Zero)
                {
                    Image old = pb.Image;
                    // The new Bitmap is set before the old one is disposed, so the box never holds
                    // a disposed image.
                    pb.Image = MioOpenCVWrapper.iplImagePtrToBitmap((IntPtr)pb.Tag);
                    if (old != null) old.Dispose();
                }
                target.Refresh();
            });
        }
    }

    /// <summary>
    /// 共通処理
    /// </summary>
    public static class MioUtility
    {
        /// <summary>実行ファイルのフォルダ</summary>
        public static string GetAppPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>wavを鳴らす。サウンドデバイスが無くても失敗にしない。</summary>
        public static void PlaySound(string wavFile)
        {
            try
            {
                using (SoundPlayer player = new SoundPlayer(wavFile))
                {
                    player.Play();
                }
            }
            catch (Exception e)
            {
                // Any failure, such as a missing file or sound device, only goes to Trace; the
                // caller is never told.
                Trace.WriteLine("PlaySound : " + e.Message);
            }
        }

        public static bool IsExistFile(string path)
        {
            // A null or empty path gives false without touching the file system.
            return !string.IsNullOrEmpty(path) && File.Exists(path);
        }

        public static bool CreateFile(string path)
        {
            try
            {
                // Overwrites any existing file with the current time as text; returns false on any
                // exception, such as a missing folder.
                File.WriteAllText(path, DateTime.Now.ToString());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool DeleteFile(string path)
        {
            try
            {
                // File.Delete does not throw for a missing file, so that case also returns true.
                File.Delete(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// 共通処理
    /// </summary>
    public static class Util
    {
        public static void MakeFolder(string path)
        {
            // CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
        }

        public static string ConvertNulltoString(string str)
        {
            // Turns null into an empty string and returns any other value unchanged.
            return str ?? "";
        }
    }

    /// <summary>
    /// 1処理の基底クラス（初期化、メイン、終了）
    /// </summary>
    public abstract class clsProcess
    {
        /// <summary>
        /// Each stage does nothing and returns false by default; derived steps override only the
        /// stages they need.
        /// </summary>
        public virtual bool Entry() { return false; }
        public virtual bool Do() { return false; }
        public virtual bool Exit() { return false; }

        protected void writeTrace(string message)
        {
            // Prefixes the runtime type name, so a derived step logs under its own class name.
            Trace.WriteLine(GetType().Name + " : " + message);
        }
    }

    /// <summary>
    /// システムログ（アプリケーションフォルダのSystem.log）
    /// </summary>
    public class MioLogWriter
    {
        public enum LogLevel { Info, Warn, Error }

        private readonly string path;

        public MioLogWriter(string path)
        {
            this.path = path;
        }

        public void Write(string message, LogLevel level = LogLevel.Info)
        {
            // Each line carries the local time and level, as "[yyyy/MM/dd HH:mm:ss][Warn] text",
            // and goes to Trace before the file.
            string line = "[" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "][" + level + "] " + message;
            Trace.WriteLine(line);
            try
            {
                // An IOException while appending, such as a locked file, drops that line from the
                // file only; other exceptions are not caught.
                File.AppendAllText(path, line + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>
    /// メモリ上の文字列ログ
    /// </summary>
    public class MioLogWriterString
    {
        private readonly StringBuilder log = new StringBuilder();

        public void Write(string message)
        {
            // Every access locks this builder, so calls from different threads do not interleave
            // partial appends.
            lock (log) log.Append(message);
        }

        public string GetLog()
        {
            lock (log) return log.ToString();
        }

        public void Clear()
        {
            lock (log) log.Clear();
        }
    }

    /// <summary>
    /// 処理時間の計測
    /// </summary>
    public class MioProcessTime
    {
        private readonly Stopwatch watch = new Stopwatch();

        /// <summary>
        /// Reset stops and zeroes the watch. Start after Stop continues the total, so paused
        /// measurements add up.
        /// </summary>
        public void ResetMesureProcessTime() { watch.Reset(); }
        public void StartMesureProcessTime() { watch.Start(); }
        public void StopMesureProcessTime() { watch.Stop(); }

        /// <summary>経過時間（秒）</summary>
        public double GetPassedProcessTime() { return watch.Elapsed.TotalSeconds; }

        /// <summary>
        /// 75.3 seconds gives "00:01:15.3". Days are not shown, so 25 hours reads as "01:00:00.0".
        /// </summary>
        public string GetPassedProcessFormatedTime() { return watch.Elapsed.ToString(@"hh\:mm\:ss\.f"); }
    }
}
