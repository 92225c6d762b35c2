using WeldaRa;
using System;
using System.Windows.Forms;

namespace FR_CAM_IF
{
    /// <summary>
    /// Records the end time and the overall OK/NG of the inspection on the unit.
    /// </summary>
    public class clsInspectionResultWriteInspectionLogOKNG : clsProcessFR_CAM_IF
    {
        /// <summary>
        /// The total of the steps run before this one. Only OK and HAND_OK are written as OK;
        /// every other result is written as NG.
        /// </summary>
        public NtdDefine.TestResult mainInspectResult;

        public override bool Do()
        {
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            if (sequenceResult == ResultType.OK)
            {
                string judge = (mainInspectResult == NtdDefine.TestResult.OK || mainInspectResult == NtdDefine.TestResult.HAND_OK) ? "OK" : "NG";
                Logger.WriteWithDateTime("Inspection result = " + mainInspectResult + " -> " + judge + Environment.NewLine);
                // Same date format as the start entry, followed by the judgement, for example
                // "2024/01/02#03:04#OK".
                string returnStr = DateTime.Now.ToString("yyyy/MM/dd#HH:mm", System.Globalization.CultureInfo.InvariantCulture) + "#" + judge;
                // 検査結果ログを書き込む
                F2USBCommand command1 = new F2USBCommand(WeldaRa.NtdDefine.EnumFRCommand.遮光板検査結果登録, returnStr);
                CommunicationResultF2USB res1 = comFR.SendCommandWithRetry(command1);
                if (!res1.totalResult)
                {
                    sequenceResult = res1.RSC == WeldaRa.NtdDefine.EnumResultStatusCode.規定通信リトライアウト ? ResultType.NG : ResultType.ERROR;
                    WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Result_WriteInspectionLogOKNG, (int)Define.RET_Inspection_Result_WriteInspectionLogOKNG.SET_INS_LOG_error, 0, 0, "RSC = " + res1.RSC);
                }
            }

            NtdUtility.WriteResultToResultLabel2(DelegateWriteText, ownControl, lblResult, sequenceResult, "-");
            return false;
        }
    }
}
