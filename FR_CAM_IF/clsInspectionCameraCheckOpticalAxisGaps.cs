using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using System.Drawing;
using WeldaRa;
using static WeldaRa.SettingParameterFR_CAM_IF;
using MioCommon;


namespace FR_CAM_IF
{
    public class clsInspectionCameraCheckOpticalAxisGaps : clsProcessFR_CAM_IF
    {
        /// <summary>
        /// These constants pick the IN, OL or OR prefix for CSV keys and the process ID for error
        /// codes. An imageIndex matching none of them is still measured and judged, but it writes
        /// no CSV entries and raises no SequenceError.
        /// </summary>
        private const uint IMAGE_INDEX_IN = Define.IMAGE_INDEX_CHART_IN;
        private const uint IMAGE_INDEX_OL = Define.IMAGE_INDEX_CHART_OL;
        private const uint IMAGE_INDEX_OR = Define.IMAGE_INDEX_CHART_OR;

        /// <summary>
        /// Refreshed after the result overlay is drawn into the destination image.
        /// </summary>
        public PictureBox picChart;
        /// <summary>
        /// Slot that this run reads and writes in every per-camera array of inspectProperty and in
        /// visualInspectionResults; it must be set before Do is called.
        /// </summary>
        public uint imageIndex;
        /// <summary>
        /// Supplies the reference pattern points, reference angles and reference intersection that
        /// the measured values are subtracted from.
        /// </summary>
        public SettingStandardChart Inspection_Camera_StandardChartSetting;
        /// <summary>
        /// Lower and upper limits for the intersection offset in x and in y, and for the averaged
        /// angle offset.
        /// </summary>
        public SettingCheckOpticalAxisGapsThreshold Inspection_Camera_CheckOpticalAxisGaps_Threshold;
        /// <summary>
        /// Per-camera verdict, indexed by imageIndex. This step leaves NOT_GET_IMAGE and ERROR
        /// outcomes untouched. Otherwise it sets AUTO_OK or AUTO_NG, and an operator acceptance
        /// turns AUTO_NG into HAND_OK.
        /// </summary>
        public Define.VisualInspectionState[] visualInspectionResults;

        public override bool Do()
        {
            // The title is logged even when an earlier step already failed, so the log still lists
            // each step that was skipped.
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            if (sequenceResult == ResultType.OK)
            {
                // Both images come from the CHART capture step. Each missing one is logged
                // separately before ERROR is set, so a run with neither image logs both messages.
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
            }

            // チャート画像読み込み
            string StandardChartPatPath_1 = ConfigurationSettings.AppSettings["StandardChartPatPath_1"];
            string StandardChartPatPath_2 = ConfigurationSettings.AppSettings["StandardChartPatPath_2"];
            string StandardChartPatPath_3 = ConfigurationSettings.AppSettings["StandardChartPatPath_3"];
            string StandardChartPatPath_4 = ConfigurationSettings.AppSettings["StandardChartPatPath_4"];
            // All four loads are attempted even after one fails, so every unreadable pattern is
            // logged in the same run. A key missing from AppSettings yields a null path here.
            if (sequenceResult == ResultType.OK)
            {
                // The templates fill slots 0 to 3, and the later code pairs result index i with
                // pattern point i+1 of the reference settings. Changing the slot order therefore
                // changes which reference each match is compared with.
                inspectProperty.iplImagePtrTemp[0] = MioCommon.MioOpenCVWrapper.cvLoadImage(StandardChartPatPath_1, MioOpenCVWrapper.cvLoadImageColor.CV_LOAD_IMAGE_COLOR);
                if (inspectProperty.iplImagePtrTemp[0] == IntPtr.Zero)
                {
                    Logger.WriteWithDateTime("[ERROR] Can not load Image Pattern1Chart." + Environment.NewLine);
                    sequenceResult = ResultType.ERROR;
                }
                inspectProperty.iplImagePtrTemp[1] = MioCommon.MioOpenCVWrapper.cvLoadImage(StandardChartPatPath_2, MioOpenCVWrapper.cvLoadImageColor.CV_LOAD_IMAGE_COLOR);
                if (inspectProperty.iplImagePtrTemp[1] == IntPtr.Zero)
                {
                    Logger.WriteWithDateTime("[ERROR] Can not load Image Pattern2Chart." + Environment.NewLine);
                    sequenceResult = ResultType.ERROR;
                }
                inspectProperty.iplImagePtrTemp[2] = MioCommon.MioOpenCVWrapper.cvLoadImage(StandardChartPatPath_3, MioOpenCVWrapper.cvLoadImageColor.CV_LOAD_IMAGE_COLOR);
                if (inspectProperty.iplImagePtrTemp[2] == IntPtr.Zero)
                {
                    Logger.WriteWithDateTime("[ERROR] Can not load Image Pattern3Chart." + Environment.NewLine);
                    sequenceResult = ResultType.ERROR;
                }
                inspectProperty.iplImagePtrTemp[3] = MioCommon.MioOpenCVWrapper.cvLoadImage(StandardChartPatPath_4, MioOpenCVWrapper.cvLoadImageColor.CV_LOAD_IMAGE_COLOR);
                if (inspectProperty.iplImagePtrTemp[3] == IntPtr.Zero)
                {
                    Logger.WriteWithDateTime("[ERROR] Can not load Image Pattern4Chart." + Environment.NewLine);
                    sequenceResult = ResultType.ERROR;
                }
            }

            MioOpenCVWrapper.PatternsMatchingResult[] matchingResults = null;
            int i;
            if (sequenceResult == ResultType.OK)
            {
                // Searches the source image for every template in iplImagePtrTemp; a negative
                // return is treated as failure.
                int result = MioCommon.MioOpenCVWrapper.patternsMatching(inspectProperty.iplImagePtrSrc[imageIndex], inspectProperty.iplImagePtrTemp, out matchingResults);
                if (result < 0)
                {
                    Logger.WriteWithDateTime("[ERROR] Failed to patternsMatching." + Environment.NewLine);
                    sequenceResult = ResultType.ERROR;
                }
                // Results are stored per pattern and per camera, so entries for other cameras in
                // the shared two-dimensional array are left untouched.
                for (i = 0; i < matchingResults.Length; i++)
                {
                    inspectProperty.matchingResults[i, imageIndex] = new MioOpenCVWrapper.PatternsMatchingResult();
                    inspectProperty.matchingResults[i, imageIndex].copy(matchingResults[i]);
                }
            }

            if (sequenceResult == ResultType.OK)
            {
                // The loop bound is the template array length, but only indices 0 to 3 have
                // branches; any further slot would write nothing.
                for (i = 0; i < inspectProperty.iplImagePtrTemp.Length; i++)
                {
                    if (i == 0)
                    {
                        if (imageIndex == IMAGE_INDEX_IN)
                        {
                            SummaryCsv.Header["IN Pattern point 1 x"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.x.ToString();
                            SummaryCsv.Header["IN Pattern point 1 y"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.y.ToString();
                        }
                        else if (imageIndex == IMAGE_INDEX_OL)
                        {
                            SummaryCsv.Header["OL Pattern point 1 x"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.x.ToString();
                            SummaryCsv.Header["OL Pattern point 1 y"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.y.ToString();
                        }
                        else if (imageIndex == IMAGE_INDEX_OR)
                        {
                            SummaryCsv.Header["OR Pattern point 1 x"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.x.ToString();
                            SummaryCsv.Header["OR Pattern point 1 y"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.y.ToString();
                        }
                    }
                    else if (i == 1)
                    {
                        if (imageIndex == IMAGE_INDEX_IN)
                        {
                            SummaryCsv.Header["IN Pattern point 2 x"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.x.ToString();
                            SummaryCsv.Header["IN Pattern point 2 y"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.y.ToString();
                            // Theta 1 is written at i == 1 because it needs points 1 and 2, and
                            // both are filled by then. Theta 2 likewise waits for i == 3, which
                            // needs points 3 and 4.
                            SummaryCsv.Header["IN Pattern Theta 1"] = MioOpenCVWrapper.getTheta(inspectProperty.matchingResults[0, imageIndex].boxCenter, inspectProperty.matchingResults[1, imageIndex].boxCenter).ToString();
                        }
                        else if (imageIndex == IMAGE_INDEX_OL)
                        {
                            SummaryCsv.Header["OL Pattern point 2 x"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.x.ToString();
                            SummaryCsv.Header["OL Pattern point 2 y"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.y.ToString();
                            SummaryCsv.Header["OL Pattern Theta 1"] = MioOpenCVWrapper.getTheta(inspectProperty.matchingResults[0, imageIndex].boxCenter, inspectProperty.matchingResults[1, imageIndex].boxCenter).ToString();
                        }
                        else if (imageIndex == IMAGE_INDEX_OR)
                        {
                            SummaryCsv.Header["OR Pattern point 2 x"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.x.ToString();
                            SummaryCsv.Header["OR Pattern point 2 y"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.y.ToString();
                            SummaryCsv.Header["OR Pattern Theta 1"] = MioOpenCVWrapper.getTheta(inspectProperty.matchingResults[0, imageIndex].boxCenter, inspectProperty.matchingResults[1, imageIndex].boxCenter).ToString();
                        }
                    }
                    else if (i == 2)
                    {
                        if (imageIndex == IMAGE_INDEX_IN)
                        {
                            SummaryCsv.Header["IN Pattern point 3 x"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.x.ToString();
                            SummaryCsv.Header["IN Pattern point 3 y"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.y.ToString();
                        }
                        else if (imageIndex == IMAGE_INDEX_OL)
                        {
                            SummaryCsv.Header["OL Pattern point 3 x"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.x.ToString();
                            SummaryCsv.Header["OL Pattern point 3 y"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.y.ToString();
                        }
                        else if (imageIndex == IMAGE_INDEX_OR)
                        {
                            SummaryCsv.Header["OR Pattern point 3 x"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.x.ToString();
                            SummaryCsv.Header["OR Pattern point 3 y"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.y.ToString();
                        }
                    }
                    else if (i == 3)
                    {
                        if (imageIndex == IMAGE_INDEX_IN)
                        {
                            SummaryCsv.Header["IN Pattern point 4 x"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.x.ToString();
                            SummaryCsv.Header["IN Pattern point 4 y"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.y.ToString();
                            SummaryCsv.Header["IN Pattern Theta 2"] = MioOpenCVWrapper.getTheta(inspectProperty.matchingResults[2, imageIndex].boxCenter, inspectProperty.matchingResults[3, imageIndex].boxCenter).ToString();
                        }
                        else if (imageIndex == IMAGE_INDEX_OL)
                        {
                            SummaryCsv.Header["OL Pattern point 4 x"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.x.ToString();
                            SummaryCsv.Header["OL Pattern point 4 y"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.y.ToString();
                            SummaryCsv.Header["OL Pattern Theta 2"] = MioOpenCVWrapper.getTheta(inspectProperty.matchingResults[2, imageIndex].boxCenter, inspectProperty.matchingResults[3, imageIndex].boxCenter).ToString();
                        }
                        else if (imageIndex == IMAGE_INDEX_OR)
                        {
                            SummaryCsv.Header["OR Pattern point 4 x"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.x.ToString();
                            SummaryCsv.Header["OR Pattern point 4 y"] = inspectProperty.matchingResults[i, imageIndex].boxCenter.y.ToString();
                            SummaryCsv.Header["OR Pattern Theta 2"] = MioOpenCVWrapper.getTheta(inspectProperty.matchingResults[2, imageIndex].boxCenter, inspectProperty.matchingResults[3, imageIndex].boxCenter).ToString();
                        }
                    }
                }

                // 交点計算
                // The intersection of lines 1-2 and 3-4 is the measured optical centre that gets
                // compared with the reference intersection.
                inspectProperty.intersection[imageIndex] = MioOpenCVWrapper.calcIntersection(inspectProperty.matchingResults[0, imageIndex].boxCenter, inspectProperty.matchingResults[1, imageIndex].boxCenter,
                                                                                              inspectProperty.matchingResults[2, imageIndex].boxCenter, inspectProperty.matchingResults[3, imageIndex].boxCenter);
            }
            
            string judgeStr = "";
            if (sequenceResult == ResultType.OK)
            {
                // Each offset is measured minus reference, read from the local matchingResults
                // returned by patternsMatching. A positive value means the measured coordinate is
                // the larger one; for example, found x 322.5 against reference 320 gives 2.5.
                // These per-point offsets are only stored; the limits below judge the intersection
                // and the angle.
                inspectProperty.diffX[0, imageIndex] = matchingResults[0].boxCenter.x - Inspection_Camera_StandardChartSetting.Pattern_point_1.x.get(0);
                inspectProperty.diffY[0, imageIndex] = matchingResults[0].boxCenter.y - Inspection_Camera_StandardChartSetting.Pattern_point_1.y.get(0);

                inspectProperty.diffX[1, imageIndex] = matchingResults[1].boxCenter.x - Inspection_Camera_StandardChartSetting.Pattern_point_2.x.get(0);
                inspectProperty.diffY[1, imageIndex] = matchingResults[1].boxCenter.y - Inspection_Camera_StandardChartSetting.Pattern_point_2.y.get(0);

                inspectProperty.diffX[2, imageIndex] = matchingResults[2].boxCenter.x - Inspection_Camera_StandardChartSetting.Pattern_point_3.x.get(0);
                inspectProperty.diffY[2, imageIndex] = matchingResults[2].boxCenter.y - Inspection_Camera_StandardChartSetting.Pattern_point_3.y.get(0);

                inspectProperty.diffX[3, imageIndex] = matchingResults[3].boxCenter.x - Inspection_Camera_StandardChartSetting.Pattern_point_4.x.get(0);
                inspectProperty.diffY[3, imageIndex] = matchingResults[3].boxCenter.y - Inspection_Camera_StandardChartSetting.Pattern_point_4.y.get(0);

                // Angle offsets use the same point pairs as the CSV thetas: 1-2 for the first and
                // 3-4 for the second.
                inspectProperty.diffTheta[0, imageIndex] = MioOpenCVWrapper.getTheta(matchingResults[0].boxCenter, matchingResults[1].boxCenter) - (float)Inspection_Camera_StandardChartSetting.Pattern_theta_1.get(0);
                inspectProperty.diffTheta[1, imageIndex] = MioOpenCVWrapper.getTheta(matchingResults[2].boxCenter, matchingResults[3].boxCenter) - (float)Inspection_Camera_StandardChartSetting.Pattern_theta_2.get(0);
                // Averages the two angle offsets; for example, 0.4 and 0.2 give 0.3. This is the
                // single angle value that is judged, logged and passed to the drawing call.
                inspectProperty.diffThetaAve[imageIndex] = (inspectProperty.diffTheta[0, imageIndex] + inspectProperty.diffTheta[1, imageIndex]) / 2;

                // The intersection offset is the x/y value that the point_min and point_max limits
                // judge.
                inspectProperty.diffIntersectionX[imageIndex] = inspectProperty.intersection[imageIndex].x - Inspection_Camera_StandardChartSetting.Pattern_point_Intersection.x.get(0);
                inspectProperty.diffIntersectionY[imageIndex] = inspectProperty.intersection[imageIndex].y - Inspection_Camera_StandardChartSetting.Pattern_point_Intersection.y.get(0);

                if (imageIndex == IMAGE_INDEX_IN)
                {
                    SummaryCsv.Header["IN Diff x"] = inspectProperty.diffIntersectionX[imageIndex].ToString();
                    SummaryCsv.Header["IN Diff y"] = inspectProperty.diffIntersectionY[imageIndex].ToString();
                    SummaryCsv.Header["IN Diff theta"] = inspectProperty.diffThetaAve[imageIndex].ToString();
                }
                else if (imageIndex == IMAGE_INDEX_OL)
                {
                    SummaryCsv.Header["OL Diff x"] = inspectProperty.diffIntersectionX[imageIndex].ToString();
                    SummaryCsv.Header["OL Diff y"] = inspectProperty.diffIntersectionY[imageIndex].ToString();
                    SummaryCsv.Header["OL Diff theta"] = inspectProperty.diffThetaAve[imageIndex].ToString();
                }
                else if (imageIndex == IMAGE_INDEX_OR)
                {
                    SummaryCsv.Header["OR Diff x"] = inspectProperty.diffIntersectionX[imageIndex].ToString();
                    SummaryCsv.Header["OR Diff y"] = inspectProperty.diffIntersectionY[imageIndex].ToString();
                    SummaryCsv.Header["OR Diff theta"] = inspectProperty.diffThetaAve[imageIndex].ToString();
                }

                // X and Y use default number formatting while T is rounded to two decimals. The
                // same text is logged and later shown on the result label.
                judgeStr = "X:" + inspectProperty.diffIntersectionX[imageIndex] + " Y:" + inspectProperty.diffIntersectionY[imageIndex] + " T:" + inspectProperty.diffThetaAve[imageIndex].ToString("0.00");
                Logger.WriteWithDateTime(judgeStr + Environment.NewLine);

                // A new list on every run, so NG messages from an earlier run for this camera are
                // discarded.
                inspectProperty.ngDescriptions_CheckOpticalAxisGaps[imageIndex] = new List<string>();
                // The six limit checks are independent and strict. A value equal to a limit
                // passes, and every limit that is crossed adds its own message and error code, so
                // one run can report several. Example: with limits -3 and 3, a diffX of 3 passes,
                // while 3.1 fails point_max x.
                if (inspectProperty.diffIntersectionX[imageIndex] < Inspection_Camera_CheckOpticalAxisGaps_Threshold.point_min.x.get(0))
                {
                    string message = "[NG] Threshold Over. point_min x. diffX = " + inspectProperty.diffIntersectionX[imageIndex];
                    if (imageIndex == IMAGE_INDEX_IN)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_IN, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.point_min_x, 0, 0, message);
                    else if (imageIndex == IMAGE_INDEX_OL)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_OL, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.point_min_x, 0, 0, message);
                    else if (imageIndex == IMAGE_INDEX_OR)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_OR, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.point_min_x, 0, 0, message);

                    inspectProperty.ngDescriptions_CheckOpticalAxisGaps[imageIndex].Add(message);
                    sequenceResult = ResultType.NG;
                }
                if (Inspection_Camera_CheckOpticalAxisGaps_Threshold.point_max.x.get(0) < inspectProperty.diffIntersectionX[imageIndex])
                {
                    string message = "[NG] Threshold Over. point_max x. diffX = " + inspectProperty.diffIntersectionX[imageIndex];
                    if (imageIndex == IMAGE_INDEX_IN)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_IN, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.point_max_x, 0, 0, message);
                    else if (imageIndex == IMAGE_INDEX_OL)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_OL, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.point_max_x, 0, 0, message);
                    else if (imageIndex == IMAGE_INDEX_OR)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_OR, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.point_max_x, 0, 0, message);

                    inspectProperty.ngDescriptions_CheckOpticalAxisGaps[imageIndex].Add(message);
                    sequenceResult = ResultType.NG;
                }

                if (inspectProperty.diffIntersectionY[imageIndex] < Inspection_Camera_CheckOpticalAxisGaps_Threshold.point_min.y.get(0))
                {
                    string message = "[NG] Threshold Over. point_min y. diffY = " + inspectProperty.diffIntersectionY[imageIndex];
                    if (imageIndex == IMAGE_INDEX_IN)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_IN, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.point_min_y, 0, 0, message);
                    else if (imageIndex == IMAGE_INDEX_OL)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_OL, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.point_min_y, 0, 0, message);
                    else if (imageIndex == IMAGE_INDEX_OR)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_OR, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.point_min_y, 0, 0, message);

                    inspectProperty.ngDescriptions_CheckOpticalAxisGaps[imageIndex].Add(message);
                    sequenceResult = ResultType.NG;
                }
                if (Inspection_Camera_CheckOpticalAxisGaps_Threshold.point_max.y.get(0) < inspectProperty.diffIntersectionY[imageIndex])
                {
                    string message = "[NG] Threshold Over. point_max y. diffY = " + inspectProperty.diffIntersectionY[imageIndex];
                    if (imageIndex == IMAGE_INDEX_IN)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_IN, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.point_max_y, 0, 0, message);
                    else if (imageIndex == IMAGE_INDEX_OL)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_OL, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.point_max_y, 0, 0, message);
                    else if (imageIndex == IMAGE_INDEX_OR)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_OR, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.point_max_y, 0, 0, message);

                    inspectProperty.ngDescriptions_CheckOpticalAxisGaps[imageIndex].Add(message);
                    sequenceResult = ResultType.NG;
                }
                if (inspectProperty.diffThetaAve[imageIndex] < Inspection_Camera_CheckOpticalAxisGaps_Threshold.theta_min.get(0))
                {
                    string message = "[NG] Threshold Over. theta_min. diffTheta = " + inspectProperty.diffThetaAve[imageIndex];
                    if (imageIndex == IMAGE_INDEX_IN)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_IN, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.theta_min, 0, 0, message);
                    else if (imageIndex == IMAGE_INDEX_OL)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_OL, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.theta_min, 0, 0, message);
                    else if (imageIndex == IMAGE_INDEX_OR)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_OR, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.theta_min, 0, 0, message);

                    inspectProperty.ngDescriptions_CheckOpticalAxisGaps[imageIndex].Add(message);
                    sequenceResult = ResultType.NG;
                }
                if (Inspection_Camera_CheckOpticalAxisGaps_Threshold.theta_max.get(0) < inspectProperty.diffThetaAve[imageIndex])
                {
                    string message = "[NG] Threshold Over. theta_max. diffTheta = " + inspectProperty.diffThetaAve[imageIndex];
                    if (imageIndex == IMAGE_INDEX_IN)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_IN, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.theta_max, 0, 0, message);
                    else if (imageIndex == IMAGE_INDEX_OL)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_OL, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.theta_max, 0, 0, message);
                    else if (imageIndex == IMAGE_INDEX_OR)
                        WeldaRa.NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Camera_CheckOpticalAxisGaps_OR, (int)Define.RET_Inspection_Camera_CheckOpticalAxisGaps.theta_max, 0, 0, message);

                    inspectProperty.ngDescriptions_CheckOpticalAxisGaps[imageIndex].Add(message);
                    sequenceResult = ResultType.NG;
                }

                // Drawing happens whether or not the limits passed, as long as measurement reached
                // this block. The overlay call receives the measured intersection and the averaged
                // angle offset.
                MioOpenCVWrapper.CvPoint2D32f dstPoint = MioOpenCVWrapper.cvPoint2D32f(inspectProperty.intersection[imageIndex].x, inspectProperty.intersection[imageIndex].y);
                float targetTheta = inspectProperty.diffThetaAve[imageIndex];
                MioOpenCVWrapper.drawPatternsMatchingCalibRot(inspectProperty.iplImagePtrDest[imageIndex], matchingResults, dstPoint, targetTheta);
                DelegateWriteText.refresh(ownControl, picChart);
            }

            // A NOT_GET_IMAGE state is kept as it is. An ERROR outcome matches neither branch
            // below, so only OK and NG change the verdict.
            if (visualInspectionResults[imageIndex] != Define.VisualInspectionState.NOT_GET_IMAGE)
            {
                if (sequenceResult == ResultType.OK)
                    visualInspectionResults[imageIndex] = Define.VisualInspectionState.AUTO_OK;
                else if (sequenceResult == ResultType.NG)
                {
                    visualInspectionResults[imageIndex] = Define.VisualInspectionState.AUTO_NG;
                    // The dialog is modal, so the step waits for the operator. Accepting turns the
                    // result into OK with HAND_OK; rejecting leaves AUTO_NG and NG.
                    FormVisualJudgement visualJudgementForm = new FormVisualJudgement(inspectProperty, imageIndex,
                        false, null, Define.CameraInspectItem.CheckOpticalAxisGaps);
                    visualJudgementForm.ShowDialog();
                    visualJudgementForm.Dispose();
                    if (visualJudgementForm.visualInspectionResult)
                    {
                        visualInspectionResults[imageIndex] = Define.VisualInspectionState.HAND_OK;
                        sequenceResult = ResultType.OK;
                    }
                }

            }

            // 判定結果を表示
            if (visualInspectionResults[imageIndex] == Define.VisualInspectionState.HAND_OK)
                this.setLabelHandOK(judgeStr != "" ? judgeStr : "-", lblResult);
            else
                NtdUtility.WriteResultToResultLabel2(DelegateWriteText, ownControl, lblResult, sequenceResult, judgeStr != "" ? judgeStr : "-");

            // Returns false on every path; the outcome is carried by sequenceResult,
            // visualInspectionResults and the result label.
            return false;
        }
    }
}
