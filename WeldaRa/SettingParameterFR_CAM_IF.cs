/*
 * Holds the camera inspection parameters as one XML settings document. It has three parallel
 * blocks of fields, for the prefixes IN, OL and OR, each with the test image paths, the standard
 * chart reference, and the thresholds for the optical axis, resolution, colour and stain checks.
 * The nested classes group values that belong together: a pixel point, the four chart patterns
 * with their angles and intersection, the axis limits, and a colour check area with its hue
 * limits. Every field starts as a fresh Exp object or group, so a new instance serializes
 * completely and holds no null. XmlSerializer names each element after its field, so the field
 * names are the file format.
 */
using System;
using System.Xml.Serialization;

namespace WeldaRa
{
    /// <summary>
    /// カメラ検査パラメータ
    /// </summary>
    [Serializable]
    public class SettingParameterFR_CAM_IF : SettingBaseTmp
    {
        /// <summary>座標（画素）</summary>
        public class SettingPoint
        {
            /// <summary>
            /// Pixel coordinates kept as ExpInt text; both start at "0".
            /// </summary>
            public ExpInt x = new ExpInt();
            public ExpInt y = new ExpInt();
        }

        /// <summary>標準チャートの4パターンの位置、角度、交点</summary>
        public class SettingStandardChart
        {
            /// <summary>
            /// The tests set patterns 1 and 2 at (100, 240) and (540, 240), 3 and 4 at (320, 80)
            /// and (320, 400), with the intersection at (320, 240) and angles 0 and 90.
            /// </summary>
            public SettingPoint Pattern_point_1 = new SettingPoint();
            public SettingPoint Pattern_point_2 = new SettingPoint();
            public SettingPoint Pattern_point_3 = new SettingPoint();
            public SettingPoint Pattern_point_4 = new SettingPoint();
            public ExpDouble Pattern_theta_1 = new ExpDouble();
            public ExpDouble Pattern_theta_2 = new ExpDouble();
            public SettingPoint Pattern_point_Intersection = new SettingPoint();
        }

        /// <summary>光軸ずれ閾値（交点のずれと平均傾き）</summary>
        public class SettingCheckOpticalAxisGapsThreshold
        {
            /// <summary>
            /// Limits on the measured offset of the intersection and on the tilt. In the tests, a
            /// range of -10 to 10 pixels rejects a chart moved 15 pixels to the right.
            /// </summary>
            public SettingPoint point_min = new SettingPoint();
            public SettingPoint point_max = new SettingPoint();
            public ExpDouble theta_min = new ExpDouble();
            public ExpDouble theta_max = new ExpDouble();
        }

        /// <summary>色検査閾値（交点からの相対位置の検査エリア、色相の基準と許容範囲）</summary>
        public class SettingCheckColorThreshold
        {
            /// <summary>
            /// The two corners are offsets from the measured intersection, not absolute pixels.
            /// With the intersection at (320, 240), lefttop (-80, 30) and rightbottom (-60, 50)
            /// cover pixels 240 to 260 across and 270 to 290 down.
            /// </summary>
            public SettingPoint ref_point_lefttop = new SettingPoint();
            public SettingPoint ref_point_rightbottom = new SettingPoint();
            /// <summary>
            /// hue_ave is a double, while hue_min and hue_max are ints. The tests give limits of
            /// -10 and 10 around a reference and expect a measured difference of 15 to fail and -1
            /// to pass.
            /// </summary>
            public ExpDouble hue_ave = new ExpDouble();
            public ExpInt hue_min = new ExpInt();
            public ExpInt hue_max = new ExpInt();
        }

        /// <summary>
        /// An ExpString, so the text in the file is kept as it is and no number parsing happens
        /// here.
        /// </summary>
        public ExpString Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh = new ExpString();

        // IN
        public ExpString Inspection_Camera_IN_GetTestImage_CHART_Path = new ExpString();
        /// <summary>
        /// Image paths are plain text; a new instance has both empty.
        /// </summary>
        public ExpString Inspection_Camera_IN_GetTestImage_WHITE_Path = new ExpString();
        /// <summary>
        /// The IN, OL and OR blocks hold the same fields in the same order and differ only in the
        /// prefix.
        /// </summary>
        public SettingStandardChart Inspection_Camera_StandardChartSetting_IN = new SettingStandardChart();
        public SettingCheckOpticalAxisGapsThreshold Inspection_Camera_IN_CheckOpticalAxisGaps_Threshold = new SettingCheckOpticalAxisGapsThreshold();
        /// <summary>
        /// Five NG white-area percentages, one for the centre and one for each corner. The tests
        /// set each to 20 and expect a blurred chart to give five NG entries.
        /// </summary>
        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentCenter = new ExpDouble();
        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftTop = new ExpDouble();
        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftBottom = new ExpDouble();
        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightTop = new ExpDouble();
        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightBottom = new ExpDouble();
        /// <summary>
        /// The tests use a Binlevel of 100.
        /// </summary>
        public ExpInt Inspection_Camera_IN_CheckResolution_Binlevel = new ExpInt();
        /// <summary>
        /// Red, green and blue each get their own area and hue limits.
        /// </summary>
        public SettingCheckColorThreshold Inspection_Camera_IN_CheckColorRed_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_IN_CheckColorGreen_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_IN_CheckColorBlue_Threshold = new SettingCheckColorThreshold();
        /// <summary>
        /// In the tests, a stain limit of 1 fails a picture with three spots, and a limit of 2
        /// passes a picture with one spot.
        /// </summary>
        public ExpInt Inspection_Camera_IN_CheckStain_NGStainNum = new ExpInt();
        /// <summary>
        /// Gammas and SkipAreaMin are doubles, while blur size and counts are ints. The tests use
        /// SrcGamma 2.0, DestGamma 0.5, BlurSize 51, SkipAreaMin 10 and InBoxCountThresh 10.
        /// </summary>
        public ExpDouble Inspection_Camera_IN_CheckStain_SrcGamma = new ExpDouble();
        public ExpInt Inspection_Camera_IN_CheckStain_RaduisStepMaxCount = new ExpInt();
        public ExpDouble Inspection_Camera_IN_CheckStain_DestGamma = new ExpDouble();
        public ExpInt Inspection_Camera_IN_CheckStain_BlurSize = new ExpInt();
        public ExpDouble Inspection_Camera_IN_CheckStain_SkipAreaMin = new ExpDouble();
        public ExpInt Inspection_Camera_IN_CheckStain_InBoxCountThresh = new ExpInt();
        /// <summary>
        /// Average brightness limit for the white picture. At 250 in the tests, a plain white
        /// picture is an error rather than NG.
        /// </summary>
        public ExpInt Inspection_Camera_IN_CheckStain_ErrorOverExposureBrightnessAveThresh = new ExpInt();

        // OL
        public ExpString Inspection_Camera_OL_GetTestImage_CHART_Path = new ExpString();
        /// <summary>
        /// The OL block repeats the IN fields one for one.
        /// </summary>
        public ExpString Inspection_Camera_OL_GetTestImage_WHITE_Path = new ExpString();
        public SettingStandardChart Inspection_Camera_StandardChartSetting_OL = new SettingStandardChart();
        public SettingCheckOpticalAxisGapsThreshold Inspection_Camera_OL_CheckOpticalAxisGaps_Threshold = new SettingCheckOpticalAxisGapsThreshold();
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentCenter = new ExpDouble();
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftTop = new ExpDouble();
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftBottom = new ExpDouble();
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightTop = new ExpDouble();
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightBottom = new ExpDouble();
        public ExpInt Inspection_Camera_OL_CheckResolution_Binlevel = new ExpInt();
        public SettingCheckColorThreshold Inspection_Camera_OL_CheckColorRed_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_OL_CheckColorGreen_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_OL_CheckColorBlue_Threshold = new SettingCheckColorThreshold();
        public ExpInt Inspection_Camera_OL_CheckStain_NGStainNum = new ExpInt();
        public ExpDouble Inspection_Camera_OL_CheckStain_SrcGamma = new ExpDouble();
        public ExpInt Inspection_Camera_OL_CheckStain_RaduisStepMaxCount = new ExpInt();
        public ExpDouble Inspection_Camera_OL_CheckStain_DestGamma = new ExpDouble();
        public ExpInt Inspection_Camera_OL_CheckStain_BlurSize = new ExpInt();
        public ExpDouble Inspection_Camera_OL_CheckStain_SkipAreaMin = new ExpDouble();
        public ExpInt Inspection_Camera_OL_CheckStain_InBoxCountThresh = new ExpInt();
        public ExpInt Inspection_Camera_OL_CheckStain_ErrorOverExposureBrightnessAveThresh = new ExpInt();

        // OR
        public ExpString Inspection_Camera_OR_GetTestImage_CHART_Path = new ExpString();
        /// <summary>
        /// The OR block again repeats the IN fields one for one.
        /// </summary>
        public ExpString Inspection_Camera_OR_GetTestImage_WHITE_Path = new ExpString();
        public SettingStandardChart Inspection_Camera_StandardChartSetting_OR = new SettingStandardChart();
        public SettingCheckOpticalAxisGapsThreshold Inspection_Camera_OR_CheckOpticalAxisGaps_Threshold = new SettingCheckOpticalAxisGapsThreshold();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentCenter = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftTop = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftBottom = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightTop = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightBottom = new ExpDouble();
        public ExpInt Inspection_Camera_OR_CheckResolution_Binlevel = new ExpInt();
        public SettingCheckColorThreshold Inspection_Camera_OR_CheckColorRed_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_OR_CheckColorGreen_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_OR_CheckColorBlue_Threshold = new SettingCheckColorThreshold();
        public ExpInt Inspection_Camera_OR_CheckStain_NGStainNum = new ExpInt();
        public ExpDouble Inspection_Camera_OR_CheckStain_SrcGamma = new ExpDouble();
        public ExpInt Inspection_Camera_OR_CheckStain_RaduisStepMaxCount = new ExpInt();
        public ExpDouble Inspection_Camera_OR_CheckStain_DestGamma = new ExpDouble();
        public ExpInt Inspection_Camera_OR_CheckStain_BlurSize = new ExpInt();
        public ExpDouble Inspection_Camera_OR_CheckStain_SkipAreaMin = new ExpDouble();
        public ExpInt Inspection_Camera_OR_CheckStain_InBoxCountThresh = new ExpInt();
        /// <summary>
        /// Renaming a field renames its element. XmlSerializer skips the old element of a file
        /// written earlier, so the loaded field keeps its default. Adding or removing a field
        /// changes the XML text and so every CRC.
        /// </summary>
        public ExpInt Inspection_Camera_OR_CheckStain_ErrorOverExposureBrightnessAveThresh = new ExpInt();
    }
}
