/*
 * Asks the unit for its version string, stores it in the summary CSV header, then compares it part
 * by part with a threshold taken from the parameters. A communication failure ends the step before
 * the comparison: NG on a retry-out and ERROR otherwise. A version that cannot be parsed is ERROR,
 * one below the threshold is NG, and an equal or higher version leaves the result OK. The result
 * label shows the version, or "-" when none was read.
 */
using WeldaRa;
using System;
using System.Windows.Forms;

namespace FR_CAM_IF
{
    /// <summary>
    /// Reads the unit's firmware version, stores it in the summary CSV and checks it against the
    /// parameter TESTER_GetVersionThresh.
    /// </summary>
    public class clsInspectionResultCheckDUTConnection : clsProcessFR_CAM_IF
    {
        public override bool Do()
        {
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            // Stays empty when the step is skipped or the unit did not answer; the label then
            // shows "-".
            string version = "";
            if (sequenceResult == ResultType.OK)
            {
                // バージョンを読み込む
                F2USBCommand command1 = new F2USBCommand(WeldaRa.NtdDefine.EnumFRCommand.バージョン参照, "");
                CommunicationResultF2USB res1 = comFR.SendCommandWithRetry(command1);
                if (!res1.totalResult)
                {
                    // As in the other steps, a unit that never answers (retry out) counts as NG;
                    // any other communication failure counts as Error.
                    sequenceResult = res1.RSC == WeldaRa.NtdDefine.EnumResultStatusCode.規定通信リトライアウト ? ResultType.NG : ResultType.ERROR;
                    WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Result_CheckDUTConnection, (int)Define.RET_Inspection_Result_CheckDUTConnection.GET_VERSION_error, 0, 0, "RSC = " + res1.RSC);
                }
                else
                {
                    // The response argument is kept as it is; surrounding whitespace is trimmed
                    // only inside compareVersion.
                    version = res1.responseArgument;
                    // summary.csv 用処理
                    SummaryCsv.Header[Define.SUMMARY_CSV_INSPECTION_RESULT_CHECKDUTCONNECTION_TESTER_GETVERSION] = version;
                }
            }

            // Reached only when a version was actually read.
            if (sequenceResult == ResultType.OK)
            {
                string thresh = Program.clsMng.parameter.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.get();
                int compared;
                // Unreadable and too-low versions are kept apart: the first is ERROR with
                // GET_VERSION_error, the second NG with VERSION_low. A compared value of 0 or more
                // passes.
                if (!compareVersion(version, thresh, out compared))
                {
                    string errStr = "[ERROR] Version is not readable. getVersion = [" + version + "] GetVersionThresh = [" + thresh + "]";
                    WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Result_CheckDUTConnection, (int)Define.RET_Inspection_Result_CheckDUTConnection.GET_VERSION_error, 0, 0, errStr);
                    sequenceResult = ResultType.ERROR;
                }
                else if (compared < 0)
                {
                    string errStr = "[NG] Version is lower than GetVersionThresh. getVersion = [" + version + "] GetVersionThresh = [" + thresh + "]";
                    WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Result_CheckDUTConnection, (int)Define.RET_Inspection_Result_CheckDUTConnection.VERSION_low, 0, 0, errStr);
                    sequenceResult = ResultType.NG;
                }
            }

            NtdUtility.WriteResultToResultLabel2(DelegateWriteText, ownControl, lblResult, sequenceResult, version != "" ? version : "-");

            return false;
        }

        /// <summary>
        /// Compares two versions such as "1.02" part by part as numbers, so "1.10" is higher than
        /// "1.9"; missing parts count as 0. False when either is not of that form.
        /// </summary>
        private static bool compareVersion(string version, string thresh, out int compared)
        {
            compared = 0;
            // An empty string splits into one empty part, which fails TryParse, so an empty
            // version or threshold counts as unreadable.
            string[] partsVersion = version.Trim().Split('.');
            string[] partsThresh = thresh.Trim().Split('.');
            // Loops over the longer list so that every part of both strings is checked. For
            // example, "1.2" against "1.2.1" compares 1 with 1, 2 with 2, then a missing 0 with 1,
            // giving -1.
            for (int i = 0; i < Math.Max(partsVersion.Length, partsThresh.Length); i++)
            {
                int v = 0;
                int t = 0;
                // v and t restart at 0 each round, so a part missing from one side counts as 0.
                // Any part that is not an int fails the whole comparison, even after a difference
                // has already been found.
                if ((i < partsVersion.Length && !int.TryParse(partsVersion[i], out v)) ||
                    (i < partsThresh.Length && !int.TryParse(partsThresh[i], out t)))
                {
                    return false;
                }
                // Only the first differing part decides. "1.10" against "1.9" gives 0, then 10
                // against 9, so compared is 1; later parts are still parsed but no longer change
                // it.
                if (compared == 0) compared = v.CompareTo(t);
            }
            return true;
        }
    }
}
