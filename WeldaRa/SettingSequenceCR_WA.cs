/*
 * Sequence settings for CR_WA: 29 boolean flags, one per inspection step, grouped as Result,
 * Sound, Wifi24GHz and RFU steps. The flags live in a struct that is held in the public field
 * Sequence, next to a testMode string that starts as "QC". The struct has no initialisers, so
 * every flag starts false until it is set or loaded.
 */
using WeldaRa;

namespace WeldaRa
{
    /// <summary>
    /// The three Wi-Fi blocks C1, C2 and C3 each repeat the same six flags: connect, RSSI receive,
    /// error-rate receive, RSSI send, error-rate send and disconnect. Adding a channel therefore
    /// means adding all six. Sequence is a field, not a property, so a statement such as
    /// settings.Sequence.Inspection_RFU_RSSIRx = true changes the stored struct in place. Copying
    /// Sequence into a local variable gives an independent copy, and changes to that copy do not
    /// reach this object until it is assigned back.
    /// </summary>
    public class SettingSequenceCR_WA : SettingBaseTmp
    {
        //**********************************************
        //定義処理
        //**********************************************
        #region Sequence定義
        public struct SettingSequenceStruct
        {
            // XX_エリア検査_WA_外観_起動シーケンス : シリアル読込
            public bool Inspection_Result_ScanSerialNumber { get; set; }

            // XX_エリア検査_WA_外観_起動シーケンス : DUT接続確認
            public bool Inspection_Result_CheckDUTConnection { get; set; }

            // XX_エリア検査_WA_外観_起動シーケンス : 対象基板シリアル書込み
            public bool Inspection_Result_WriteSerialNumber { get; set; }

            // XX_エリア検査_WA_外観_起動シーケンス : 検査ログ（検査開始）の書込み
            public bool Inspection_Result_WriteInspectionLogStart { get; set; }

            // XX_エリア検査_WA_音_測定シーケンス : Mic安定性検査
            public bool Inspection_Sound_CheckMicStability { get; set; }

            // XX_エリア検査_WA_2.4G_外観_起動シーケンス : Wi-Fi情報取得(2.4GHz用）
            public bool Inspection_Wifi24GHz_GetModuleInfo { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C1_測定シーケンス : 無線機能接続（2.4GHz用）
            public bool Inspection_Wifi24GHz_C1_Wifi24GHzConnect { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C1_測定シーケンス : RSSI受信検査
            public bool Inspection_Wifi24GHz_C1_RSSIRx { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C1_測定シーケンス : エラーレート受信検査
            public bool Inspection_Wifi24GHz_C1_UDPErrorRateRx { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C1_測定シーケンス : RSSI送信検査
            public bool Inspection_Wifi24GHz_C1_RSSITx { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C1_測定シーケンス : エラーレート送信検査
            public bool Inspection_Wifi24GHz_C1_UDPErrorRateTx { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C1_終了シーケンス : 無線機能切断（2.4GHz用）
            public bool Inspection_Wifi24GHz_C1_Wifi24GHzDisconnect { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C2_測定シーケンス : 無線機能接続（2.4GHz用）
            public bool Inspection_Wifi24GHz_C2_Wifi24GHzConnect { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C2_測定シーケンス : RSSI受信検査
            public bool Inspection_Wifi24GHz_C2_RSSIRx { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C2_測定シーケンス : エラーレート受信検査
            public bool Inspection_Wifi24GHz_C2_UDPErrorRateRx { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C2_測定シーケンス : RSSI送信検査
            public bool Inspection_Wifi24GHz_C2_RSSITx { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C2_測定シーケンス : エラーレート送信検査
            public bool Inspection_Wifi24GHz_C2_UDPErrorRateTx { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C2_終了シーケンス : 無線機能切断（2.4GHz用）
            public bool Inspection_Wifi24GHz_C2_Wifi24GHzDisconnect { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C3_測定シーケンス : 無線機能接続（2.4GHz用）
            public bool Inspection_Wifi24GHz_C3_Wifi24GHzConnect { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C3_測定シーケンス : RSSI受信検査
            public bool Inspection_Wifi24GHz_C3_RSSIRx { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C3_測定シーケンス : エラーレート受信検査
            public bool Inspection_Wifi24GHz_C3_UDPErrorRateRx { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C3_測定シーケンス : RSSI送信検査
            public bool Inspection_Wifi24GHz_C3_RSSITx { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C3_測定シーケンス : エラーレート送信検査
            public bool Inspection_Wifi24GHz_C3_UDPErrorRateTx { get; set; }

            // XX_エリア検査_WA_2.4G_通信_C3_終了シーケンス : 無線機能切断（2.4GHz用）
            public bool Inspection_Wifi24GHz_C3_Wifi24GHzDisconnect { get; set; }

            // XX_エリア検査_WA_音_測定シーケンス : Mic調整量検査
            public bool Inspection_Sound_CheckMicCalibration { get; set; }

            // XX_エリア検査_WA_RFU_測定 : 受信パワー検査
            public bool Inspection_RFU_RSSIRx { get; set; }

            // XX_エリア検査_WA_音_測定シーケンス : Mic感度検査
            public bool Inspection_Sound_CheckMicSensitivity { get; set; }

            // XX_エリア検査_WA_音_測定シーケンス : 周波数特性検査
            public bool Inspection_Sound_CheckSpeakerOut { get; set; }

            // XX_エリア検査_共通_外観_終了シーケンス : 検査ログ（検査終了）の書込み
            public bool Inspection_Result_WriteInspectionLogOKNG { get; set; }
        }
        #endregion Sequence定義

        //**********************************************
        //メンバー
        //**********************************************
        public SettingSequenceStruct Sequence;
        /// <summary>
        /// Unlike the flags, which default to false, testMode begins with the value "QC" from its
        /// ExpString constructor.
        /// </summary>
        public ExpString testMode = new ExpString("QC");
    }
}
