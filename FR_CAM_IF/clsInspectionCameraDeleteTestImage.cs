/*
 * Logs a timestamped sequence-start title, then shows the short label "-" in the result label
 * through the delegate; the Do shown here touches no image or camera.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using WeldaRa;

namespace FR_CAM_IF
{
    /// <summary>
    /// カメラの検査画像を削除(画面クリア)する
    /// </summary>
    public class clsInspectionCameraDeleteTestImage : clsProcessFR_CAM_IF
    {
        /// <summary>
        /// 後工程
        /// </summary>
        /// <returns>常にfalse</returns>
        public override bool Do()
        {
            // ログにシーケンス開始を出力する
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            //シーケンス結果を表示する
            NtdUtility.WriteResultToResultLabel2(DelegateWriteText, ownControl, lblResult, sequenceResult, Define.LABEL_SHORT_NOT_GET_IMAGE);

            // Returns false on every call, whatever the logging and label steps did.
            return false;
        }

    }
}
