using WeldaRa;
using System;
using System.Windows.Forms;

namespace FR_CAM_IF
{
    /// <summary>
    /// Closes the link to the unit at the end of each pass. The same comFR serves the next aging
    /// pass, whose commands reopen the link; DisposeFR is called once after the last pass.
    /// </summary>
    public class clsInspectionExiting : clsProcessFR_CAM_IF
    {
        public clsInspectionExiting()
        {
            isRunProcess = true;
            sequenceTitle = "Inspection Exiting";
        }

        public override bool Do()
        {
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            if (sequenceResult == ResultType.OK)
            {
                // FRユニットとの通信を閉じる
                comFR.Close();
            }

            return false;
        }
    }
}
