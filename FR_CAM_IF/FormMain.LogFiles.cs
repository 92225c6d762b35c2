/*
 * Writes per-unit test logs and handles barcode entry and lock files for the main form.
 * WriteSummaryCsv appends one CSV row from SummaryCsv's header values and named error entries, and
 * adds a column line only when the file is new. MakeDetailsLogFilename builds a detail-log path
 * from the machine name, three header fields and a three-digit counter, and WriteDetailsLog
 * appends the header's key/value lines and the given text to that path. LoadBarcode pumps the
 * message loop until FormMain_KeyPress accepts a scanned serial or the state machine heads to
 * exiting. checkLockFile and deleteLockFile create and remove a testing lock file named in app
 * settings.
 */
using System;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Configuration;
using MioCommon;

using WeldaRa;

namespace FR_CAM_IF
{
    public partial class FormMain : MioForm
    {
        //LOG
        private void WriteSummaryCsv(string OutputFile)
        {
            //Write Column
            string csvColumn = "";
            string csvAllData = "";
            // The column line is built only when the file does not exist yet, so it appears once
            // at the top and later appends carry data rows only.
            if (System.IO.File.Exists(OutputFile) == false)
            {
                // Empty column names are skipped so no blank column is produced.
                foreach (string strTemp in SummaryCsv.ColumnNames)
                {
                    if (0 < strTemp.Length)
                    {
                        csvColumn += "," + strTemp;
                    }
                }
                // The guard avoids calling Substring(1, -1) on an empty string, which would throw.
                if (1 <= csvColumn.Length)
                {
                    // Every field was prefixed with a comma, so dropping the first character
                    // removes the leading one: ",A,B" becomes "A,B".
                    csvColumn = csvColumn.Substring(1, csvColumn.Length - 1);
                }
                csvColumn += System.Environment.NewLine;
            }
            //Write Header , Error
            foreach (string strTemp in SummaryCsv.Header.Values)
            {
                // Every header value is written, empty ones included, in the collection's
                // enumeration order.
                csvAllData += "," + strTemp;
            }
            //Write Error
            foreach (NtdDefine.SummaryCsvContentsStruct strTemp in SummaryCsv.Error)
            {
                // Entries with an empty name are left out; for the rest only the value goes into
                // the row.
                if (0 < strTemp.name.Length)
                {
                    csvAllData += "," + strTemp.value;
                }
            }

            if (1 <= csvAllData.Length)
            {
                csvAllData = csvAllData.Substring(1, csvAllData.Length - 1);
            }
            //Write Log
            try
            {
                // The true argument opens the file for appending and creates it if it is missing.
                using (StreamWriter sw = new StreamWriter(OutputFile, true))
                {
                    // For an existing file csvColumn is empty and only the data row is written;
                    // for a new file the column line and its newline come first in the same write.
                    sw.WriteLine(csvColumn + csvAllData);
                }
            }
            catch (System.IO.IOException msg)
            {
                // Write failures are shown to the operator and not rethrown, so the caller carries
                // on either way.
                MessageBox.Show("Failed to write log files.\r\n" + msg.Message, "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception msg)
            {
                MessageBox.Show("Failed to write log files.\r\n" + msg.Message, "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns a full path of the form MACHINE_PRODUCT_SERIAL_MAC_NNN.log, leaving out empty
        /// parts; the file itself is not created here.
        /// </summary>
        private string MakeDetailsLogFilename(string strOutputPath)
        {
            //Make FileName
            string strProductNo = Util.ConvertNulltoString(SummaryCsv.Header["Test Mode Information"].ToString()).ToUpper();
            string strSerialNumber = Util.ConvertNulltoString(SummaryCsv.Header["Serial Number"].ToString()).ToUpper();
            // A '\0' in the serial is replaced with '#' so the filename holds no null character.
            strSerialNumber = strSerialNumber.Replace('\0', '#');
            string strMacAddress = Util.ConvertNulltoString(SummaryCsv.Header["Mac Address"].ToString()).ToUpper();

            // A field holding the upper-cased timeout message counts as missing and is left out of
            // the name.
            if (strProductNo.Trim() == "Received Timeout Error!!".ToUpper())
                strProductNo = "";
            if (strSerialNumber.Trim() == "Received Timeout Error!!".ToUpper())
                strSerialNumber = "";
            if (strMacAddress.Trim() == "Received Timeout Error!!".ToUpper())
                strMacAddress = "";

            // Example: machine "PC1", product "AB", empty serial and MAC "00AA" give the base name
            // "PC1_AB_00AA".
            string strLogFilename = System.Environment.MachineName;
            if (strProductNo.Trim().Length > 0)
            {
                strLogFilename = strLogFilename + "_" + strProductNo;
            }
            if (strSerialNumber.Trim().Length > 0)
            {
                strLogFilename = strLogFilename + "_" + strSerialNumber;
            }
            if (strMacAddress.Trim().Length > 0)
            {
                strLogFilename = strLogFilename + "_" + strMacAddress;
            }

            try
            {
                // Finds existing logs that start with the base name and end with an underscore,
                // three characters and ".log".
                string[] strDupCheckFiles = System.IO.Directory.GetFiles(strOutputPath, strLogFilename + @"*_???.log");
                if (strDupCheckFiles.Length == 0)
                {
                    strLogFilename = strLogFilename + "_000";
                }
                else
                {
                    // Sorting and then reversing puts the name that sorts last first; with
                    // three-digit counters, "_002.log" comes before "_001.log".
                    System.Array.Sort(strDupCheckFiles);
                    System.Array.Reverse(strDupCheckFiles);
                    int DupCount = 0;
                    string strTemp = "";
                    // The last seven characters are "NNN.log", and their first three are the
                    // counter: "..._004.log" gives "004", parsed as 4.
                    strTemp = strDupCheckFiles[0].Substring(strDupCheckFiles[0].Length - 7, 7);
                    strTemp = strTemp.Substring(0, 3);
                    if (int.TryParse(strTemp, out DupCount))
                    {
                        // The counter is incremented before formatting, so 4 becomes "_005".
                        strLogFilename = strLogFilename + "_" + (++DupCount).ToString("000");
                    }
                    else
                    {
                        // If those three characters are not a number, the counter falls back to
                        // 000.
                        strLogFilename = strLogFilename + "_000";
                    }
                }
                strLogFilename = strLogFilename + ".log";
            }
            catch (System.Exception Err)
            {
                // If GetFiles throws, the error is logged and the name gets the first counter.
                Program.clsSysLogger.Write(Err.Message, MioLogWriter.LogLevel.Error);
                strLogFilename = strLogFilename + "_000.log";
            }

            // The bare filename is joined to the output directory to give the full path.
            string strNewFileName = System.IO.Path.Combine(strOutputPath, strLogFilename);
            return strNewFileName;
        }

        private void WriteDetailsLog(string OutputFile, string strContents)
        {
            //Write Header
            string strHeader = "";
            foreach (string strKey in SummaryCsv.Header.Keys)
            {
                // Each header entry becomes one "key : value" line, in the collection's key order.
                strHeader += strKey + " : " + SummaryCsv.Header[strKey].ToString() + System.Environment.NewLine;
            }
            // A blank line separates the header block from the passed contents.
            strContents = strHeader + System.Environment.NewLine + strContents;

            //Write Log
            try
            {
                using (StreamWriter sw = new StreamWriter(OutputFile, true))
                {
                    // Write rather than WriteLine, so the text ends exactly as passed.
                    sw.Write(strContents);
                }
            }
            catch (System.Exception msg)
            {
                MessageBox.Show("Failed to write log files.\r\n" + msg.Message, "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the barcode prompt and blocks until a barcode is accepted (returns true) or the
        /// state machine reaches InspectionExiting (returns false).
        /// </summary>
        private bool LoadBarcode()
        {
            bool flag = true;
            pnlBarcode.Visible = true;
            lblPromptBarcode.Visible = true;
            txtBarcode.Visible = true;
            txtBarcode.Focus();
            // KeyPreview makes the form receive key events before the focused text box does.
            this.KeyPreview = true;

            // IsBarcodeMode is cleared by FormMain_KeyPress when a barcode passes the check;
            // DoEvents keeps the UI and key events running, and Sleep(1) stops the loop from
            // spinning at full CPU.
            while (IsBarcodeMode)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);
                if (smcState.nextState == stateType.InspectionExiting)
                {
                    flag = false;
                    break;
                }
            }

            // The prompt is hidden on both exit paths.
            txtBarcode.Visible = false;
            lblPromptBarcode.Visible = false;
            pnlBarcode.Visible = false;

            return flag;
        }

        private void FormMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (IsBarcodeMode == false)
            {
                return;
            }

            // The text box content is captured on every key press, but it is only checked when
            // Enter arrives.
            BarcodeStrings = txtBarcode.Text;
            // KeyChar 13 is a carriage return; with Caps Lock on, Enter throws the entry away and
            // the operator is warned and must scan again.
            if (System.Windows.Forms.Control.IsKeyLocked(System.Windows.Forms.Keys.Capital) && e.KeyChar == 13)
            {
                MessageBox.Show("[Warn] Detect Caps Lock!!");
                BarcodeStrings = "";
                txtBarcode.Text = "";
                return;
            }
            if (e.KeyChar == 13)
            {
                BarcodeStringsSerialNumber = BarcodeStrings;
                // Only the setting value "1" turns serial checking on; any other value or a
                // missing key gives false.
                bool IsCheckBarcode = "1" == ConfigurationSettings.AppSettings["CheckSerialNumber"];

                if (NtdUtility.IsCheckBarcode(BarcodeStrings, ConfigurationSettings.AppSettings["SerialMasterFile"], IsCheckBarcode ))
                {
                    // Clearing the flag ends LoadBarcode's wait loop with a true result.
                    IsBarcodeMode = false;
                    return;
                }
                else
                {
                    // A rejected barcode is cleared and the wait continues, so the operator can
                    // rescan.
                    BarcodeStrings = "";
                    txtBarcode.Text = "";
                }
            }
        }

        /// <summary>
        /// Returns false when the "LockFile.Lock" file exists or the testing file cannot be
        /// created; an existing testing file is only logged and still returns true.
        /// </summary>
        private bool checkLockFile()
        {
            bool rt = true;
            string message = "";
            if ( MioUtility.IsExistFile(ConfigurationSettings.AppSettings["LockFile.Lock"]))
            {
                message = "Lock File : " + ConfigurationSettings.AppSettings["LockFile.Lock"] + " Exists";
                MessageBox.Show( message );
                Program.clsSysLogger.Write( message );
                rt = false;
            }
            else if( MioUtility.IsExistFile(ConfigurationSettings.AppSettings["LockFile.Testing"]))
            {
                message = "Lock File : " + ConfigurationSettings.AppSettings["LockFile.Testing"] + " Exists";
                Program.clsSysLogger.Write( message );
            }
            else
            {
                // The testing lock file is created only when neither lock file exists.
                if (MioUtility.CreateFile(ConfigurationSettings.AppSettings["LockFile.Testing"]))
                {
                    message = "Creat Lock File : " + ConfigurationSettings.AppSettings["LockFile.Testing"];
                    Program.clsSysLogger.Write( message );
                }
                else
                {
                    message = "Creat Lock File Failed : Lock File : " + ConfigurationSettings.AppSettings["LockFile.Testing"];
                    MessageBox.Show( message );
                    Program.clsSysLogger.Write( message );
                    rt = false;
                }
            }
            return rt;
        }

        /// <summary>
        /// Returns false only when an existing testing lock file cannot be deleted; a missing file
        /// is logged and still counts as success.
        /// </summary>
        private bool deleteLockFile()
        {
            string message = "";
            bool rt = true;
            if (MioUtility.IsExistFile(ConfigurationSettings.AppSettings["LockFile.Testing"]))
            {
                if (MioUtility.DeleteFile(ConfigurationSettings.AppSettings["LockFile.Testing"]))
                {
                    message = "Delete Lock File : " + ConfigurationSettings.AppSettings["LockFile.Testing"];
                    Program.clsSysLogger.Write( message );
                }
                else
                {
                    message = "Delete Lock File Failed : Lock File : " + ConfigurationSettings.AppSettings["LockFile.Testing"];
                    MessageBox.Show( message );
                    Program.clsSysLogger.Write( message );
                    rt = false;
                }
            }
            else
            {
                message = "Delete Lock File Not Found : Lock File : " + ConfigurationSettings.AppSettings["LockFile.Testing"];
                Program.clsSysLogger.Write( message );
            }
            return rt;
        }
        #region Windows フォーム デザイナで生成されたコード

        #region Protected Method(s)

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, and only if any were
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Method(s)

        #endregion Windows フォーム デザイナで生成されたコード
   }
}
