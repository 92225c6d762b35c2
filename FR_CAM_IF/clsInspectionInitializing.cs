using WeldaRa;
using System;
using System.Windows.Forms;

namespace FR_CAM_IF
{
    /// <summary>
    /// Opens the link to the unit at the start of each pass. It has no sequence flag and no result
    /// label, so it always runs.
    /// </summary>
    public class clsInspectionInitializing : clsProcessFR_CAM_IF
    {
        public clsInspectionInitializing()
        {
            isRunProcess = true;
            sequenceTitle = "Inspection Initializing";
        }

        public override bool Do()
        {
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);
            Logger.WriteWithDateTime("Inspection start : " + dtNow.ToString("yyyy/MM/dd HH:mm:ss") + Environment.NewLine);

            if (sequenceResult == ResultType.OK)
            {
                // FRユニットとの通信を開く
                // A failure here is reported but does not stop the run: every command reopens the
                // link itself, so the steps that talk to the unit end on their own results.
                if (!comFR.Open())
                {
                    sequenceResult = ResultType.ERROR;
                    WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.InspectionInitializing, (int)Define.RET_InspectionInitializing.OPEN_error, 0, 0, "[ERROR] Could not open the F2USB link.");
                }
            }

            return false;
        }
    }
}
