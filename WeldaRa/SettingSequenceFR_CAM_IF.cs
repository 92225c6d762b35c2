/*
 * Sequence settings for FR_CAM_IF: 27 boolean flags, one per step, covering the start steps, three
 * camera blocks (IN, OL, OR) and two closing steps. These are the overall judgement and the final
 * log write. The flags sit in a struct held by the public field Sequence, next to testMode, which
 * starts as "QC". Every flag starts false.
 */
using WeldaRa;

namespace WeldaRa
{
    /// <summary>
    /// Each camera block has the same seven flags in the same order: chart capture, optical-axis
    /// check, resolution, colour, white capture, stain check and deletion of the temporary image. A
    /// new camera needs all seven. Because Sequence is a struct field, assigning through
    /// settings.Sequence edits the stored flags directly. A local copy of Sequence changes nothing
    /// until it is written back.
    /// </summary>
    public class SettingSequenceFR_CAM_IF : SettingBaseTmp
    {
        //**********************************************
        //定義処理
        //**********************************************
        #region Sequence定義
        public struct SettingSequenceStruct
        {
            // XX_外観検査_全カメラ_外観_起動シーケンス : シリアル読込
            public bool Inspection_Result_ScanSerialNumber { get; set; }

            // XX_外観検査_全カメラ_外観_起動シーケンス : DUT接続確認
            public bool Inspection_Result_CheckDUTConnection { get; set; }

            // XX_外観検査_全カメラ_外観_起動シーケンス : 対象基板バーコード書込み
            public bool Inspection_Result_WriteSerialNumber { get; set; }

            // XX_外観検査_全カメラ_外観_起動シーケンス : 検査ログ（検査開始）の書込み
            public bool Inspection_Result_WriteInspectionLogStart { get; set; }

            // XX_外観検査_Cam_IN_外観_測定シーケンス : 撮影＋テストチャート＋1回目
            public bool Inspection_Camera_IN_GetTestImageCHART { get; set; }

            // XX_外観検査_Cam_IN_外観_測定シーケンス : 光軸ずれ検査
            public bool Inspection_Camera_IN_CheckOpticalAxisGaps { get; set; }

            // XX_外観検査_Cam_IN_外観_測定シーケンス : 解像度検査
            public bool Inspection_Camera_IN_CheckResolution { get; set; }

            // XX_外観検査_Cam_IN_外観_測定シーケンス : 色検査
            public bool Inspection_Camera_IN_CheckColor { get; set; }

            // XX_外観検査_Cam_IN_外観_測定シーケンス : 撮影＋テストチャート＋2回目
            public bool Inspection_Camera_IN_GetTestImageWHITE { get; set; }

            // XX_外観検査_Cam_IN_外観_測定シーケンス : ゴミ検査
            public bool Inspection_Camera_IN_CheckStain { get; set; }

            // XX_外観検査_Cam_IN_外観_測定シーケンス : 画像一時保存削除
            public bool Inspection_Camera_IN_DeleteTestImage { get; set; }

            // XX_外観検査_Cam_OL_外観_測定シーケンス : 撮影＋テストチャート＋1回目
            public bool Inspection_Camera_OL_GetTestImageCHART { get; set; }

            // XX_外観検査_Cam_OL_外観_測定シーケンス : 光軸ずれ検査
            public bool Inspection_Camera_OL_CheckOpticalAxisGaps { get; set; }

            // XX_外観検査_Cam_OL_外観_測定シーケンス : 解像度検査
            public bool Inspection_Camera_OL_CheckResolution { get; set; }

            // XX_外観検査_Cam_OL_外観_測定シーケンス : 色検査
            public bool Inspection_Camera_OL_CheckColor { get; set; }

            // XX_外観検査_Cam_OL_外観_測定シーケンス : 撮影＋テストチャート＋2回目
            public bool Inspection_Camera_OL_GetTestImageWHITE { get; set; }

            // XX_外観検査_Cam_OL_外観_測定シーケンス : ゴミ検査
            public bool Inspection_Camera_OL_CheckStain { get; set; }

            // XX_外観検査_Cam_OL_外観_測定シーケンス : 画像一時保存削除
            public bool Inspection_Camera_OL_DeleteTestImage { get; set; }

            // XX_外観検査_Cam_OR_外観_測定シーケンス : 撮影＋テストチャート＋1回目
            public bool Inspection_Camera_OR_GetTestImageCHART { get; set; }

            // XX_外観検査_Cam_OR_外観_測定シーケンス : 光軸ずれ検査
            public bool Inspection_Camera_OR_CheckOpticalAxisGaps { get; set; }

            // XX_外観検査_Cam_OR_外観_測定シーケンス : 解像度検査
            public bool Inspection_Camera_OR_CheckResolution { get; set; }

            // XX_外観検査_Cam_OR_外観_測定シーケンス : 色検査
            public bool Inspection_Camera_OR_CheckColor { get; set; }

            // XX_外観検査_Cam_OR_外観_測定シーケンス : 撮影＋テストチャート＋2回目
            public bool Inspection_Camera_OR_GetTestImageWHITE { get; set; }

            // XX_外観検査_Cam_OR_外観_測定シーケンス : ゴミ検査
            public bool Inspection_Camera_OR_CheckStain { get; set; }

            // XX_外観検査_Cam_OR_外観_測定シーケンス : 画像一時保存削除
            public bool Inspection_Camera_OR_DeleteTestImage { get; set; }

            // XX_外観検査_全カメラ_外観_終了シーケンス : 総合判定
            public bool Inspection_Result_VisualInspect { get; set; }

            // XX_外観検査_全カメラ_外観_終了シーケンス : 検査ログ（検査終了）の書込み
            public bool Inspection_Result_WriteInspectionLogOKNG { get; set; }
        }
        #endregion Sequence定義

        //**********************************************
        //メンバー
        //**********************************************
        public SettingSequenceStruct Sequence;
        /// <summary>
        /// testMode is the only member here that has an explicit initial value, "QC". The Sequence
        /// flags rely on the struct default of false.
        /// </summary>
        public ExpString testMode = new ExpString("QC");
    }
}
