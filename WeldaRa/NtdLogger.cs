/*
 * Wraps a MioLogWriterString so each message is written with a millisecond timestamp prefix, while
 * Trace gets the message without the prefix.
 */
using System;
using System.Diagnostics;
using MioCommon;

namespace WeldaRa
{
    /// <summary>
    /// 検査の詳細ログ。文字列ログに時刻付きで書き、トレースにも出す。
    /// </summary>
    public class NtdLogger
    {
        private readonly MioLogWriterString writer;

        public NtdLogger(MioLogWriterString writer)
        {
            this.writer = writer;
        }

        public void WriteWithDateTime(string message)
        {
            // No newline is added here; callers in this code append Environment.NewLine
            // themselves.
            writer.Write("[" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + "] " + message);
            Trace.Write(message);
        }

        public void Clear()
        {
            writer.Clear();
        }
    }
}
