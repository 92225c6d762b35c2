/*
 * Writes the scanned serial number to the unit and reads it back to confirm it was stored. The
 * value written is the scanned SerialNo with its last character removed, and the read-back text
 * must equal it exactly or the step is NG. A communication failure becomes NG on a retry-out
 * status and ERROR otherwise.
 */
using WeldaRa;
using System;
using System.Windows.Forms;

namespace FR_CAM_IF
{
    public class clsInspectionResultWriteSerialNumber : clsProcessFR_CAM_IF
    {
        public override bool Do()
        {
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            // An empty SerialNo means the scan step supplied none; this is treated as ERROR rather
            // than NG.
            if (sequenceResult == ResultType.OK && inspectProperty.SerialNo == "")
            {
                Logger.WriteWithDateTime("[ERROR] SerialNo is Empty. Please inspect [Scan Serial Number]." + Environment.NewLine);
                sequenceResult = ResultType.ERROR;
            }

            string echoBackSerialNo = "";
            if (sequenceResult == ResultType.OK)
            {
                // Drops the last character before writing; for example, a scanned "123456X" is
                // written as "123456". A one-character SerialNo yields an empty string.
                echoBackSerialNo = inspectProperty.SerialNo.Substring(0, inspectProperty.SerialNo.Length - 1);
                // シリアルナンバーを書き込む
                F2USBCommand command1 = new F2USBCommand(WeldaRa.NtdDefine.EnumFRCommand.通番登録, echoBackSerialNo);
                CommunicationResultF2USB res1 = comFR.SendCommandWithRetry(command1);
                if (!res1.totalResult)
                {
                    sequenceResult = res1.RSC == WeldaRa.NtdDefine.EnumResultStatusCode.規定通信リトライアウト ? ResultType.NG : ResultType.ERROR;
                    WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Result_WriteSerialNumber, (int)Define.RET_Inspection_Result_WriteSerialNumber.SET_SERIAL_error, 0, 0, "RSC = " + res1.RSC);
                }
            }

            // Stays empty if the read fails, but the comparison below is skipped in that case
            // because sequenceResult is no longer OK.
            string getSerialNo = "";
            if (sequenceResult == ResultType.OK)
            {
                // シリアルナンバーを読み込む
                F2USBCommand command2 = new F2USBCommand(WeldaRa.NtdDefine.EnumFRCommand.通番参照, "");
                CommunicationResultF2USB res2 = comFR.SendCommandWithRetry(command2);
                if (!res2.totalResult)
                {
                    sequenceResult = res2.RSC == WeldaRa.NtdDefine.EnumResultStatusCode.規定通信リトライアウト ? ResultType.NG : ResultType.ERROR;
                    WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Result_WriteSerialNumber, (int)Define.RET_Inspection_Result_WriteSerialNumber.GET_SERIAL_error, 0, 0, "RSC = " + res2.RSC);
                }
                else
                {
                    getSerialNo = res2.responseArgument;
                }
            }

            // String != is an ordinal comparison, so any difference in case, spacing or padding
            // counts as a mismatch.
            if (sequenceResult == ResultType.OK && echoBackSerialNo != getSerialNo)
            {
                string errStr = "[NG] Unmatch Serial Number. Scan Serial No = [" + echoBackSerialNo + "] getSerialNumber = [" + getSerialNo + "]";
                WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Result_WriteSerialNumber, (int)Define.RET_Inspection_Result_WriteSerialNumber.SerialNo_Unmatch, 0, 0, errStr);
                sequenceResult = ResultType.NG;
            }

            NtdUtility.WriteResultToResultLabel2(DelegateWriteText, ownControl, lblResult, sequenceResult, "-");

            // Returns false on every path; the verdict is left in sequenceResult and on the result
            // label.
            return false;
        }
    }
}
