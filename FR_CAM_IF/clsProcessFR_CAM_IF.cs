/*
 * Runs one camera resolution check on a chart image as a step of a larger sequence. The base class
 * resets a shared result flag in Entry, and the derived Do reads that flag and does its work only
 * while it is OK. Do turns the colour image into a thresholded edge map and measures the white
 * share of a centre quadrilateral and four corner rectangles. Any value at or below its limit sets
 * NG, which opens a modal dialog where a hand judgement can turn the result back to OK. The
 * results go to shared inspection arrays, summary columns, the log and a result label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;



using WeldaRa;
using MioCommon;
using static WeldaRa.NtdErrorCodeFR;
using System.Drawing;
using static MioCommon.MioOpenCVWrapper;

namespace FR_CAM_IF
{
    //一処理の規定クラス
    public class clsProcessFR_CAM_IF : clsProcess
    {
        /// <summary>
        /// The UI control that DelegateWriteText uses to update the labels.
        /// </summary>
        public Control ownControl;
        /// <summary>
        /// Created in the constructor; every label and picture-box update in this code goes through
        /// it together with ownControl.
        /// </summary>
        public MioDelegateWriteText DelegateWriteText;
        /// <summary>
        /// Must be set by the caller before Do or Exit runs, as both write to it without a null
        /// check.
        /// </summary>
        public NtdLogger Logger;

        public NtdCommunicateFR comFR;

        public DateTime dtNow;

        /// <summary>
        /// When false, Entry sets SKIP, so the derived Do skips every check and all image work, and
        /// Exit logs that the sequence was skipped.
        /// </summary>
        public bool isRunProcess;    //各処理を実行可能かどうか

        /// <summary>
        /// Receives the outcome text and colour at the end of the derived Do.
        /// </summary>
        public Label lblResult;
        public Label lblValue;

        /// <summary>
        /// Carries the outcome between Entry, Do and the label output; every method here returns
        /// false whatever happens, so callers must read the result from this field, not from the
        /// return value.
        /// </summary>
        public ResultType sequenceResult;

        /// <summary>
        /// Passed with sequenceTitle to build the heading that the derived Do logs first.
        /// </summary>
        public int ErrorLocation;
        /// <summary>
        /// Filled by the derived Do with five white-area columns, only for the IN, OL and OR chart
        /// images.
        /// </summary>
        public NtdDefine.SummaryCsvStruct SummaryCsv;

        /// <summary>
        /// Per-image store shared with other steps: Do reads the source and destination images, the
        /// matching results, the rotation angle and the intersection point, then writes the binary
        /// result image, five white-area values and the NG descriptions back, all at imageIndex.
        /// </summary>
        public clsPropertyInspection inspectProperty;

        public string sequenceTitle;

        public clsProcessFR_CAM_IF()
        {
            // Only the delegate is made here; the logger, labels, control and inspection store are
            // public fields that must be assigned from outside.
            DelegateWriteText = new MioDelegateWriteText();
        }

        /// <summary>
        /// Resets the result to OK at the start of each run, so an NG or ERROR from an earlier run
        /// does not carry over, unless the sequence is to be skipped.
        /// </summary>
        public override bool Entry()
        {
            writeTrace("初期化処理");

            // とりあえずエラーは无し
            sequenceResult = ResultType.OK;

            if (isRunProcess == false)
            {
                sequenceResult = ResultType.SKIP;
            }

            // Entry must run before each Do, because nothing else in this code sets sequenceResult
            // back to OK, so a leftover NG or ERROR would stop every later step of Do.
            return false;
        }

        public override bool Do()
        {
            // Only traces; the derived class replaces this with the real check.
            writeTrace("メイン処理");

            return false;
        }

        public override bool Exit()
        {
            writeTrace("終了処理");

            if (isRunProcess == false)
            {
                // By this point the derived Do has already written its label, which for a SKIP
                // result shows "-" because nothing was measured.
                Logger.WriteWithDateTime("This sequence was skipped." + Environment.NewLine);
            }

            return false;
        }

        /// <summary>
        /// Sets the hand-OK colour before writing the text; the derived Do uses it when the
        /// judgement dialog has passed an image that failed the automatic check.
        /// </summary>
        protected void setLabelHandOK(string resultString, Label lblTarget)
        {
            DelegateWriteText.setBackGroundColor(Define.COLOR_HAND_OK, ownControl, lblTarget);
            DelegateWriteText.writeText(resultString, ownControl, lblTarget);
        }
    }

    /// <summary>
    /// Overrides only Do, so it relies on the base Entry for the reset and skip state and on the
    /// base Exit for the skip log.
    /// </summary>
    public class clsInspectionCameraCheckResolution : clsProcessFR_CAM_IF
    {
        /// <summary>
        /// Only refreshed after the binary image is built; no image is assigned to it in this code.
        /// </summary>
        public PictureBox picChart;

        /// <summary>
        /// Selects one image in every per-image array of inspectProperty and in
        /// visualInspectionResults, and the second dimension of matchingResults; the IN, OL and OR
        /// chart indexes also pick summary columns, error codes and sample-image settings.
        /// </summary>
        public uint imageIndex;

        /// <summary>
        /// Limits in percent, one per region: a region fails when its white share is at or below
        /// its own limit, so with a limit of 0.5 a measured 0.5000 is NG and 0.5001 passes.
        /// </summary>
        public double Inspection_Camera_CheckResolution_NGWhiteAreaPercentCenter;
        public double Inspection_Camera_CheckResolution_NGWhiteAreaPercentLeftTop;
        public double Inspection_Camera_CheckResolution_NGWhiteAreaPercentLeftBottom;
        public double Inspection_Camera_CheckResolution_NGWhiteAreaPercentRightTop;
        public double Inspection_Camera_CheckResolution_NGWhiteAreaPercentRightBottom;
        /// <summary>
        /// Grey level for binarising the edge image: pixels above it become 255 and the rest 0, so
        /// only values from 0 to 255 are meaningful.
        /// </summary>
        public int Inspection_Camera_CheckResolution_Binlevel;
    
        /// <summary>
        /// Per-image judgement state that persists across runs; Do only ever moves it to AUTO_OK,
        /// AUTO_NG or HAND_OK, and never touches an image in NOT_GET_IMAGE.
        /// </summary>
        public Define.VisualInspectionState[] visualInspectionResults;

        public override bool Do()
        {
            // The heading is logged even when the run is skipped or an earlier step has failed.
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(this.sequenceTitle, this.ErrorLocation) + Environment.NewLine);
            // 前提チェック
            if (sequenceResult == ResultType.OK)
            {
                // Both images and all four matching results must exist before any processing
                // starts. Any missing input sets ERROR, and every later step is skipped, so no
                // OpenCV call is made with a null pointer.
                if (inspectProperty.iplImagePtrSrc[imageIndex] == IntPtr.Zero)
                {
                    // Both pointer checks run, so one run can log both messages; the result is
                    // ERROR either way.
                    Logger.WriteWithDateTime("[ERROR] Did not exist iplImagePtrSrc. Please inspect [Get Test Image CHART]." + Environment.NewLine);
                    sequenceResult = ResultType.ERROR;
                }

                if (inspectProperty.iplImagePtrDest[imageIndex] == IntPtr.Zero)
                {
                    Logger.WriteWithDateTime("[ERROR] Did not exist iplImagePtrDest. Please inspect [Get Test Image CHART]." + Environment.NewLine);
                    sequenceResult = ResultType.ERROR;
                }

                // 回転角度の算出
                for (int counter = 0; counter < 4; counter++)
                {
                    // The four matching results for this image serve later as box centres; the
                    // loop stops at the first null so the message is logged only once.
                    if (inspectProperty.matchingResults[counter, imageIndex] == null)
                    {
                        Logger.WriteWithDateTime("[ERROR] matchingResults is null. Please inspect [Check Optical Axis Gaps]." + Environment.NewLine);
                        sequenceResult = ResultType.ERROR;
                        break;
                    }
                }
            }

            // These stay 0 when a check failed, but they are then never stored or shown, because
            // step 2 runs only while the result is OK.
            double wAreaCenter = 0;
            double wAreaLT = 0;
            double wAreaLB = 0;
            double wAreaRT = 0;
            double wAreaRB = 0;

            // step 1 : モノクロ化、回転、ラプラシアン、２値化しまくる
            if (sequenceResult == ResultType.OK)
            {
                // The 8-bit single-channel result image is kept in inspectProperty and is not
                // released in Do, so it remains after Do returns.
                inspectProperty.iplImagePtrCheckResolutionResult[imageIndex] = cvCreateImage(cvGetSize(inspectProperty.iplImagePtrSrc[imageIndex]), IPL_DEPTH_8U, 1);

                IntPtr src = inspectProperty.iplImagePtrCheckResolutionResult[imageIndex];
                // Grey conversion and rotation both work in place on the result image; the
                // rotation uses this image's average angle about its intersection point.
                cvCvtColor(inspectProperty.iplImagePtrSrc[imageIndex], src, cvCvtColorCode.CV_BGR2GRAY);
                imageRotation(src, src, inspectProperty.diffThetaAve[imageIndex], cnvCP2CPF(inspectProperty.intersection[imageIndex]));

                // A Laplacian of an 8-bit image can be negative or exceed 255, so it goes into a
                // signed 16-bit temporary with aperture 3, and its absolute value is written back
                // as 8 bits; for example, a response of -40 becomes 40.
                IntPtr tmp = cvCreateImage(cvGetSize(src), IPL_DEPTH_16S, 1);
                cvLaplace(src, tmp, 3);
                cvConvertScaleAbs(tmp, src, 1, 0);
                cvReleaseImage(ref tmp);

                // After this, every pixel is 0 or 255, so a white share counts the edge responses
                // that exceed Binlevel.
                cvThreshold(src, src, Inspection_Camera_CheckResolution_Binlevel, 255, (int)cvThresholdType.CV_THRESH_BINARY);

                // Box centres are turned by the negative image angle about the same intersection
                // point, so they line up with the image rotated above; by the regions below, entry
                // 0 is left-top, 1 right-bottom, 2 right-top and 3 left-bottom.
                CvPoint2D32f[] pointLogRot = new CvPoint2D32f[4];
                pointLogRot[0] = calcRotationPoint(cnvCP2CPF(inspectProperty.matchingResults[0, imageIndex].boxCenter), -inspectProperty.diffThetaAve[imageIndex], cnvCP2CPF(inspectProperty.intersection[imageIndex]));
                pointLogRot[1] = calcRotationPoint(cnvCP2CPF(inspectProperty.matchingResults[1, imageIndex].boxCenter), -inspectProperty.diffThetaAve[imageIndex], cnvCP2CPF(inspectProperty.intersection[imageIndex]));
                pointLogRot[2] = calcRotationPoint(cnvCP2CPF(inspectProperty.matchingResults[2, imageIndex].boxCenter), -inspectProperty.diffThetaAve[imageIndex], cnvCP2CPF(inspectProperty.intersection[imageIndex]));
                pointLogRot[3] = calcRotationPoint(cnvCP2CPF(inspectProperty.matchingResults[3, imageIndex].boxCenter), -inspectProperty.diffThetaAve[imageIndex], cnvCP2CPF(inspectProperty.intersection[imageIndex]));

                // Each corner measure gets its own copy of the binary image, which is released
                // afterwards; the centre measure works on the stored result image itself.
                IntPtr tmpLT = cvCloneImage(src);
                IntPtr tmpLB = cvCloneImage(src);
                IntPtr tmpRT = cvCloneImage(src);
                // The centre region joins boxes 0, 2, 1 and 3, which walks round the
                // quadrilateral. Each corner region is an axis-aligned rectangle from its box
                // centre to the nearest image corner, using the source width and height. The int
                // casts truncate the float coordinates, so 120.9 becomes 120.
                IntPtr tmpRB = cvCloneImage(src);

                // 釘打ちボックスの場所
                wAreaCenter = getWhiteAreaPercentInBinImage(src, cnvCPF2CP(pointLogRot[0]), cnvCPF2CP(pointLogRot[2]), cnvCPF2CP(pointLogRot[1]), cnvCPF2CP(pointLogRot[3]));
                // 上のほう
                CvSize sizePicture = cvGetSize(inspectProperty.iplImagePtrSrc[imageIndex]);
                //左
                wAreaLT = 
                    getWhiteAreaPercentInBinImage(tmpLT, cvPoint(0, 0), cvPoint((int)pointLogRot[0].x, 0), cnvCPF2CP(pointLogRot[0]), cvPoint(0, (int)pointLogRot[0].y));
                // 左下
                wAreaLB = 
                    getWhiteAreaPercentInBinImage(tmpLB, cvPoint(0, (int)pointLogRot[3].y), cnvCPF2CP(pointLogRot[3]), cvPoint((int)pointLogRot[3].x, sizePicture.height), cvPoint(0, sizePicture.height));

                // 右
                // 右上
                wAreaRT = 
                    getWhiteAreaPercentInBinImage(tmpRT, cvPoint((int)pointLogRot[2].x, 0), cvPoint(sizePicture.width, 0), cvPoint(sizePicture.width, (int)pointLogRot[2].y), cnvCPF2CP(pointLogRot[2]));
                // 右下
                wAreaRB = 
                    getWhiteAreaPercentInBinImage(tmpRB, cnvCPF2CP(pointLogRot[1]), cvPoint(sizePicture.width, (int)pointLogRot[1].y), cvPoint(sizePicture.width, sizePicture.height), cvPoint((int)pointLogRot[1].x, sizePicture.height));

                // 解放
                cvReleaseImage(ref tmpLT);
                cvReleaseImage(ref tmpLB);
                cvReleaseImage(ref tmpRT);
                cvReleaseImage(ref tmpRB);

                // Redraws the chart picture box through the UI delegate once the images are built.
                DelegateWriteText.refresh(ownControl, picChart);
            }

            // Stays empty unless step 2 runs, in which case the label shows "-" instead.
            string resultWhiteArea = "";
            // step2 : 白飽和の計算
            if (sequenceResult == ResultType.OK)
            {
                // Only the centre value appears on the label, rounded to four decimals; 12.34567
                // gives "12.3457 %".
                resultWhiteArea = wAreaCenter.ToString("0.0000") + " %";
                // All five values are stored for every image index, not only for the three chart
                // indexes.
                inspectProperty.whiteAreaPercentCenter[imageIndex] = wAreaCenter;
                inspectProperty.whiteAreaPercentLeftTop[imageIndex] = wAreaLT;
                inspectProperty.whiteAreaPercentLeftBottom[imageIndex] = wAreaLB;
                inspectProperty.whiteAreaPercentRightTop[imageIndex] = wAreaRT;
                inspectProperty.whiteAreaPercentRightBottom[imageIndex] = wAreaRB;

                // summary.csv 用処理
                if (imageIndex == Define.IMAGE_INDEX_CHART_IN)
                {
                    // Each chart writes under its own prefixed column names, so the IN, OL and OR
                    // values sit side by side in one header set.
                    SummaryCsv.Header["IN CheckResolution WhiteArea Center"] = wAreaCenter.ToString("0.0000");
                    SummaryCsv.Header["IN CheckResolution WhiteArea RightTop"] = wAreaRT.ToString("0.0000");
                    SummaryCsv.Header["IN CheckResolution WhiteArea RightBottom"] = wAreaRB.ToString("0.0000");
                    SummaryCsv.Header["IN CheckResolution WhiteArea LeftTop"] = wAreaLT.ToString("0.0000");
                    SummaryCsv.Header["IN CheckResolution WhiteArea LeftBottom"] = wAreaLB.ToString("0.0000");
                }
                else if (imageIndex == Define.IMAGE_INDEX_CHART_OL)
                {
                    SummaryCsv.Header["OL CheckResolution WhiteArea Center"] = wAreaCenter.ToString("0.0000");
                    SummaryCsv.Header["OL CheckResolution WhiteArea LeftTop"] = wAreaLT.ToString("0.0000");
                    SummaryCsv.Header["OL CheckResolution WhiteArea LeftBottom"] = wAreaLB.ToString("0.0000");
                    SummaryCsv.Header["OL CheckResolution WhiteArea RightTop"] = wAreaRT.ToString("0.0000");
                    SummaryCsv.Header["OL CheckResolution WhiteArea RightBottom"] = wAreaRB.ToString("0.0000");
                }
                else if (imageIndex == Define.IMAGE_INDEX_CHART_OR)
                {
                    SummaryCsv.Header["OR CheckResolution WhiteArea Center"] = wAreaCenter.ToString("0.0000");
                    SummaryCsv.Header["OR CheckResolution WhiteArea LeftTop"] = wAreaLT.ToString("0.0000");
                    SummaryCsv.Header["OR CheckResolution WhiteArea LeftBottom"] = wAreaLB.ToString("0.0000");
                    SummaryCsv.Header["OR CheckResolution WhiteArea RightTop"] = wAreaRT.ToString("0.0000");
                    SummaryCsv.Header["OR CheckResolution WhiteArea RightBottom"] = wAreaRB.ToString("0.0000");
                }
                // summary.csv 用処理 ここまで

                inspectProperty.ngDescriptions_CheckResolution[imageIndex] = new List<string>();
                // 判定処理（重新度大丈夫な）
                if (wAreaCenter <= Inspection_Camera_CheckResolution_NGWhiteAreaPercentCenter)
                {
                    // The five regions are checked one after another with no early exit, so one
                    // image can send up to five error codes and add five NG lines; failing only
                    // the centre and right-bottom gives two of each.
                    string resultString_tmp = "[NG] WhiteArea is less than NG white area Center. whiteArea(%) = " + wAreaCenter.ToString("0.0000");
                    // Error codes and summary columns are only for the chart indexes 3, 4 and 5;
                    // for any other index an NG is still recorded and the result set, but no
                    // error code is sent.
                    if (imageIndex == Define.IMAGE_INDEX_CHART_IN)
                    {
                        SequenceError((int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_IN_WhiteArea,
                            (int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_IN_WhiteArea_Center, 0, 0,
                            resultString_tmp
                            );
                    }
                    else if (imageIndex == Define.IMAGE_INDEX_CHART_OL)
                    {

                        SequenceError((int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OL_WhiteArea,
                            (int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OL_WhiteArea_Center, 0, 0,
                            resultString_tmp
                            );
                    }
                    else if (imageIndex == Define.IMAGE_INDEX_CHART_OR)
                    {

                        SequenceError((int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OR_WhiteArea,
                            (int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OR_WhiteArea_Center, 0, 0,
                            resultString_tmp
                            );
                    }

                    inspectProperty.ngDescriptions_CheckResolution[imageIndex].Add(resultString_tmp);
                    // Later checks can only set NG again, so the order of the five checks does not
                    // change the final result.
                    sequenceResult = ResultType.NG;
                }
                if (wAreaLT <= Inspection_Camera_CheckResolution_NGWhiteAreaPercentLeftTop)
                {
                    string resultString_tmp = "[NG] WhiteArea is less than NG white area LeftTop. whiteArea(%) = " + wAreaLT.ToString("0.0000");
                    if (imageIndex == Define.IMAGE_INDEX_CHART_IN)
                    {
                        SequenceError((int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_IN_WhiteArea,
                            (int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_IN_WhiteArea_LeftTop, 0, 0,
                            resultString_tmp
                            );
                    }
                    else if (imageIndex == Define.IMAGE_INDEX_CHART_OL)
                    {

                        SequenceError((int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OL_WhiteArea,
                            (int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OL_WhiteArea_LeftTop, 0, 0,
                            resultString_tmp
                            );
                    }
                    else if (imageIndex == Define.IMAGE_INDEX_CHART_OR)
                    {

                        SequenceError((int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OR_WhiteArea,
                            (int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OR_WhiteArea_LeftTop, 0, 0,
                            resultString_tmp
                            );
                    }

                    inspectProperty.ngDescriptions_CheckResolution[imageIndex].Add(resultString_tmp);
                    sequenceResult = ResultType.NG;
                }
                if (wAreaLB <= Inspection_Camera_CheckResolution_NGWhiteAreaPercentLeftBottom)
                {
                    string resultString_tmp = "[NG] WhiteArea is less than NG white area LeftBottom. whiteArea(%) = " + wAreaLB.ToString("0.0000");
                    if (imageIndex == Define.IMAGE_INDEX_CHART_IN)
                    {
                        SequenceError((int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_IN_WhiteArea,
                             (int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_IN_WhiteArea_LeftBottom, 0, 0,
                            resultString_tmp
                            );
                    }
                    else if (imageIndex == Define.IMAGE_INDEX_CHART_OL)
                    {

                        SequenceError((int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OL_WhiteArea,
                             (int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OL_WhiteArea_LeftBottom, 0, 0,
                            resultString_tmp
                            );
                    }
                    else if (imageIndex == Define.IMAGE_INDEX_CHART_OR)
                    {

                        SequenceError((int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OR_WhiteArea,
                             (int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OR_WhiteArea_LeftBottom, 0, 0,
                            resultString_tmp
                            );
                    }

                    inspectProperty.ngDescriptions_CheckResolution[imageIndex].Add(resultString_tmp);
                    sequenceResult = ResultType.NG;
                }
                if (wAreaRT <= Inspection_Camera_CheckResolution_NGWhiteAreaPercentRightTop)
                {
                    string resultString_tmp = "[NG] WhiteArea is less than NG white area RightTop. whiteArea(%) = " + wAreaRT.ToString("0.0000");
                    if (imageIndex == Define.IMAGE_INDEX_CHART_IN)
                    {
                        SequenceError((int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_IN_WhiteArea,
                             (int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_IN_WhiteArea_RightTop, 0, 0,
                            resultString_tmp
                            );
                    }
                    else if (imageIndex == Define.IMAGE_INDEX_CHART_OL)
                    {

                        SequenceError((int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OL_WhiteArea,
                            (int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OL_WhiteArea_RightTop, 0, 0,
                            resultString_tmp
                            );
                    }
                    else if (imageIndex == Define.IMAGE_INDEX_CHART_OR)
                    {

                        SequenceError((int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OR_WhiteArea,
                            (int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OR_WhiteArea_RightTop, 0, 0,
                            resultString_tmp
                            );
                    }

                    inspectProperty.ngDescriptions_CheckResolution[imageIndex].Add(resultString_tmp);
                    sequenceResult = ResultType.NG;
                }
                if (wAreaRB <= Inspection_Camera_CheckResolution_NGWhiteAreaPercentRightBottom)
                {
                    string resultString_tmp = "[NG] WhiteArea is less than NG white area RightBottom. whiteArea(%) = " + wAreaRB.ToString("0.0000");
                    if (imageIndex == Define.IMAGE_INDEX_CHART_IN)
                    {
                        SequenceError((int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_IN_WhiteArea,
                            (int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_IN_WhiteArea_RightBottom, 0, 0,
                            resultString_tmp
                            );
                    }
                    else if (imageIndex == Define.IMAGE_INDEX_CHART_OL)
                    {

                        SequenceError((int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OL_WhiteArea,
                            (int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OL_WhiteArea_RightBottom, 0, 0,
                            resultString_tmp
                            );
                    }
                    else if (imageIndex == Define.IMAGE_INDEX_CHART_OR)
                    {

                        SequenceError((int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OR_WhiteArea,
                            (int)FR_CAM_IF_Error_Code.CameraInspectionSequence.CheckResolution_OR_WhiteArea_RightBottom, 0, 0,
                            resultString_tmp
                            );
                    }

                    inspectProperty.ngDescriptions_CheckResolution[imageIndex].Add(resultString_tmp);
                    sequenceResult = ResultType.NG;
                }
            }

            // Images marked NOT_GET_IMAGE keep that state whatever the result. ERROR leaves the
            // state unchanged and opens no dialog.
            if (visualInspectionResults[imageIndex] != Define.VisualInspectionState.NOT_GET_IMAGE)
            {
                // An OK result always becomes AUTO_OK, even over a HAND_OK left from an earlier
                // run; SKIP, like ERROR, matches neither branch.
                if (sequenceResult == ResultType.OK)
                {
                    visualInspectionResults[imageIndex] = Define.VisualInspectionState.AUTO_OK;
                }
                else if (sequenceResult == ResultType.NG)
                {
                    // AUTO_NG is set before the dialog, so it stays unless the dialog passes the
                    // image.
                    visualInspectionResults[imageIndex] = Define.VisualInspectionState.AUTO_NG;
                    // 自動判定
                    string strInspectLimitSampleImagePath = "";
                    // For any index outside the three charts, the sample-image path stays empty;
                    // for a missing configuration key, AppSettings returns null.
                    if (imageIndex == Define.IMAGE_INDEX_CHART_IN)
                    {
                        strInspectLimitSampleImagePath = System.Configuration.ConfigurationSettings.AppSettings["FormVisualJudgement_LimitSampleImagePath_CheckResolution_IN"];
                    }
                    else if (imageIndex == Define.IMAGE_INDEX_CHART_OL)
                    {
                        strInspectLimitSampleImagePath = System.Configuration.ConfigurationSettings.AppSettings["FormVisualJudgement_LimitSampleImagePath_CheckResolution_OL"];
                    }
                    else if (imageIndex == Define.IMAGE_INDEX_CHART_OR)
                    {
                        strInspectLimitSampleImagePath = System.Configuration.ConfigurationSettings.AppSettings["FormVisualJudgement_LimitSampleImagePath_CheckResolution_OR"];
                    }

                    // The dialog receives the whole inspection store, the image index, the sample
                    // path and the check item.
                    FormVisualJudgement dlgAutoJudge = new FormVisualJudgement(inspectProperty, imageIndex,
                        false, strInspectLimitSampleImagePath,
                        Define.CameraInspectItem.CheckResolution);
                    // ShowDialog blocks until the dialog is closed, so Do and the sequence calling
                    // it wait here.
                    dlgAutoJudge.ShowDialog();
                    dlgAutoJudge.Dispose();
                
                    // A true verdict turns the result to OK and the state to HAND_OK; the NG
                    // descriptions already stored and the error codes already sent are left as
                    // they are.
                    if (dlgAutoJudge.visualInspectionResult)
                    {
                        visualInspectionResults[imageIndex] = Define.VisualInspectionState.HAND_OK;
                        sequenceResult = ResultType.OK;
                    }
                }
            }


            // label出力
            if (visualInspectionResults[imageIndex] == Define.VisualInspectionState.HAND_OK)
            {
                // 手動OK
                setLabelHandOK(resultWhiteArea != "" ? resultWhiteArea : "-", lblResult);
            }
            else
            {
                // Every state other than HAND_OK goes by sequenceResult, so OK, NG, ERROR and SKIP
                // all reach the shared writer with the centre value or "-".
                NtdUtility.WriteResultToResultLabel2(DelegateWriteText, ownControl, lblResult, sequenceResult,
                    resultWhiteArea != "" ? resultWhiteArea : "-");
            }

            return false;
        }
    }
}
