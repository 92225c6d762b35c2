using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using WeldaRa;
using static WeldaRa.SettingParameterFR_CAM_IF;
using static MioCommon.MioOpenCVWrapper;

namespace FR_CAM_IF
{
    /// <summary>
    /// Colour check on a chart image. For red, green and blue it takes the average hue in the
    /// colour's square check area and judges its difference from the reference hue (hue_ave)
    /// against hue_min..hue_max.
    /// The area is stored relative to the intersection of the standard chart (as
    /// FormParameter.settingAreaCheckColor sets it), so here it is placed relative to the
    /// intersection measured on this image by the optical axis check, and turned with the chart by
    /// the measured mean tilt (diffThetaAve) about that intersection.
    /// </summary>
    public class clsInspectionCameraCheckColor : clsProcessFR_CAM_IF
    {
        /// <summary>
        /// Only these three indexes write CSV columns and error codes.
        /// </summary>
        private const uint IMAGE_INDEX_IN = Define.IMAGE_INDEX_CHART_IN;
        private const uint IMAGE_INDEX_OL = Define.IMAGE_INDEX_CHART_OL;
        private const uint IMAGE_INDEX_OR = Define.IMAGE_INDEX_CHART_OR;

        public PictureBox picChart;
        public uint imageIndex;
        /// <summary>
        /// One threshold set per colour, each giving the reference rectangle, hue_ave and the
        /// hue_min..hue_max range for that colour.
        /// </summary>
        public SettingCheckColorThreshold Inspection_Camera_CheckColorRed_Threshold;
        public SettingCheckColorThreshold Inspection_Camera_CheckColorGreen_Threshold;
        public SettingCheckColorThreshold Inspection_Camera_CheckColorBlue_Threshold;
        /// <summary>
        /// Indexed by imageIndex and shared with the optical axis check; judgeAutoResult below
        /// reads and updates this camera's entry.
        /// </summary>
        public Define.VisualInspectionState[] visualInspectionResults;

        /// <summary>
        /// Must run after the optical axis check on the same imageIndex, since it reads that
        /// check's intersection and diffThetaAve. Returns false on every path; the outcome is
        /// carried in sequenceResult.
        /// </summary>
        public override bool Do()
        {
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            // 前提チェック：画像と光軸ずれ検査の結果（交点、平均傾き）が要る
            if (sequenceResult == ResultType.OK)
            {
                if (inspectProperty.iplImagePtrSrc[imageIndex] == IntPtr.Zero)
                {
                    Logger.WriteWithDateTime("[ERROR] Did not exist iplImagePtrSrc. Please inspect [Get Test Image CHART]." + Environment.NewLine);
                    sequenceResult = ResultType.ERROR;
                }
                if (inspectProperty.iplImagePtrDest[imageIndex] == IntPtr.Zero)
                {
                    Logger.WriteWithDateTime("[ERROR] Did not exist iplImagePtrDest. Please inspect [Get Test Image CHART]." + Environment.NewLine);
                    sequenceResult = ResultType.ERROR;
                }
                for (int counter = 0; counter < 4; counter++)
                {
                    // The loop stops at the first missing result, so at most one line is logged
                    // for it.
                    if (inspectProperty.matchingResults[counter, imageIndex] == null)
                    {
                        Logger.WriteWithDateTime("[ERROR] matchingResults is null. Please inspect [Check Optical Axis Gaps]." + Environment.NewLine);
                        sequenceResult = ResultType.ERROR;
                        break;
                    }
                }
            }

            string judgeStr = "";
            if (sequenceResult == ResultType.OK)
            {
                // These four arrays are read in step by c, so their red, green, blue order must
                // stay the same.
                string[] colorNames = { "red", "green", "blue" };
                SettingCheckColorThreshold[] thresholds = { Inspection_Camera_CheckColorRed_Threshold, Inspection_Camera_CheckColorGreen_Threshold, Inspection_Camera_CheckColorBlue_Threshold };
                Define.RET_Inspection_Camera_CheckColor[] retCodes = { Define.RET_Inspection_Camera_CheckColor.red_hue, Define.RET_Inspection_Camera_CheckColor.green_hue, Define.RET_Inspection_Camera_CheckColor.blue_hue };
                // 枠の描画色（BGR）
                CvScalar[] drawColors = { cvScalar(0, 0, 255), cvScalar(0, 255, 0), cvScalar(255, 0, 0) };

                // Empty for any other index, so no CSV columns and no error code are written for
                // it, though an NG still sets sequenceResult.
                string csvPrefix = imageIndex == IMAGE_INDEX_IN ? "IN" : imageIndex == IMAGE_INDEX_OL ? "OL" : imageIndex == IMAGE_INDEX_OR ? "OR" : "";

                // Same size as the source, 8-bit with three channels as the BGR to HSV conversion
                // needs. It is released after the loop.
                IntPtr imgHSV = cvCreateImage(cvGetSize(inspectProperty.iplImagePtrSrc[imageIndex]), IPL_DEPTH_8U, 3);
                cvCvtColor(inspectProperty.iplImagePtrSrc[imageIndex], imgHSV, cvCvtColorCode.CV_BGR2HSV);

                // Set by the optical axis check; the check above only tests that its matching
                // results exist.
                CvPoint2D32f intersection = cnvCP2CPF(inspectProperty.intersection[imageIndex]);
                // Recreated on every run so NG reasons from an earlier unit never carry over.
                inspectProperty.ngDescriptions_CheckColor[imageIndex] = new List<string>();
                for (int c = 0; c < 3; c++)
                {
                    SettingCheckColorThreshold threshold = thresholds[c];
                    // A missing or non-numeric key gives 0, as in FormParameter.
                    int hue_zero = Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_" + colorNames[c]]);

                    // 検査エリア：標準チャートの交点からの相対位置の中心を、測った交点の周りに平均傾きだけ回す
                    int width = threshold.ref_point_rightbottom.x.get(0) - threshold.ref_point_lefttop.x.get(0);
                    int height = threshold.ref_point_rightbottom.y.get(0) - threshold.ref_point_lefttop.y.get(0);
                    // Example: an intersection at (320,240) with reference corners (-60,-30) and
                    // (-40,-10) gives a 20x20 area centred at (270,220); with zero tilt the area
                    // starts at (260,210).
                    CvPoint2D32f center = calcRotationPoint(
                        cvPoint2D32f(intersection.x + threshold.ref_point_lefttop.x.get(0) + width / 2.0, intersection.y + threshold.ref_point_lefttop.y.get(0) + height / 2.0),
                        inspectProperty.diffThetaAve[imageIndex], intersection);
                    // Only the centre is rotated; the area stays axis-aligned with the reference
                    // width and height.
                    CvPoint lefttop = cvPoint((int)Math.Round(center.x - width / 2.0), (int)Math.Round(center.y - height / 2.0));

                    float hueAve = getHueInHSV2(imgHSV, lefttop.x, lefttop.y, width, height, hue_zero);
                    // The hue is circular (0..179), so the difference is taken the short way round,
                    // in -90..+89, as FormParameter shifts the hue by hue_min/hue_max modulo 180.
                    // Example: 178 against a reference of 2 gives -4, not +176.
                    float diffHue = (float)(((hueAve - threshold.hue_ave.get(0d)) % 180 + 270) % 180 - 90);

                    if (csvPrefix != "")
                    {
                        SummaryCsv.Header[csvPrefix + " hue ave " + colorNames[c]] = hueAve.ToString("0.00");
                        SummaryCsv.Header[csvPrefix + " diff hue ave " + colorNames[c]] = diffHue.ToString("0.00");
                    }
                    Logger.WriteWithDateTime(colorNames[c] + " : area (" + lefttop.x + "," + lefttop.y + ") " + width + "x" + height +
                                             " hue ave = " + hueAve.ToString("0.00") + " diff = " + diffHue.ToString("0.00") + Environment.NewLine);
                    // Builds a summary such as "R:-1.2 G:0.3 B:2.0".
                    judgeStr += (c > 0 ? " " : "") + colorNames[c].Substring(0, 1).ToUpper() + ":" + diffHue.ToString("0.0");

                    // 判定（境界の値はOK）
                    if (diffHue < threshold.hue_min.get(0) || threshold.hue_max.get(0) < diffHue)
                    {
                        string message = "[NG] Threshold Over. " + colorNames[c] + " hue. diffHue = " + diffHue.ToString("0.00") +
                                         " (hue_min = " + threshold.hue_min.get(0) + ", hue_max = " + threshold.hue_max.get(0) + ")";
                        if (imageIndex == IMAGE_INDEX_IN)
                            NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckColor_IN, (int)retCodes[c], 0, 0, message);
                        else if (imageIndex == IMAGE_INDEX_OL)
                            NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckColor_OL, (int)retCodes[c], 0, 0, message);
                        else if (imageIndex == IMAGE_INDEX_OR)
                            NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckColor_OR, (int)retCodes[c], 0, 0, message);

                        inspectProperty.ngDescriptions_CheckColor[imageIndex].Add(message);
                        sequenceResult = ResultType.NG;
                    }

                    // 検査エリアを表示用の画像に描く（エリアの中の色が見えるよう、枠はエリアの外側に描く）
                    cvRectangle(inspectProperty.iplImagePtrDest[imageIndex], cvPoint(lefttop.x - 2, lefttop.y - 2), cvPoint(lefttop.x + width + 1, lefttop.y + height + 1), cvScalar(0, 0, 0), 1);
                    // The black frame sits 2 pixels and the coloured one 3 pixels outside the
                    // area.
                    cvRectangle(inspectProperty.iplImagePtrDest[imageIndex], cvPoint(lefttop.x - 3, lefttop.y - 3), cvPoint(lefttop.x + width + 2, lefttop.y + height + 2), drawColors[c], 1);
                }
                // Released only after all three colours have read it.
                cvReleaseImage(ref imgHSV);

                Logger.WriteWithDateTime(judgeStr + Environment.NewLine);
                clsInspectionCameraGetTestImage.showImage(ownControl, picChart, inspectProperty.iplImagePtrDest[imageIndex]);
            }

            // A camera marked NOT_GET_IMAGE keeps that state; an NG goes to the operator.
            sequenceResult = FormVisualJudgement.judgeAutoResult(inspectProperty, imageIndex, visualInspectionResults, sequenceResult,
                Define.CameraInspectItem.CheckColor, imageIndex == IMAGE_INDEX_IN ? "IN" : imageIndex == IMAGE_INDEX_OL ? "OL" : "OR");

            // 判定結果を表示
            if (visualInspectionResults[imageIndex] == Define.VisualInspectionState.HAND_OK)
                this.setLabelHandOK(judgeStr != "" ? judgeStr : "-", lblResult);
            else
                NtdUtility.WriteResultToResultLabel2(DelegateWriteText, ownControl, lblResult, sequenceResult, judgeStr != "" ? judgeStr : "-");

            return false;
        }
    }
}
