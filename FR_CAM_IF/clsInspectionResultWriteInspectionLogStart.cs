/*
 * Registers an inspection-start log entry on the connected unit and then clears a log-write flag,
 * using two retried commands in that order. The second command is sent only if the first
 * succeeded. Each failure records a sequence error whose message carries the result status code.
 */
using WeldaRa;
using System;
using System.Windows.Forms;

namespace FR_CAM_IF
{
    public class clsInspectionResultWriteInspectionLogStart : clsProcessFR_CAM_IF
    {
        public override bool Do()
        {
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            // Runs only when every earlier step passed. The command argument is year/month/day,
            // then '#', then the hour (24-hour clock) and minutes.
            if (sequenceResult == ResultType.OK)
            {
                // The invariant culture keeps "/" and ":" whatever the PC's regional settings.
                string returnStr = DateTime.Now.ToString("yyyy/MM/dd#HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                // 検査ログを書き込む
                F2USBCommand command1 = new F2USBCommand(WeldaRa.NtdDefine.EnumFRCommand.遮光板検査ログ登録, returnStr);
                CommunicationResultF2USB res1 = comFR.SendCommandWithRetry(command1);
                if (!res1.totalResult)
                {
                    // A retry-out status counts as NG and any other failure status as ERROR;
                    // either way an error code is raised with the RSC in the message.
                    sequenceResult = res1.RSC == WeldaRa.NtdDefine.EnumResultStatusCode.規定通信リトライアウト ? ResultType.NG : ResultType.ERROR;
                    WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Result_WriteInspectionLogStart, (int)Define.RET_Inspection_Result_WriteInspectionLogStart.SET_INS_LOG_error, 0, 0, "RSC = " + res1.RSC);
                }
            }

            // Runs only when the log entry was accepted, so a failed registration skips the flag
            // clear.
            if (sequenceResult == ResultType.OK)
            {
                // 遮光板ログ書き込みフラグをクリアする
                F2USBCommand command2 = new F2USBCommand(WeldaRa.NtdDefine.EnumFRCommand.遮光板ログ書き込みフラグクリア, "");
                CommunicationResultF2USB res2 = comFR.SendCommandWithRetry(command2);
                if (!res2.totalResult)
                {
                    sequenceResult = res2.RSC == WeldaRa.NtdDefine.EnumResultStatusCode.規定通信リトライアウト ? ResultType.NG : ResultType.ERROR;
                    WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Result_WriteInspectionLogStart, (int)Define.RET_Inspection_Result_WriteInspectionLogStart.SET_INS_LOG_FLAG_error, 0, 0, "RSC = " + res2.RSC);
                }
            }

            // Shows '-' as the detail text because this step has no measured value.
            NtdUtility.WriteResultToResultLabel2(DelegateWriteText, ownControl, lblResult, sequenceResult, "-");
            return false;
        }
    }
}
