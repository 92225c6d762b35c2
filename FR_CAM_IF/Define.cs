using System;
using System.Drawing;
using System.Windows.Forms;
namespace FR_CAM_IF
{
    /// <summary>
    /// 定義クラス
    /// </summary>
    public static partial class Define
    {
        /// <summary>
        /// システム名
        /// </summary>
        public const string SYSTEM_NAME = "FR_CAM-IF";

        /// <summary>
        /// システム名
        /// </summary>
        public const string MUTEX_SYSTEM_NAME = "FR_CAM_IF_APPLICATION";

        /// <summary>
        /// シーケンス用エラーコード始まり番号
        /// </summary>
        public const string SYSTEM_NO_ERROR_CODE = "61";

        /// <summary>
        /// サマリ出力用共通項目
        /// "Software Version"
        /// </summary>
        public const string SUMMARY_CSV_SOFTWARE_VERSION = "Software Version";

        /// <summary>
        /// サマリ出力用共通項目
        /// "Test Mode Information"
        /// </summary>
        public const string SUMMARY_CSV_TEST_MODE_INFORMATION = "Test Mode Information";

        /// <summary>
        /// サマリ出力用共通項目
        /// "Date"
        /// </summary>
        public const string SUMMARY_CSV_MESUREMENT_DATE = "Date";

        /// <summary>
        /// サマリ出力用共通項目
        /// "Mesurement Time(Sec) ScanSerialNumber"
        /// </summary>
        public const string SUMMARY_CSV_MESUREMENT_TIME_SCANSERIALNUMBER = "Mesurement Time(Sec) ScanSerialNumber";
        /// <summary>
        /// サマリ出力用共通項目
        /// "Mesurement Time(Sec) VisualInspection"
        /// </summary>
        public const string SUMMARY_CSV_MESUREMENT_TIME_VISUALINSPECTION = "Mesurement Time(Sec) VisualInspection";
        /// <summary>
        /// サマリ出力用共通項目
        /// "Mesurement Time(Sec) Main"
        /// </summary>
        public const string SUMMARY_CSV_MESUREMENT_TIME_MAIN = "Mesurement Time(Sec) Main";

        /// <summary>
        /// サマリ出力用共通項目
        /// "Mesurement Result"
        /// </summary>
        public const string SUMMARY_CSV_MESUREMENT_RESULT = "Mesurement Result";
        /// <summary>
        /// サマリ出力用共通項目
        /// "File CRC Value"
        /// </summary>
        public const string SUMMARY_CSV_CRC_FILE_VALUE = "File CRC Value";
        /// <summary>
        /// サマリ出力用共通項目
        /// "Sequence CRC Value"
        /// </summary>
        public const string SUMMARY_CSV_CRC_SEQUENCE_VALUE = "Sequence CRC Value";
        /// <summary>
        /// サマリ出力用共通項目
        /// "Parameter CRC Value"
        /// </summary>
        public const string SUMMARY_CSV_CRC_PARAMETER_VALUE = "Parameter CRC Value";
        ///<summary>
        /// サマリ出力用共通項目
        /// "Line Number"
        /// </summary>
        public const string SUMMARY_CSV_LINE_NUMBER = "Line Number";
        ///<summary>
        /// サマリ出力用共通項目
        /// "PC ID"
        /// </summary>
        public const string SUMMARY_CSV_PC_ID = "PC ID";

        /// <summary>
        /// サマリ出力用共通項目
        /// "Serial Number"
        /// </summary>
        public const string SUMMARY_CSV_SERIAL_NUMBER = "Serial Number";
        /// <summary>
        /// サマリ出力用共通項目
        /// "Mac Address"
        /// </summary>
        public const string SUMMARY_CSV_MAC_ADDRESS = "Mac Address";

        /// <summary>
        /// サマリ出力用エラーコード数
        /// </summary>
        public const int SUMMARY_CSV_ERROR_COUNT = 80;

        /// <summary>
        /// サマリ出力
        /// "TesterVersion"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKDUTCONNECTION_TESTER_GETVERSION = "Tester Version";

        /// <summary>
        /// サマリ出力
        /// "IN Pattern point 1 x"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_IN_CHECKOPTICALAXISGAPS_PATTERN_POINT_1_X = "IN Pattern point 1 x";
        /// <summary>
        /// サマリ出力
        /// "IN Pattern point 1 y"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_IN_CHECKOPTICALAXISGAPS_PATTERN_POINT_1_Y = "IN Pattern point 1 y";
        /// <summary>
        /// サマリ出力
        /// "IN Pattern point 2 x"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_IN_CHECKOPTICALAXISGAPS_PATTERN_POINT_2_X = "IN Pattern point 2 x";
        /// <summary>
        /// サマリ出力
        /// "IN Pattern point 2 y"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_IN_CHECKOPTICALAXISGAPS_PATTERN_POINT_2_Y = "IN Pattern point 2 y";
        /// <summary>
        /// サマリ出力
        /// "IN Pattern point 3 x"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_IN_CHECKOPTICALAXISGAPS_PATTERN_POINT_3_X = "IN Pattern point 3 x";
        /// <summary>
        /// サマリ出力
        /// "IN Pattern point 3 y"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_IN_CHECKOPTICALAXISGAPS_PATTERN_POINT_3_Y = "IN Pattern point 3 y";
        /// <summary>
        /// サマリ出力
        /// "IN Pattern point 4 x"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_IN_CHECKOPTICALAXISGAPS_PATTERN_POINT_4_X = "IN Pattern point 4 x";
        /// <summary>
        /// サマリ出力
        /// "IN Pattern point 4 y"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_IN_CHECKOPTICALAXISGAPS_PATTERN_POINT_4_Y = "IN Pattern point 4 y";
        /// <summary>
        /// サマリ出力
        /// "IN Pattern Theta 1"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_IN_CHECKOPTICALAXISGAPS_PATTERN_THETA_1 = "IN Pattern Theta 1";
        /// <summary>
        /// サマリ出力
        /// "IN Pattern Theta 2"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_IN_CHECKOPTICALAXISGAPS_PATTERN_THETA_2 = "IN Pattern Theta 2";
        /// <summary>
        /// サマリ出力
        /// "IN Diff x"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_IN_CHECKOPTICALAXISGAPS_DIFF_X = "IN Diff x";
        /// <summary>
        /// サマリ出力
        /// "IN Diff y"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_IN_CHECKOPTICALAXISGAPS_DIFF_Y = "IN Diff y";
        /// <summary>
        /// サマリ出力
        /// "IN Diff theta"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_IN_CHECKOPTICALAXISGAPS_DIFF_THETA = "IN Diff theta";

        /// <summary>
        /// サマリ出力
        /// "OL Pattern point 1 x"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OL_CHECKOPTICALAXISGAPS_PATTERN_POINT_1_X = "OL Pattern point 1 x";
        /// <summary>
        /// サマリ出力
        /// "OL Pattern point 1 y"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OL_CHECKOPTICALAXISGAPS_PATTERN_POINT_1_Y = "OL Pattern point 1 y";
        /// <summary>
        /// サマリ出力
        /// "OL Pattern point 2 x"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OL_CHECKOPTICALAXISGAPS_PATTERN_POINT_2_X = "OL Pattern point 2 x";
        /// <summary>
        /// サマリ出力
        /// "OL Pattern point 2 y"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OL_CHECKOPTICALAXISGAPS_PATTERN_POINT_2_Y = "OL Pattern point 2 y";
        /// <summary>
        /// サマリ出力
        /// "OL Pattern point 3 x"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OL_CHECKOPTICALAXISGAPS_PATTERN_POINT_3_X = "OL Pattern point 3 x";
        /// <summary>
        /// サマリ出力
        /// "OL Pattern point 3 y"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OL_CHECKOPTICALAXISGAPS_PATTERN_POINT_3_Y = "OL Pattern point 3 y";
        /// <summary>
        /// サマリ出力
        /// "OL Pattern point 4 x"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OL_CHECKOPTICALAXISGAPS_PATTERN_POINT_4_X = "OL Pattern point 4 x";
        /// <summary>
        /// サマリ出力
        /// "OL Pattern point 4 y"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OL_CHECKOPTICALAXISGAPS_PATTERN_POINT_4_Y = "OL Pattern point 4 y";
        /// <summary>
        /// サマリ出力
        /// "OL Pattern Theta 1"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OL_CHECKOPTICALAXISGAPS_PATTERN_THETA_1 = "OL Pattern Theta 1";
        /// <summary>
        /// サマリ出力
        /// "OL Pattern Theta 2"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OL_CHECKOPTICALAXISGAPS_PATTERN_THETA_2 = "OL Pattern Theta 2";
        /// <summary>
        /// サマリ出力
        /// "OL Diff x"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OL_CHECKOPTICALAXISGAPS_DIFF_X = "OL Diff x";
        /// <summary>
        /// サマリ出力
        /// "OL Diff y"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OL_CHECKOPTICALAXISGAPS_DIFF_Y = "OL Diff y";
        /// <summary>
        /// サマリ出力
        /// "OL Diff theta"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OL_CHECKOPTICALAXISGAPS_DIFF_THETA = "OL Diff theta";

        /// <summary>
        /// サマリ出力
        /// "OR Pattern point 1 x"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OR_CHECKOPTICALAXISGAPS_PATTERN_POINT_1_X = "OR Pattern point 1 x";
        /// <summary>
        /// サマリ出力
        /// "OR Pattern point 1 y"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OR_CHECKOPTICALAXISGAPS_PATTERN_POINT_1_Y = "OR Pattern point 1 y";
        /// <summary>
        /// サマリ出力
        /// "OR Pattern point 2 x"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OR_CHECKOPTICALAXISGAPS_PATTERN_POINT_2_X = "OR Pattern point 2 x";
        /// <summary>
        /// サマリ出力
        /// "OR Pattern point 2 y"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OR_CHECKOPTICALAXISGAPS_PATTERN_POINT_2_Y = "OR Pattern point 2 y";
        /// <summary>
        /// サマリ出力
        /// "OR Pattern point 3 x"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OR_CHECKOPTICALAXISGAPS_PATTERN_POINT_3_X = "OR Pattern point 3 x";
        /// <summary>
        /// サマリ出力
        /// "OR Pattern point 3 y"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OR_CHECKOPTICALAXISGAPS_PATTERN_POINT_3_Y = "OR Pattern point 3 y";
        /// <summary>
        /// サマリ出力
        /// "OR Pattern point 4 x"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OR_CHECKOPTICALAXISGAPS_PATTERN_POINT_4_X = "OR Pattern point 4 x";
        /// <summary>
        /// サマリ出力
        /// "OR Pattern point 4 y"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OR_CHECKOPTICALAXISGAPS_PATTERN_POINT_4_Y = "OR Pattern point 4 y";
        /// <summary>
        /// サマリ出力
        /// "OR Pattern Theta 1"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OR_CHECKOPTICALAXISGAPS_PATTERN_THETA_1 = "OR Pattern Theta 1";
        /// <summary>
        /// サマリ出力
        /// "OR Pattern Theta 2"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OR_CHECKOPTICALAXISGAPS_PATTERN_THETA_2 = "OR Pattern Theta 2";
        /// <summary>
        /// サマリ出力
        /// "OR Diff x"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OR_CHECKOPTICALAXISGAPS_DIFF_X = "OR Diff x";
        /// <summary>
        /// サマリ出力
        /// "OR Diff y"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OR_CHECKOPTICALAXISGAPS_DIFF_Y = "OR Diff y";
        /// <summary>
        /// サマリ出力
        /// "OR Diff theta"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_CAMERA_OR_CHECKOPTICALAXISGAPS_DIFF_THETA = "OR Diff theta";

        /// <summary>
        /// サマリ出力
        /// "IN CheckResolution WhiteArea Center"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_IN_CheckResolution_WhiteAreaCenter = "IN CheckResolution WhiteArea Center";
        /// <summary>
        /// サマリ出力
        /// "IN CheckResolution WhiteArea LeftTop"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_IN_CheckResolution_WhiteAreaLeftTop = "IN CheckResolution WhiteArea LeftTop";
        /// <summary>
        /// サマリ出力
        /// "IN CheckResolution WhiteArea LeftBottom"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_IN_CheckResolution_WhiteAreaLeftBottom = "IN CheckResolution WhiteArea LeftBottom";
        /// <summary>
        /// サマリ出力
        /// "IN CheckResolution WhiteArea RightTop"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_IN_CheckResolution_WhiteAreaRightTop = "IN CheckResolution WhiteArea RightTop";
        /// <summary>
        /// サマリ出力
        /// "IN CheckResolution WhiteArea RightBottom"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_IN_CheckResolution_WhiteAreaRightBottom = "IN CheckResolution WhiteArea RightBottom";
        /// <summary>
        /// サマリ出力
        /// "OL CheckResolution WhiteArea Center"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OL_CheckResolution_WhiteAreaCenter = "OL CheckResolution WhiteArea Center";
        /// <summary>
        /// サマリ出力
        /// "OL CheckResolution WhiteArea LeftTop"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OL_CheckResolution_WhiteAreaLeftTop = "OL CheckResolution WhiteArea LeftTop";
        /// <summary>
        /// サマリ出力
        /// "OL CheckResolution WhiteArea LeftBottom"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OL_CheckResolution_WhiteAreaLeftBottom = "OL CheckResolution WhiteArea LeftBottom";
        /// <summary>
        /// サマリ出力
        /// "OL CheckResolution WhiteArea RightTop"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OL_CheckResolution_WhiteAreaRightTop = "OL CheckResolution WhiteArea RightTop";
        /// <summary>
        /// サマリ出力
        /// "OL CheckResolution WhiteArea RightBottom"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OL_CheckResolution_WhiteAreaRightBottom = "OL CheckResolution WhiteArea RightBottom";
        /// <summary>
        /// サマリ出力
        /// "OR CheckResolution WhiteArea Center"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OR_CheckResolution_WhiteAreaCenter = "OR CheckResolution WhiteArea Center";
        /// <summary>
        /// サマリ出力
        /// "OR CheckResolution WhiteArea LeftTop"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OR_CheckResolution_WhiteAreaLeftTop = "OR CheckResolution WhiteArea LeftTop";
        /// <summary>
        /// サマリ出力
        /// "OR CheckResolution WhiteArea LeftBottom"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OR_CheckResolution_WhiteAreaLeftBottom = "OR CheckResolution WhiteArea LeftBottom";
        /// <summary>
        /// サマリ出力
        /// "OR CheckResolution WhiteArea RightTop"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OR_CheckResolution_WhiteAreaRightTop = "OR CheckResolution WhiteArea RightTop";
        /// <summary>
        /// サマリ出力
        /// "OR CheckResolution WhiteArea RightBottom"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OR_CheckResolution_WhiteAreaRightBottom = "OR CheckResolution WhiteArea RightBottom";

        /// <summary>
        /// サマリ出力
        /// "IN hue ave red"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_IN_CheckColor_hue_ave_red = "IN hue ave red";
        /// <summary>
        /// サマリ出力
        /// "IN hue ave green"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_IN_CheckColor_hue_ave_green = "IN hue ave green";
        /// <summary>
        /// サマリ出力
        /// "IN hue ave blue"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_IN_CheckColor_hue_ave_blue = "IN hue ave blue";
        /// <summary>
        /// サマリ出力
        /// "IN diff hue ave red"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_IN_CheckColor_diff_hue_ave_red = "IN diff hue ave red";
        /// <summary>
        /// サマリ出力
        /// "IN diff hue ave green"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_IN_CheckColor_diff_hue_ave_green = "IN diff hue ave green";
        /// <summary>
        /// サマリ出力
        /// "IN diff hue ave blue"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_IN_CheckColor_diff_hue_ave_blue = "IN diff hue ave blue";

        /// <summary>
        /// サマリ出力
        /// "OL hue ave red"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OL_CheckColor_hue_ave_red = "OL hue ave red";
        /// <summary>
        /// サマリ出力
        /// "OL hue ave green"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OL_CheckColor_hue_ave_green = "OL hue ave green";
        /// <summary>
        /// サマリ出力
        /// "OL hue ave blue"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OL_CheckColor_hue_ave_blue = "OL hue ave blue";
        /// <summary>
        /// サマリ出力
        /// "OL diff hue ave red"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OL_CheckColor_diff_hue_ave_red = "OL diff hue ave red";
        /// <summary>
        /// サマリ出力
        /// "OL diff hue ave green"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OL_CheckColor_diff_hue_ave_green = "OL diff hue ave green";
        /// <summary>
        /// サマリ出力
        /// "OL diff hue ave blue"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OL_CheckColor_diff_hue_ave_blue = "OL diff hue ave blue";

        /// <summary>
        /// サマリ出力
        /// "OR hue ave red"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OR_CheckColor_hue_ave_red = "OR hue ave red";
        /// <summary>
        /// サマリ出力
        /// "OR hue ave green"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OR_CheckColor_hue_ave_green = "OR hue ave green";
        /// <summary>
        /// サマリ出力
        /// "OR hue ave blue"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OR_CheckColor_hue_ave_blue = "OR hue ave blue";
        /// <summary>
        /// サマリ出力
        /// "OR diff hue ave red"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OR_CheckColor_diff_hue_ave_red = "OR diff hue ave red";
        /// <summary>
        /// サマリ出力
        /// "OR diff hue ave green"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OR_CheckColor_diff_hue_ave_green = "OR diff hue ave green";
        /// <summary>
        /// サマリ出力
        /// "OR diff hue ave blue"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OR_CheckColor_diff_hue_ave_blue = "OR diff hue ave blue";

        /// <summary>
        /// サマリ出力
        /// "IN CheckStain StainNum"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_IN_CheckStain_StainNum = "IN CheckStain StainNum";
        /// <summary>
        /// サマリ出力
        /// "OL CheckStain StainNum"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OL_CheckStain_StainNum = "OL CheckStain StainNum";
        /// <summary>
        /// サマリ出力
        /// "OR CheckStain StainNum"
        /// </summary>
        public const string SUMMARY_CSV_Inspection_Camera_OR_CheckStain_StainNum = "OR CheckStain StainNum";

        /// <summary>
        /// サマリ出力
        /// "VI White IN"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_RESULT_VISUALINSPECTION_WHITE_IN = "VI White IN";
        /// <summary>
        /// サマリ出力
        /// "VI White OL"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_RESULT_VISUALINSPECTION_WHITE_OL = "VI White OL";
        /// <summary>
        /// サマリ出力
        /// "VI White OR"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_RESULT_VISUALINSPECTION_WHITE_OR = "VI White OR";
        /// <summary>
        /// サマリ出力
        /// "VI Chart IN"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_RESULT_VISUALINSPECTION_CHART_IN = "VI Chart IN";
        /// <summary>
        /// サマリ出力
        /// "VI Chart OL"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_RESULT_VISUALINSPECTION_CHART_OL = "VI Chart OL";
        /// <summary>
        /// サマリ出力
        /// "VI Chart OR"
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_RESULT_VISUALINSPECTION_CHART_OR = "VI Chart OR";


        //--------------------------------------------------------------
        // 以下、スキャン保証用の定義
        //--------------------------------------------------------------
        ///<summary>
        /// バーコード検査用の正規表現
        ///</summary>
        public const string FR_CAM_IF_BARCORD_REGEX = @"^[a-zA-Z]{2,3}(\d{9})$";
        ///<summary>国コード分取得用の正規表現</summary>
        public const string FR_CAM_IF_BARCORD_IS_COUNTRY_REGEX = @"^([a-zA-Z]{2,3})(\d{8})\d$";
        /// <summary>
        /// AIN4が動作可能な範囲の値
        /// ±5.0dBで設定するので10.0を返す
        /// </summary>
        public const int GET_MIC_DFT_EFFECTIVE_RANGE = 10;

        /// <summary>
        /// 音声アナログゲインの動作範囲最小値
        /// </summary>
        public const double AUDIO_INIT_MICAMPGAIN_MIN = 10.5;

        /// <summary>
        /// 音声アナログゲインの動作範囲最大値
        /// </summary>
        public const double AUDIO_INIT_MICAMPGAIN_MAX = 70.0;


        /// <summary>
        /// 音声ボリュームの最小値
        /// AIN4Devices_SetSoundVolumeコマンドで指定できるパラメータ
        /// </summary>
        public const double AUDIO_SETSOUNDVOLUME_MIN = -64.0;

        /// <summary>
        /// 音声ボリュームの最大値
        /// AIN4Devices_SetSoundVolumeコマンドで指定できるパラメータ
        /// </summary>
        public const double AUDIO_SETSOUNDVOLUME_MAX = 24.0;

        /// <summary>
        /// Stereoの左側スピーカのインデックス
        /// </summary>
        public const int STEREO_SPEAKER_LEFT_INDEX = 0;

        /// <summary>
        /// Stereoの右側スピーカのインデックス
        /// </summary>
        public const int STEREO_SPEAKER_RIGHT_INDEX = 1;

        /// <summary>
        /// Stereoのスピーカの数
        /// </summary>
        public const int STEREO_SPEAKER_INDEX_COUNT = 2;

        /// <summary>
        /// 指定プロセスの確認に使用する正規表現
        /// </summary>
        public const string FR_CAM_IF_INCLUDE_APPLICATION_NAME_REGEX = "^.*FR_CAM-IF.*$";

        /// <summary>
        /// 音声ボリュームの最大倍率
        /// </summary>
        public const float VOLUME_MAX_SCALE = 1.0f;



        /// <summary>
        /// IN-Camera チャート画像取得コマンドのID
        /// </summary>
        public const string INSPECTION_CAMERA_IN_GETTESTIMAGE_CHART_ID = "IN-CHART";
        /// <summary>
        /// IN-Camera ホワイト画像取得コマンドのID
        /// </summary>
        public const string INSPECTION_CAMERA_IN_GETTESTIMAGE_WHITE_ID = "IN-WHITE";
        /// <summary>
        /// OL-Camera チャート画像取得コマンドのID
        /// </summary>
        public const string INSPECTION_CAMERA_OL_GETTESTIMAGE_CHART_ID = "OL-CHART";
        /// <summary>
        /// OL-Camera ホワイト画像取得コマンドのID
        /// </summary>
        public const string INSPECTION_CAMERA_OL_GETTESTIMAGE_WHITE_ID = "OL-WHITE";
        /// <summary>
        /// OR-Camera チャート画像取得コマンドのID
        /// </summary>
        public const string INSPECTION_CAMERA_OR_GETTESTIMAGE_CHART_ID = "OR-CHART";
        /// <summary>
        /// OR-Camera ホワイト画像取得コマンドのID
        /// </summary>
        public const string INSPECTION_CAMERA_OR_GETTESTIMAGE_WHITE_ID = "OR-WHITE";

        /// <summary>
        /// 目視画像の要素番号 White-IN
        /// </summary>
        public const int IMAGE_INDEX_WHITE_IN = 0;
        /// <summary>
        /// 目視画像の要素番号 White-OL
        /// </summary>
        public const int IMAGE_INDEX_WHITE_OL = 1;
        /// <summary>
        /// 目視画像の要素番号 White-OR
        /// </summary>
        public const int IMAGE_INDEX_WHITE_OR = 2;
        /// <summary>
        /// 目視画像の要素番号 CHART-IN
        /// </summary>
        public const int IMAGE_INDEX_CHART_IN = 3;
        /// <summary>
        /// 目視画像の要素番号 CHART-OL
        /// </summary>
        public const int IMAGE_INDEX_CHART_OL = 4;
        /// <summary>
        /// 目視画像の要素番号 CHART-OR
        /// </summary>
        public const int IMAGE_INDEX_CHART_OR = 5;
        /// <summary>
        /// 目視画像の要素番号 COUNT
        /// </summary>
        public const int IMAGE_INDEX_COUNT = 6;
        /// <summary>
        /// テンキーの画像入出手動設定 CHART-IN
        /// </summary>
        public const Keys NUMKEYPAD_ASSIGNMENT_CHART_IN = Keys.D4;
        /// <summary>
        /// テンキーの画像入出手動設定 CHART-OL
        /// </summary>
        public const Keys NUMKEYPAD_ASSIGNMENT_CHART_OL = Keys.D5;
        /// <summary>
        /// テンキーの画像入出手動設定 CHART-OR
        /// </summary>
        public const Keys NUMKEYPAD_ASSIGNMENT_CHART_OR = Keys.D6;
        /// <summary>
        /// テンキーの画像入出手動設定 WHITE-IN
        /// </summary>
        public const Keys NUMKEYPAD_ASSIGNMENT_WHITE_IN = Keys.D7;
        /// <summary>
        /// テンキーの画像入出手動設定 WHITE-OL
        /// </summary>
        public const Keys NUMKEYPAD_ASSIGNMENT_WHITE_OL = Keys.D8;
        /// <summary>
        /// テンキーの画像入出手動設定 WHITE-OR
        /// </summary>
        public const Keys NUMKEYPAD_ASSIGNMENT_WHITE_OR = Keys.D9;

        /// <summary>
        /// 画像入出判定状態
        /// </summary>
        public enum VisualInspectionState : int
        {
            /// <summary>
            /// UNDEFINE is pinned to 0, so a field of this type that was never assigned reads as
            /// UNDEFINE. The other states follow in order as 1 to 5, and any value stored as an int
            /// depends on that order.
            /// </summary>
            UNDEFINE = 0,
            /// <summary>
            /// NOT_GET_IMAGE pairs with LABEL_SHORT_NOT_GET_IMAGE. The delete-image step writes
            /// that short label to clear a camera's result on screen.
            /// </summary>
            NOT_GET_IMAGE,
            /// <summary>
            /// The AUTO states are the automatic checks' verdicts, and the HAND states are the
            /// operator's manual calls. Each state has a long label and a short label below.
            /// </summary>
            AUTO_OK,
            AUTO_NG,
            HAND_OK,
            HAND_NG
        };

        /// <summary>
        /// The long labels are the full result text for each AUTO or HAND state. NOT_GET_IMAGE and
        /// UNDEFINE have no long label here, only a short one.
        /// </summary>
        public const string LABEL_AUTO_OK = "AUTO-OK";
        public const string LABEL_AUTO_NG = "AUTO-NG";
        public const string LABEL_HAND_OK = "HAND-OK";
        public const string LABEL_HAND_NG = "HAND-NG";

        /// <summary>
        /// The short labels are two characters or fewer so they fit the small result labels on
        /// screen. Each one must stay distinct from the others, or two states would look alike on
        /// the display.
        /// </summary>
        public const string LABEL_SHORT_AUTO_OK = "AO";
        public const string LABEL_SHORT_AUTO_NG = "AN";
        public const string LABEL_SHORT_HAND_OK = "HO";
        public const string LABEL_SHORT_HAND_NG = "HN";
        /// <summary>
        /// A single dash marks a camera whose image has not been taken or has been cleared.
        /// </summary>
        public const string LABEL_SHORT_NOT_GET_IMAGE = "-";
        /// <summary>
        /// A question mark stands for UNDEFINE, the default value 0 of the state enum.
        /// </summary>
        public const string LABEL_SHORT_UNDEFINE = "?";

        /// <summary>
        /// エラーコード：SCANSERIALNUMBER
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_RESULT_SCANSERIALNUMBER = 101;

        /// <summary>
        /// エラーコード：CHECKDUTCONNECTION
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_RESULT_CHECKDUTCONNECTION = 102;

        /// <summary>
        /// エラーコード：WRITESERIALNUMBER
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_RESULT_WRITESERIALNUMBER = 103;

        /// <summary>
        /// エラーコード：WRITEINSPECTIONLOGSTART
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_RESULT_WRITEINSPECTIONLOGSTART = 104;

        /// <summary>
        /// エラーコード：WRITEINSPECTIONLOGOKNG
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_RESULT_WRITEINSPECTIONLOGOKNG = 106;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-IN-GETTESTIMAGEWHITE
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_IN_GETTESTIMAGEWHITE = 201;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-IN-GETTESTIMAGECHART
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_IN_GETTESTIMAGECHART = 202;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-IN-CHECKSTAIN
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_IN_CHECKSTAIN = 203;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-IN-CHECKOPTICALAXISGAPS
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_IN_CHECKOPTICALAXISGAPS = 204;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-IN-CHECKRESOLUTION
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_IN_CHECKRESOLUTION = 205;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-IN-CHECKCOLOR
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_IN_CHECKCOLOR = 206;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-IN-DELETETESTIMAGE
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_IN_DELETETESTIMAGE = 207;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-OL-GETTESTIMAGEWHITE
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_OL_GETTESTIMAGEWHITE = 301;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-OL-GETTESTIMAGECHART
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_OL_GETTESTIMAGECHART = 302;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-OL-CHECKSTAIN
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_OL_CHECKSTAIN = 303;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-OL-CHECKOPTICALAXISGAPS
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_OL_CHECKOPTICALAXISGAPS = 304;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-OL-CHECKRESOLUTION
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_OL_CHECKRESOLUTION = 305;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-OL-CHECKCOLOR
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_OL_CHECKCOLOR = 306;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-OL-DELETETESTIMAGE
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_OL_DELETETESTIMAGE = 307;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-OR-GETTESTIMAGEWHITE
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_OR_GETTESTIMAGEWHITE = 401;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-OR-GETTESTIMAGECHART
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_OR_GETTESTIMAGECHART = 402;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-OR-CHECKSTAIN
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_OR_CHECKSTAIN = 403;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-OR-CHECKOPTICALAXISGAPS
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_OR_CHECKOPTICALAXISGAPS = 404;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-OR-CHECKRESOLUTION
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_OR_CHECKRESOLUTION = 405;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-OR-CHECKCOLOR
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_OR_CHECKCOLOR = 406;

        /// <summary>
        /// エラーコード：INSPECTION-CAMERA-OR-DELETETESTIMAGE
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_CAMERA_OR_DELETETESTIMAGE = 407;

        /// <summary>
        /// エラーコード：VISUALINSPECTION
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_RESULT_VISUALINSPECTION = 105;


        /// <summary>
        /// AIN4_FrequencyBandwidth_Wifi24GHzConnectの周波数
        /// </summary>
        public static int[] Inspection_Wifi24GHz_Wifi24GHzConnect_Channel = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 };

        /// <summary>
        /// AIN4_FrequencyBandwidth_Wifi24GHzConnectの対応したレート
        /// </summary>
        public static double[] Inspection_Wifi24GHz_Wifi24GHzConnect_Rate = { 1, 2, 5.5, 6, 9, 11, 12, 18, 24, 36, 48, 54 };

        /// <summary>
        /// 手動OK時の表示色
        /// </summary>
        public static Color COLOR_HAND_OK = Color.LightBlue;

        /// <summary>
        /// カメラ検査項目定義
        /// </summary>
        public enum CameraInspectItem : int
        {
            ///<summary>検査なし</summary>
            Nodefine,
            ///<summary>シミ・キズ検査</summary>
            CheckStain,
            ///<summary>光軸ズレ検査</summary>
            CheckOpticalAxisGaps,
            ///<summary>水平解像度検査</summary>
            CheckResolution,
            ///<summary>色検査</summary>
            CheckColor

        }

        /// <summary>
        /// 音データのサンプリングタイプ
        /// </summary>
        public enum FR_AUDIO_SamplingType : int
        {
            /// <summary>
            /// Values are stored by position from 0, so inserting or reordering a member changes
            /// the number that any caller passes or stores for every later member.
            /// </summary>
            unsinged_8bit = 0,  // unsigned 8bit 
            unsinged_16bit,     // unsigned 16bit 
            singed_8bit,        // signed 8bit 
            singed_16bit        // signed 16bit 
        };

        /// <summary>
        /// 音データのレートタイプ
        /// </summary>
        public enum FR_AUDIO_SamplingRate : int
        {
            /// <summary>
            /// Members count up from 0 in order from the highest rate to the lowest. Adding or
            /// reordering one shifts the number of every member after it.
            /// </summary>
            kHZ_32_73 = 0,
            kHZ_16_36,
            kHZ_10_91,
            kHZ_8_18
        };
        /// <summary>
        /// 音データのレートタイプ
        /// </summary>
        public static string getNameFR_AUDIO_SamplingRate(FR_AUDIO_SamplingRate type)
        {
            // Each member maps to one fixed display text. A value cast from an integer outside 0
            // to 3 falls to the default branch and gets no name.
            switch (type)
            {
                case FR_AUDIO_SamplingRate.kHZ_32_73:
                    return "32.73kHz";
                case FR_AUDIO_SamplingRate.kHZ_16_36:
                    return "16.36kHz";
                case FR_AUDIO_SamplingRate.kHZ_10_91:
                    return "10.91kHz";
                case FR_AUDIO_SamplingRate.kHZ_8_18:
                    return "8.18kHz";
                default:
                    break;
            }
            // This is reached only for a value that matches no case. The caller then gets an empty
            // string and no exception, so an unknown rate shows as blank.
            return "";
        }
        /// <summary>
        /// 音データのサンプリングタイプ
        /// </summary>
        public static string getNameFR_AUDIO_SamplingType(FR_AUDIO_SamplingType type)
        {
            // The display texts keep the enum member spelling as it stands, so any text that
            // compares or parses these names must use the same spelling.
            switch (type)
            {
                case FR_AUDIO_SamplingType.unsinged_8bit:
                    return "unsinged 8bit";
                case FR_AUDIO_SamplingType.unsinged_16bit:
                    return "unsinged 16bit";
                case FR_AUDIO_SamplingType.singed_8bit:
                    return "singed 8bit";
                case FR_AUDIO_SamplingType.singed_16bit:
                    return "singed 16bit";
                default:
                    break;
            }
            // An undefined sampling type gives an empty string and no exception, the same as the
            // rate lookup.
            return "";
        }

    }
}
