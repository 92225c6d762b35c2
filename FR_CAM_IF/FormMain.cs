/*
 * Runs one step of the camera inspection on the main form. stateProc takes a stateType value,
 * builds the matching process object and fills it with the form's shared context and that step's
 * settings. It runs the object through callProcess and stores the object's sequenceResult in
 * sequenceResultManager. The camera steps come in three sets labelled IN, OL and OR; each set
 * takes a chart image and a white image, runs axis, resolution and color checks on the chart and a
 * stain check on the white image, then deletes test images. Every capture and check step shares
 * the form's visualInspectionResults array, which the visual inspection step hands to
 * FormVisualInspect and then reads back. Serial-number scanning and visual inspection run inline
 * in the form, and the final OK/NG log reads the results of the steps recorded before it.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using WeldaRa;
using MioCommon;
using System.Runtime.InteropServices;

namespace FR_CAM_IF
{
    #region 親Formクラス ----------------------------------------------------------------------

    /// <summary>
    /// 親Formクラス
    /// </summary>
    public partial class FormMain : MioForm
    {
        #region アプリケーション独自処理 ----------------------------------------------------------------------

        #region 画面表示状態によって遷移する処理 ----------------------------------------------------------------------

        /// <summary>
        /// 画面表示状態によって遷移する処理
        /// </summary>
        /// <param name="state"></param>
        private void stateProc(stateType state)
        {
            // Each case builds a fresh process object, so nothing carries over between steps
            // except what lives on the form (SummaryCsv, inspectProperty, visualInspectionResults,
            // dtNow, comFR) or in sequenceResultManager. A stateType value with no case here
            // passes through the switch and does nothing: no process runs, no result is stored and
            // no error is raised.
            switch (state)
            {
                #region Inspection_initialize

                // The opening step gets only the base context (owner form, logger, comFR, dtNow).
                // It has no ErrorLocation, title, result label or isRunProcess flag, and no result
                // is stored for it in sequenceResultManager.
                case stateType.InspectionInitializing:
                    {
                        clsInspectionInitializing proc = new clsInspectionInitializing();
                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;
                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        // Because nothing is read from proc after this call, the initializing step
                        // has no effect on sumTotalResult, which the OK/NG log step reads later.
                        callProcess(proc);
                    }
                    break;

                #endregion
                #region Inspection_Result_CheckDUTConnection

                // The result steps and the camera steps are all wired the same way. They take an
                // error location, a one-line title, the base context, their own result label, the
                // shared SummaryCsv and inspectProperty, and the enable flag for this step from
                // the loaded sequence. The process object is then run, and its verdict is copied
                // into sequenceResultManager under the same stateType key.
                case stateType.Inspection_Result_CheckDUTConnection:
                    {
                        clsInspectionResultCheckDUTConnection proc = new clsInspectionResultCheckDUTConnection();

                        // Each step gets its own ERROR_LOCATION constant. The inline cases further
                        // down pass the same kind of constant to NtdUtility.createSeqTitle
                        // together with the step title when they write their log header.
                        proc.ErrorLocation = Define.ERROR_LOCATION_INSPECTION_RESULT_CHECKDUTCONNECTION;

	                    // Title labels may hold CRLF line breaks for on-screen layout. Replacing
	                    // each "\r\n" with a space gives a one-line title; for example, a label
	                    // reading "Check DUT\r\nConnection" becomes "Check DUT Connection". Only
	                    // CRLF pairs are replaced, so a lone "\n" in a label would stay in the
	                    // title.
	                    proc.sequenceTitle      = lblTitle_Result_CheckDUTConnection.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        // Each step is handed the label where its outcome is shown. A step that
                        // writes there changes the form directly, so the label for this step is
                        // passed and no other.
                        proc.lblResult          = lblResult_Result_CheckDUTConnection;
                        // SummaryCsv and inspectProperty are the same instances for every step, so
                        // anything one step writes into them is visible to the steps that run
                        // after it. The scan step below, for example, sets
                        // SummaryCsv.Header["Serial Number"] and inspectProperty.SerialNo.
                        proc.SummaryCsv         = SummaryCsv;
                        proc.inspectProperty    = inspectProperty;
                        // The enable flag comes from Program.clsMng.sequence.Sequence under a
                        // field named after the step. The two inline cases test their own flags of
                        // this kind directly and show SKIP with NG_SKIP when the flag is false;
                        // here the flag is handed to the process object along with everything
                        // else.
                        proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Result_CheckDUTConnection;

                        // proc.sequenceResult is read on the very next line, so the value stored
                        // is whatever the object holds when callProcess returns. The order must
                        // stay: run first, then record.
                        callProcess(proc);
                        // The result is stored under this step's stateType, and
                        // sequenceResultManager.sumTotalResult later combines these entries for
                        // the OK/NG log.
                        sequenceResultManager.setResult(stateType.Inspection_Result_CheckDUTConnection, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Result_WriteSerialNumber

                // Same wiring as the DUT connection step; only the process class, error location,
                // title label, result label and sequence flag differ.
                case stateType.Inspection_Result_WriteSerialNumber:
                    {
                        clsInspectionResultWriteSerialNumber proc = new clsInspectionResultWriteSerialNumber();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_RESULT_WRITESERIALNUMBER;

	                    proc.sequenceTitle      = lblTitle_Result_WriteSerialNumber.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult          = lblResult_Result_WriteSerialNumber;
                        proc.SummaryCsv         = SummaryCsv;
                        proc.inspectProperty    = inspectProperty;
                        proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Result_WriteSerialNumber;

                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Result_WriteSerialNumber, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Result_WriteInspectionLogStart

                // Same wiring again, with the log-start class, its error location, its labels and
                // its sequence flag.
                case stateType.Inspection_Result_WriteInspectionLogStart:
                    {
                        clsInspectionResultWriteInspectionLogStart proc = new clsInspectionResultWriteInspectionLogStart();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_RESULT_WRITEINSPECTIONLOGSTART;

	                    proc.sequenceTitle      = lblTitle_Result_WriteInspectionLogStart.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult          = lblResult_Result_WriteInspectionLogStart;
                        proc.SummaryCsv         = SummaryCsv;
                        proc.inspectProperty    = inspectProperty;
                        proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Result_WriteInspectionLogStart;

                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Result_WriteInspectionLogStart, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Camera_IN_GetTestImageCHART

                // The IN chart capture. The same clsInspectionCameraGetTestImage class serves all
                // six captures (chart and white for IN, OL and OR). They differ only in error
                // location, result label, source path, id string, image index, picture box and
                // debug path settings.
                case stateType.Inspection_Camera_IN_GetTestImageCHART:
                    {
                        clsInspectionCameraGetTestImage proc = new clsInspectionCameraGetTestImage();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_IN_GETTESTIMAGECHART;

	                    proc.sequenceTitle      = lblTitle_Camera_GetTestImageCHART.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult          = lblResult_Camera_IN_GetTestImageCHART;
                        proc.SummaryCsv         = SummaryCsv;
                        proc.inspectProperty    = inspectProperty;
                        // The capture source path comes from inspectProperty, one property per set
                        // and image kind; this one is the IN chart path.
                        proc.getTestImagePath   = inspectProperty.Inspection_Camera_IN_GetTestImage_CHART_Path;
                        // A fixed id string for this capture, built from set and image kind:
                        // "IN-CHART" here, with "IN-WHITE", "OL-CHART", "OL-WHITE", "OR-CHART" and
                        // "OR-WHITE" in the other five captures.
                        proc.getTestImageId     = "IN-CHART";
                        // IMAGE_INDEX_CHART_IN and pbChart_IN are also given to the IN axis,
                        // resolution and color checks below, which ties those checks to this
                        // capture's image slot and picture box. The visual inspection loop uses
                        // the same index constants to label each slot.
                        proc.imageIndex         = Define.IMAGE_INDEX_CHART_IN;
                        proc.picImage           = pbChart_IN;
                        // The plain debug path is read from app settings under a per-capture key.
                        // If the key is absent, AppSettings returns null and that null is what
                        // gets assigned.
                        proc.DebugGetTestImagePath = ConfigurationSettings.AppSettings["DebugGetTestImagePath_Chart_IN"];
                        // Sequence debug mode for chart captures is a single switch shared by IN,
                        // OL and OR. A missing key gives Convert.ToInt32(null) = 0, which leaves
                        // the plain debug path in place. Any value other than 1 also leaves it,
                        // and a non-numeric value makes Convert.ToInt32 throw a FormatException.
                        if (Convert.ToInt32(ConfigurationSettings.AppSettings["IsSequenceDebugMode_Chart"]) == 1)
                        {
                            // In sequence debug mode the file name is the configured directory
                            // prefix, "_", a three-digit number and ".png". The number is
                            // ctAging*3 plus 0 for IN, 1 for OL and 2 for OR, so each aging count
                            // uses three consecutive files. For example, ctAging = 4 gives
                            // "_012.png" here, "_013.png" for OL and "_014.png" for OR. "000" pads
                            // to at least three digits, so from ctAging = 334 on the numbers have
                            // four digits (1002 and up).
                            proc.DebugGetTestImagePath = ConfigurationSettings.AppSettings["SequenceDebugMode_ChartDir"] + "_" + (ctAging * 3).ToString("000") + ".png";
                        }
                        // The capture is given the shared visualInspectionResults array, as every
                        // capture and check step is; the delete steps are not. FormVisualInspect
                        // later receives the same array, and the visual inspection step reads it
                        // back slot by slot.
                        proc.visualInspectionResults = visualInspectionResults;
                        
                        // The enable flag for the IN chart capture. If it is false, the three IN
                        // chart checks still run with their own flags against this image slot.
                        proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_IN_GetTestImageCHART;

                        // The capture runs and its verdict is stored under
                        // Inspection_Camera_IN_GetTestImageCHART before any check on that image is
                        // dispatched.
                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Camera_IN_GetTestImageCHART, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Camera_IN_CheckOpticalAxisGaps

                // The IN optical-axis check works on the chart image held at IMAGE_INDEX_CHART_IN
                // and shown in pbChart_IN.
                case stateType.Inspection_Camera_IN_CheckOpticalAxisGaps:
                    {
                        clsInspectionCameraCheckOpticalAxisGaps proc = new clsInspectionCameraCheckOpticalAxisGaps();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_IN_CHECKOPTICALAXISGAPS;

	                    proc.sequenceTitle      = lblTitle_Camera_CheckOpticalAxisGaps.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult                      = lblResult_Camera_IN_CheckOpticalAxisGaps;
                        proc.SummaryCsv                     = SummaryCsv;
                        proc.inspectProperty                = inspectProperty;
                        // pbChart_IN is the same picture box the IN chart capture was given, so
                        // the check and the capture point at one on-screen image.
                        proc.picChart                       = pbChart_IN;
                        proc.imageIndex                     = Define.IMAGE_INDEX_CHART_IN;
                        // Unlike the resolution and stain values below, the standard chart setting
                        // and the axis threshold are passed as the parameter objects themselves,
                        // not read through get(...). Each set takes its own pair: _IN here, _OL
                        // and _OR in the matching cases.
                        proc.Inspection_Camera_StandardChartSetting     = Program.clsMng.parameter.Inspection_Camera_StandardChartSetting_IN;
                        proc.Inspection_Camera_CheckOpticalAxisGaps_Threshold = Program.clsMng.parameter.Inspection_Camera_IN_CheckOpticalAxisGaps_Threshold;
                        proc.visualInspectionResults = visualInspectionResults;
                        
                        proc.isRunProcess                   = Program.clsMng.sequence.Sequence.Inspection_Camera_IN_CheckOpticalAxisGaps;

                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Camera_IN_CheckOpticalAxisGaps, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Camera_IN_CheckResolution

                // The IN resolution check uses the IN chart image. It gets five white-area
                // percentage limits (center and the four corners) and one binarisation level, all
                // read from the IN parameter set.
                case stateType.Inspection_Camera_IN_CheckResolution:
                    {
                        clsInspectionCameraCheckResolution proc = new clsInspectionCameraCheckResolution();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_IN_CHECKRESOLUTION;

	                    proc.sequenceTitle      = lblTitle_Camera_CheckResolution.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult                                 = lblResult_Camera_IN_CheckResolution;
                        proc.SummaryCsv                                = SummaryCsv;
                        proc.inspectProperty                           = inspectProperty;
                        proc.picChart                                  = pbChart_IN;
                        proc.imageIndex                                = Define.IMAGE_INDEX_CHART_IN;
                        // Each region's limit is read with get(0d), and the Binlevel below with
                        // get(0), so the area limits are taken as doubles and the level as an
                        // integer. Only the argument types are fixed here; what get returns is
                        // decided by the parameter class.
                        proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentCenter     = Program.clsMng.parameter.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentCenter.get(0d);
                        proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentLeftTop    = Program.clsMng.parameter.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftTop.get(0d);
                        proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentLeftBottom = Program.clsMng.parameter.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftBottom.get(0d);
                        proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentRightTop   = Program.clsMng.parameter.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightTop.get(0d);
                        proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentRightBottom = Program.clsMng.parameter.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightBottom.get(0d);
                        proc.Inspection_Camera_CheckResolution_Binlevel                      = Program.clsMng.parameter.Inspection_Camera_IN_CheckResolution_Binlevel.get(0);
                        proc.visualInspectionResults = visualInspectionResults;
                        
                        proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_IN_CheckResolution;

                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Camera_IN_CheckResolution, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Camera_IN_CheckColor

                // The IN color check uses the IN chart image. The red, green and blue thresholds
                // are passed as parameter objects from the IN set, one per channel.
                case stateType.Inspection_Camera_IN_CheckColor:
                    {
                        clsInspectionCameraCheckColor proc = new clsInspectionCameraCheckColor();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_IN_CHECKCOLOR;

	                    proc.sequenceTitle      = lblTitle_Camera_CheckColor.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult                  = lblResult_Camera_IN_CheckColor;
                        proc.SummaryCsv                 = SummaryCsv;
                        proc.inspectProperty            = inspectProperty;
                        proc.picChart                   = pbChart_IN;
                        proc.imageIndex                 = Define.IMAGE_INDEX_CHART_IN;
                        proc.Inspection_Camera_CheckColorRed_Threshold       = Program.clsMng.parameter.Inspection_Camera_IN_CheckColorRed_Threshold;
                        proc.Inspection_Camera_CheckColorGreen_Threshold     = Program.clsMng.parameter.Inspection_Camera_IN_CheckColorGreen_Threshold;
                        proc.Inspection_Camera_CheckColorBlue_Threshold      = Program.clsMng.parameter.Inspection_Camera_IN_CheckColorBlue_Threshold;
                        proc.visualInspectionResults = visualInspectionResults;
                        
                        proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_IN_CheckColor;

                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Camera_IN_CheckColor, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Camera_IN_GetTestImageWHITE

                // The IN white capture has the same wiring as the chart capture, but with the
                // white path, the "IN-WHITE" id, the white index and pbWhite_IN.
                case stateType.Inspection_Camera_IN_GetTestImageWHITE:
                    {
                        clsInspectionCameraGetTestImage proc = new clsInspectionCameraGetTestImage();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_IN_GETTESTIMAGEWHITE;

	                    proc.sequenceTitle      = lblTitle_Camera_GetTestImageWHITE.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult          = lblResult_Camera_IN_GetTestImageWHITE;
                        proc.SummaryCsv         = SummaryCsv;
                        proc.inspectProperty    = inspectProperty;
                        proc.getTestImagePath   = inspectProperty.Inspection_Camera_IN_GetTestImage_WHITE_Path;
                        proc.getTestImageId     = "IN-WHITE";
                        // IMAGE_INDEX_WHITE_IN and pbWhite_IN are also what the IN stain check
                        // below receives, which pairs that check with this capture.
                        proc.imageIndex         = Define.IMAGE_INDEX_WHITE_IN;
                        proc.picImage           = pbWhite_IN;
                        proc.DebugGetTestImagePath = ConfigurationSettings.AppSettings["DebugGetTestImagePath_White_IN"];
                        // White captures have their own sequence debug switch and directory key,
                        // so chart and white debug images can be turned on separately. The
                        // numbering follows the same ctAging*3 + offset scheme, with offset 0 for
                        // IN.
                        if (Convert.ToInt32(ConfigurationSettings.AppSettings["IsSequenceDebugMode_White"]) == 1)
                        {
                            proc.DebugGetTestImagePath = ConfigurationSettings.AppSettings["SequenceDebugMode_WhiteDir"] + "_" + (ctAging * 3).ToString("000") + ".png";
                        }
                        proc.visualInspectionResults = visualInspectionResults;
                        
                        proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_IN_GetTestImageWHITE;

                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Camera_IN_GetTestImageWHITE, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Camera_IN_CheckStain

                // The IN stain check works on the white image (picWhite and IMAGE_INDEX_WHITE_IN),
                // not the chart.
                case stateType.Inspection_Camera_IN_CheckStain:
                    {
                        clsInspectionCameraCheckStain proc = new clsInspectionCameraCheckStain();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_IN_CHECKSTAIN;

	                    proc.sequenceTitle      = lblTitle_Camera_CheckStain.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult                                      = lblResult_Camera_IN_CheckStain;
                        proc.SummaryCsv                                     = SummaryCsv;
                        proc.inspectProperty                                = inspectProperty;
                        proc.imageIndex                                     = Define.IMAGE_INDEX_WHITE_IN;
                        proc.picWhite                                       = pbWhite_IN;
                        // Eight tuning values are read from the IN parameter set. Counts, radius
                        // step, blur size and thresholds are read with get(0), and the gammas and
                        // minimum skip area with get(0d). The OL and OR stain cases read the same
                        // eight names from their own sets.
                        proc.Inspection_Camera_CheckStain_NGStainNum        = Program.clsMng.parameter.Inspection_Camera_IN_CheckStain_NGStainNum.get(0);
                        proc.Inspection_Camera_CheckStain_SrcGamma          = Program.clsMng.parameter.Inspection_Camera_IN_CheckStain_SrcGamma.get(0d);
                        proc.Inspection_Camera_CheckStain_RaduisStepMaxCount = Program.clsMng.parameter.Inspection_Camera_IN_CheckStain_RaduisStepMaxCount.get(0);
                        proc.Inspection_Camera_CheckStain_DestGamma         = Program.clsMng.parameter.Inspection_Camera_IN_CheckStain_DestGamma.get(0d);
                        proc.Inspection_Camera_CheckStain_BlurSize          = Program.clsMng.parameter.Inspection_Camera_IN_CheckStain_BlurSize.get(0);
                        proc.Inspection_Camera_CheckStain_SkipAreaMin       = Program.clsMng.parameter.Inspection_Camera_IN_CheckStain_SkipAreaMin.get(0d);
                        proc.Inspection_Camera_CheckStain_InBoxCountThresh  = Program.clsMng.parameter.Inspection_Camera_IN_CheckStain_InBoxCountThresh.get(0);
                        proc.Inspection_Camera_CheckStain_ErrorOverExposureBrightnessAveThresh = Program.clsMng.parameter.Inspection_Camera_IN_CheckStain_ErrorOverExposureBrightnessAveThresh.get(0);
                        proc.visualInspectionResults = visualInspectionResults;
                        
                        proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_IN_CheckStain;

                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Camera_IN_CheckStain, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Camera_IN_DeleteTestImage

                // The IN delete step is given only the common context, error location, title,
                // result label, SummaryCsv, inspectProperty and its enable flag. It gets no path,
                // id, image index, picture box or visualInspectionResults.
                case stateType.Inspection_Camera_IN_DeleteTestImage:
	            {
		            clsInspectionCameraDeleteTestImage proc = new clsInspectionCameraDeleteTestImage();

                    proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_IN_DELETETESTIMAGE;

                    proc.sequenceTitle      = lblTitle_Camera_DeleteTestImage.Text.Replace("\r\n", " ");
                    proc.ownControl         = this;
                    proc.Logger             = Program.clsLogger;
                    proc.comFR              = comFR;
                    proc.dtNow              = dtNow;
                    proc.lblResult          = lblResult_Camera_IN_DeleteTestImage;
                    proc.SummaryCsv         = SummaryCsv;
                    proc.inspectProperty    = inspectProperty;
                    proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_IN_DeleteTestImage;

		            callProcess(proc);
		            sequenceResultManager.setResult(stateType.Inspection_Camera_IN_DeleteTestImage, proc.sequenceResult);
	            }
	            break;

                #endregion

                #region Inspection_Camera_OL_GetTestImageCHART

                // The OL chart capture uses the same title label as the IN and OR chart captures,
                // so their titles read alike. The error location, path, id, index and picture box
                // are what set them apart.
                case stateType.Inspection_Camera_OL_GetTestImageCHART:
	            {
		            clsInspectionCameraGetTestImage proc = new clsInspectionCameraGetTestImage();

                    proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_OL_GETTESTIMAGECHART;

                    proc.sequenceTitle      = lblTitle_Camera_GetTestImageCHART.Text.Replace("\r\n", " ");
                    proc.ownControl         = this;
                    proc.Logger             = Program.clsLogger;
                    proc.comFR              = comFR;
                    proc.dtNow              = dtNow;
		            proc.lblResult          = lblResult_Camera_OL_GetTestImageCHART;
		            proc.SummaryCsv         = SummaryCsv;
                    proc.inspectProperty    = inspectProperty;
                    proc.getTestImagePath   = inspectProperty.Inspection_Camera_OL_GetTestImage_CHART_Path;
                    proc.getTestImageId     = "OL-CHART";
                    proc.imageIndex         = Define.IMAGE_INDEX_CHART_OL;
                    proc.picImage           = pbChart_OL;
                    proc.DebugGetTestImagePath = ConfigurationSettings.AppSettings["DebugGetTestImagePath_Chart_OL"];
                    if (Convert.ToInt32(ConfigurationSettings.AppSettings["IsSequenceDebugMode_Chart"]) == 1)
                    {
                        // In sequence debug mode OL uses offset 1, so with ctAging = 0 it reads
                        // "_001.png" while IN reads "_000.png" and OR reads "_002.png". The extra
                        // parentheses only group the padded number with ".png"; the text built is
                        // the same as in the IN case.
                        proc.DebugGetTestImagePath = ConfigurationSettings.AppSettings["SequenceDebugMode_ChartDir"] + "_" + ((1 + ctAging * 3).ToString("000") + ".png");
                    }
                    proc.visualInspectionResults = visualInspectionResults;
                    
                    proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_OL_GetTestImageCHART;

		            callProcess(proc);
		            sequenceResultManager.setResult(stateType.Inspection_Camera_OL_GetTestImageCHART, proc.sequenceResult);
	            }
	            break;

                #endregion
                #region Inspection_Camera_OL_CheckOpticalAxisGaps

                // The OL axis check passes the OL chart slot and pbChart_OL with the OL standard
                // chart setting and OL threshold. The title label is the one shared with IN and
                // OR.
                case stateType.Inspection_Camera_OL_CheckOpticalAxisGaps:
                    {
                        clsInspectionCameraCheckOpticalAxisGaps proc = new clsInspectionCameraCheckOpticalAxisGaps();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_OL_CHECKOPTICALAXISGAPS;

	                    proc.sequenceTitle      = lblTitle_Camera_CheckOpticalAxisGaps.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult                      = lblResult_Camera_OL_CheckOpticalAxisGaps;
                        proc.SummaryCsv                     = SummaryCsv;
                        proc.inspectProperty                = inspectProperty;
                        proc.picChart                       = pbChart_OL;
                        proc.imageIndex                     = Define.IMAGE_INDEX_CHART_OL;
                        proc.Inspection_Camera_StandardChartSetting     = Program.clsMng.parameter.Inspection_Camera_StandardChartSetting_OL;
                        proc.Inspection_Camera_CheckOpticalAxisGaps_Threshold = Program.clsMng.parameter.Inspection_Camera_OL_CheckOpticalAxisGaps_Threshold;
                        proc.visualInspectionResults = visualInspectionResults;
                        proc.isRunProcess                   = Program.clsMng.sequence.Sequence.Inspection_Camera_OL_CheckOpticalAxisGaps;

                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Camera_OL_CheckOpticalAxisGaps, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Camera_OL_CheckResolution

                // The OL resolution check reads the same five region limits and Binlevel as IN,
                // but from the OL parameter set, against the OL chart slot.
                case stateType.Inspection_Camera_OL_CheckResolution:
                    {
                        clsInspectionCameraCheckResolution proc = new clsInspectionCameraCheckResolution();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_OL_CHECKRESOLUTION;

	                    proc.sequenceTitle      = lblTitle_Camera_CheckResolution.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult                     = lblResult_Camera_OL_CheckResolution;
                        proc.SummaryCsv                    = SummaryCsv;
                        proc.inspectProperty               = inspectProperty;
                        proc.picChart                      = pbChart_OL;
                        proc.imageIndex                    = Define.IMAGE_INDEX_CHART_OL;
                        proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentCenter     = Program.clsMng.parameter.Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentCenter.get(0d);
                        proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentLeftTop    = Program.clsMng.parameter.Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftTop.get(0d);
                        proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentLeftBottom = Program.clsMng.parameter.Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftBottom.get(0d);
                        proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentRightTop   = Program.clsMng.parameter.Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightTop.get(0d);
                        proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentRightBottom = Program.clsMng.parameter.Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightBottom.get(0d);
                        proc.Inspection_Camera_CheckResolution_Binlevel                      = Program.clsMng.parameter.Inspection_Camera_OL_CheckResolution_Binlevel.get(0);
                        proc.visualInspectionResults = visualInspectionResults;
                        
                        proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_OL_CheckResolution;

                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Camera_OL_CheckResolution, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Camera_OL_CheckColor

                // The OL color check takes the OL channel thresholds and the OL chart slot.
                case stateType.Inspection_Camera_OL_CheckColor:
                    {
                        clsInspectionCameraCheckColor proc = new clsInspectionCameraCheckColor();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_OL_CHECKCOLOR;

	                    proc.sequenceTitle      = lblTitle_Camera_CheckColor.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult                  = lblResult_Camera_OL_CheckColor;
                        proc.SummaryCsv                 = SummaryCsv;
                        proc.inspectProperty            = inspectProperty;
                        proc.picChart                   = pbChart_OL;
                        proc.imageIndex                 = Define.IMAGE_INDEX_CHART_OL;
                        proc.Inspection_Camera_CheckColorRed_Threshold       = Program.clsMng.parameter.Inspection_Camera_OL_CheckColorRed_Threshold;
                        proc.Inspection_Camera_CheckColorGreen_Threshold     = Program.clsMng.parameter.Inspection_Camera_OL_CheckColorGreen_Threshold;
                        proc.Inspection_Camera_CheckColorBlue_Threshold      = Program.clsMng.parameter.Inspection_Camera_OL_CheckColorBlue_Threshold;
                        proc.visualInspectionResults = visualInspectionResults;
                        
                        proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_OL_CheckColor;

                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Camera_OL_CheckColor, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Camera_OL_GetTestImageWHITE

                // The OL white capture feeds IMAGE_INDEX_WHITE_OL and pbWhite_OL, which the OL
                // stain check below also receives.
                case stateType.Inspection_Camera_OL_GetTestImageWHITE:
	            {
		            clsInspectionCameraGetTestImage proc = new clsInspectionCameraGetTestImage();

                    proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_OL_GETTESTIMAGEWHITE;

                    proc.sequenceTitle      = lblTitle_Camera_GetTestImageWHITE.Text.Replace("\r\n", " ");
                    proc.ownControl         = this;
                    proc.Logger             = Program.clsLogger;
                    proc.comFR              = comFR;
                    proc.dtNow              = dtNow;
		            proc.lblResult          = lblResult_Camera_OL_GetTestImageWHITE;
		            proc.SummaryCsv         = SummaryCsv;
                    proc.inspectProperty    = inspectProperty;
                    proc.getTestImagePath   = inspectProperty.Inspection_Camera_OL_GetTestImage_WHITE_Path;
                    proc.getTestImageId     = "OL-WHITE";
                    proc.imageIndex         = Define.IMAGE_INDEX_WHITE_OL;
                    proc.picImage           = pbWhite_OL;
                    proc.DebugGetTestImagePath = ConfigurationSettings.AppSettings["DebugGetTestImagePath_White_OL"];
                    if (Convert.ToInt32(ConfigurationSettings.AppSettings["IsSequenceDebugMode_White"]) == 1)
                    {
                        // The white debug image for OL is number 1 + ctAging*3, one past the IN
                        // white image for the same aging count.
                        proc.DebugGetTestImagePath = ConfigurationSettings.AppSettings["SequenceDebugMode_WhiteDir"] + "_" + ((1 + ctAging * 3).ToString("000") + ".png");
                    }
                    proc.visualInspectionResults = visualInspectionResults;
                    
                    proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_OL_GetTestImageWHITE;

		            callProcess(proc);
		            sequenceResultManager.setResult(stateType.Inspection_Camera_OL_GetTestImageWHITE, proc.sequenceResult);
	            }
	            break;

                #endregion
                #region Inspection_Camera_OL_CheckStain

                // The OL stain check takes the OL white slot and the eight stain tuning values
                // from the OL parameter set.
                case stateType.Inspection_Camera_OL_CheckStain:
                    {
                        clsInspectionCameraCheckStain proc = new clsInspectionCameraCheckStain();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_OL_CHECKSTAIN;

	                    proc.sequenceTitle      = lblTitle_Camera_CheckStain.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult                  = lblResult_Camera_OL_CheckStain;
                        proc.SummaryCsv                 = SummaryCsv;
                        proc.inspectProperty            = inspectProperty;
                        proc.imageIndex                 = Define.IMAGE_INDEX_WHITE_OL;
                        proc.picWhite                   = pbWhite_OL;
                        proc.Inspection_Camera_CheckStain_NGStainNum      = Program.clsMng.parameter.Inspection_Camera_OL_CheckStain_NGStainNum.get(0);
                        proc.Inspection_Camera_CheckStain_SrcGamma        = Program.clsMng.parameter.Inspection_Camera_OL_CheckStain_SrcGamma.get(0d);
                        proc.Inspection_Camera_CheckStain_RaduisStepMaxCount        = Program.clsMng.parameter.Inspection_Camera_OL_CheckStain_RaduisStepMaxCount.get(0);
                        proc.Inspection_Camera_CheckStain_DestGamma        = Program.clsMng.parameter.Inspection_Camera_OL_CheckStain_DestGamma.get(0d);
                        proc.Inspection_Camera_CheckStain_BlurSize        = Program.clsMng.parameter.Inspection_Camera_OL_CheckStain_BlurSize.get(0);
                        proc.Inspection_Camera_CheckStain_SkipAreaMin        = Program.clsMng.parameter.Inspection_Camera_OL_CheckStain_SkipAreaMin.get(0d);
                        proc.Inspection_Camera_CheckStain_InBoxCountThresh        = Program.clsMng.parameter.Inspection_Camera_OL_CheckStain_InBoxCountThresh.get(0);
                        proc.Inspection_Camera_CheckStain_ErrorOverExposureBrightnessAveThresh        = Program.clsMng.parameter.Inspection_Camera_OL_CheckStain_ErrorOverExposureBrightnessAveThresh.get(0);
                        proc.visualInspectionResults = visualInspectionResults;
                        proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_OL_CheckStain;

                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Camera_OL_CheckStain, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Camera_OL_DeleteTestImage

                // The OL delete step has the same limited wiring as the IN delete step, with its
                // own error location, result label and flag.
                case stateType.Inspection_Camera_OL_DeleteTestImage:
	            {
		            clsInspectionCameraDeleteTestImage proc = new clsInspectionCameraDeleteTestImage();

                    proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_OL_DELETETESTIMAGE;

                    proc.sequenceTitle      = lblTitle_Camera_DeleteTestImage.Text.Replace("\r\n", " ");
                    proc.ownControl         = this;
                    proc.Logger             = Program.clsLogger;
                    proc.comFR              = comFR;
                    proc.dtNow              = dtNow;
		            proc.lblResult          = lblResult_Camera_OL_DeleteTestImage;
		            proc.SummaryCsv         = SummaryCsv;
                    proc.inspectProperty    = inspectProperty;
                    proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_OL_DeleteTestImage;

		            callProcess(proc);
		            sequenceResultManager.setResult(stateType.Inspection_Camera_OL_DeleteTestImage, proc.sequenceResult);
	            }
	            break;

                #endregion

                #region Inspection_Camera_OR_GetTestImageCHART

                // The OR chart capture follows the OL pattern with OR path, "OR-CHART" id,
                // IMAGE_INDEX_CHART_OR and pbChart_OR.
                case stateType.Inspection_Camera_OR_GetTestImageCHART:
	            {
		            clsInspectionCameraGetTestImage proc = new clsInspectionCameraGetTestImage();

                    proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_OR_GETTESTIMAGECHART;

                    proc.sequenceTitle      = lblTitle_Camera_GetTestImageCHART.Text.Replace("\r\n", " ");
                    proc.ownControl         = this;
                    proc.Logger             = Program.clsLogger;
                    proc.comFR              = comFR;
                    proc.dtNow              = dtNow;
		            proc.lblResult          = lblResult_Camera_OR_GetTestImageCHART;
		            proc.SummaryCsv         = SummaryCsv;
                    proc.inspectProperty    = inspectProperty;
                    proc.getTestImagePath   = inspectProperty.Inspection_Camera_OR_GetTestImage_CHART_Path;
                    proc.getTestImageId     = "OR-CHART";
                    proc.imageIndex         = Define.IMAGE_INDEX_CHART_OR;
                    proc.picImage           = pbChart_OR;
                    proc.DebugGetTestImagePath = ConfigurationSettings.AppSettings["DebugGetTestImagePath_Chart_OR"];
                    if (Convert.ToInt32(ConfigurationSettings.AppSettings["IsSequenceDebugMode_Chart"]) == 1)
                    {
                        // OR uses offset 2, the last of each group of three numbers; with ctAging
                        // = 1 the file ends in "_005.png".
                        proc.DebugGetTestImagePath = ConfigurationSettings.AppSettings["SequenceDebugMode_ChartDir"] + "_" + ((2 + ctAging * 3).ToString("000") + ".png");
                    }
                    proc.visualInspectionResults = visualInspectionResults;
                    
                    proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_OR_GetTestImageCHART;

		            callProcess(proc);
		            sequenceResultManager.setResult(stateType.Inspection_Camera_OR_GetTestImageCHART, proc.sequenceResult);
	            }
	            break;

                #endregion
                #region Inspection_Camera_OR_CheckOpticalAxisGaps

                // The OR axis check takes the OR standard chart setting and OR threshold against
                // the OR chart slot.
                case stateType.Inspection_Camera_OR_CheckOpticalAxisGaps:
                    {
                        clsInspectionCameraCheckOpticalAxisGaps proc = new clsInspectionCameraCheckOpticalAxisGaps();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_OR_CHECKOPTICALAXISGAPS;

	                    proc.sequenceTitle      = lblTitle_Camera_CheckOpticalAxisGaps.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult                      = lblResult_Camera_OR_CheckOpticalAxisGaps;
                        proc.SummaryCsv                     = SummaryCsv;
                        proc.inspectProperty                = inspectProperty;
                        proc.picChart                       = pbChart_OR;
                        proc.imageIndex                     = Define.IMAGE_INDEX_CHART_OR;
                        proc.Inspection_Camera_StandardChartSetting     = Program.clsMng.parameter.Inspection_Camera_StandardChartSetting_OR;
                        proc.Inspection_Camera_CheckOpticalAxisGaps_Threshold = Program.clsMng.parameter.Inspection_Camera_OR_CheckOpticalAxisGaps_Threshold;
                        proc.visualInspectionResults = visualInspectionResults;
                        
                        proc.isRunProcess                   = Program.clsMng.sequence.Sequence.Inspection_Camera_OR_CheckOpticalAxisGaps;

                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Camera_OR_CheckOpticalAxisGaps, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Camera_OR_CheckResolution

                // The OR resolution check reads its region limits and Binlevel from the OR
                // parameter set.
                case stateType.Inspection_Camera_OR_CheckResolution:
                    {
                        clsInspectionCameraCheckResolution proc = new clsInspectionCameraCheckResolution();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_OR_CHECKRESOLUTION;

	                    proc.sequenceTitle      = lblTitle_Camera_CheckResolution.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult                     = lblResult_Camera_OR_CheckResolution;
                        proc.SummaryCsv                    = SummaryCsv;
                        proc.inspectProperty               = inspectProperty;
                        proc.picChart                      = pbChart_OR;
                        proc.imageIndex                    = Define.IMAGE_INDEX_CHART_OR;
                        proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentCenter     = Program.clsMng.parameter.Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentCenter.get(0d);
                        proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentLeftTop    = Program.clsMng.parameter.Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftTop.get(0d);
                        proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentLeftBottom = Program.clsMng.parameter.Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftBottom.get(0d);
                        proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentRightTop   = Program.clsMng.parameter.Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightTop.get(0d);
                        proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentRightBottom = Program.clsMng.parameter.Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightBottom.get(0d);
                        proc.Inspection_Camera_CheckResolution_Binlevel                      = Program.clsMng.parameter.Inspection_Camera_OR_CheckResolution_Binlevel.get(0);
                        proc.visualInspectionResults = visualInspectionResults;
                        
                        proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_OR_CheckResolution;

                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Camera_OR_CheckResolution, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Camera_OR_CheckColor

                // The OR color check takes the OR channel thresholds against the OR chart slot.
                case stateType.Inspection_Camera_OR_CheckColor:
                    {
                        clsInspectionCameraCheckColor proc = new clsInspectionCameraCheckColor();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_OR_CHECKCOLOR;

	                    proc.sequenceTitle      = lblTitle_Camera_CheckColor.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult                  = lblResult_Camera_OR_CheckColor;
                        proc.SummaryCsv                 = SummaryCsv;
                        proc.inspectProperty            = inspectProperty;
                        proc.picChart                   = pbChart_OR;
                        proc.imageIndex                 = Define.IMAGE_INDEX_CHART_OR;
                        proc.Inspection_Camera_CheckColorRed_Threshold       = Program.clsMng.parameter.Inspection_Camera_OR_CheckColorRed_Threshold;
                        proc.Inspection_Camera_CheckColorGreen_Threshold     = Program.clsMng.parameter.Inspection_Camera_OR_CheckColorGreen_Threshold;
                        proc.Inspection_Camera_CheckColorBlue_Threshold      = Program.clsMng.parameter.Inspection_Camera_OR_CheckColorBlue_Threshold;
                        proc.visualInspectionResults = visualInspectionResults;
                        
                        proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_OR_CheckColor;
                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Camera_OR_CheckColor, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Camera_OR_GetTestImageWHITE

                // The OR white capture feeds IMAGE_INDEX_WHITE_OR and pbWhite_OR, which the OR
                // stain check also receives.
                case stateType.Inspection_Camera_OR_GetTestImageWHITE:
                    {
                        clsInspectionCameraGetTestImage proc = new clsInspectionCameraGetTestImage();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_OR_GETTESTIMAGEWHITE;

                        proc.sequenceTitle      = lblTitle_Camera_GetTestImageWHITE.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult          = lblResult_Camera_OR_GetTestImageWHITE;
                        proc.SummaryCsv         = SummaryCsv;
                        proc.inspectProperty    = inspectProperty;
                        proc.getTestImagePath   = inspectProperty.Inspection_Camera_OR_GetTestImage_WHITE_Path;
                        proc.getTestImageId     = "OR-WHITE";
                        proc.imageIndex         = Define.IMAGE_INDEX_WHITE_OR;
                        proc.picImage           = pbWhite_OR;
                        proc.DebugGetTestImagePath = ConfigurationSettings.AppSettings["DebugGetTestImagePath_White_OR"];
                        if (Convert.ToInt32(ConfigurationSettings.AppSettings["IsSequenceDebugMode_White"]) == 1)
                        {
                            // The OR white debug image is number 2 + ctAging*3; for example,
                            // ctAging = 3 gives "_011.png".
                            proc.DebugGetTestImagePath = ConfigurationSettings.AppSettings["SequenceDebugMode_WhiteDir"] + "_" + ((2 + ctAging * 3).ToString("000") + ".png");
                        }
                        proc.visualInspectionResults = visualInspectionResults;
                        
                        proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_OR_GetTestImageWHITE;

                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Camera_OR_GetTestImageWHITE, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Camera_OR_CheckStain

                // The OR stain check takes the OR white slot and the eight stain tuning values
                // from the OR parameter set.
                case stateType.Inspection_Camera_OR_CheckStain:
                    {
                        clsInspectionCameraCheckStain proc = new clsInspectionCameraCheckStain();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_OR_CHECKSTAIN;

	                    proc.sequenceTitle      = lblTitle_Camera_CheckStain.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult                  = lblResult_Camera_OR_CheckStain;
                        proc.SummaryCsv                 = SummaryCsv;
                        proc.inspectProperty            = inspectProperty;
                        proc.imageIndex                 = Define.IMAGE_INDEX_WHITE_OR;
                        proc.picWhite                   = pbWhite_OR;
                        proc.Inspection_Camera_CheckStain_NGStainNum      = Program.clsMng.parameter.Inspection_Camera_OR_CheckStain_NGStainNum.get(0);
                        proc.Inspection_Camera_CheckStain_SrcGamma        = Program.clsMng.parameter.Inspection_Camera_OR_CheckStain_SrcGamma.get(0d);
                        proc.Inspection_Camera_CheckStain_RaduisStepMaxCount        = Program.clsMng.parameter.Inspection_Camera_OR_CheckStain_RaduisStepMaxCount.get(0);
                        proc.Inspection_Camera_CheckStain_DestGamma        = Program.clsMng.parameter.Inspection_Camera_OR_CheckStain_DestGamma.get(0d);
                        proc.Inspection_Camera_CheckStain_BlurSize        = Program.clsMng.parameter.Inspection_Camera_OR_CheckStain_BlurSize.get(0);
                        proc.Inspection_Camera_CheckStain_SkipAreaMin        = Program.clsMng.parameter.Inspection_Camera_OR_CheckStain_SkipAreaMin.get(0d);
                        proc.Inspection_Camera_CheckStain_InBoxCountThresh        = Program.clsMng.parameter.Inspection_Camera_OR_CheckStain_InBoxCountThresh.get(0);
                        proc.Inspection_Camera_CheckStain_ErrorOverExposureBrightnessAveThresh        = Program.clsMng.parameter.Inspection_Camera_OR_CheckStain_ErrorOverExposureBrightnessAveThresh.get(0);
                        proc.visualInspectionResults = visualInspectionResults;
                        
                        proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_OR_CheckStain;

                        callProcess(proc);
                        sequenceResultManager.setResult(stateType.Inspection_Camera_OR_CheckStain, proc.sequenceResult);
                    }
                    break;

                #endregion
                #region Inspection_Camera_OR_DeleteTestImage

                // The OR delete step has the same limited wiring as the other two delete steps.
                case stateType.Inspection_Camera_OR_DeleteTestImage:
	            {
		            clsInspectionCameraDeleteTestImage proc = new clsInspectionCameraDeleteTestImage();

                    proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_CAMERA_OR_DELETETESTIMAGE;

                    proc.sequenceTitle      = lblTitle_Camera_DeleteTestImage.Text.Replace("\r\n", " ");
                    proc.ownControl         = this;
                    proc.Logger             = Program.clsLogger;
                    proc.comFR              = comFR;
                    proc.dtNow              = dtNow;
		            proc.lblResult          = lblResult_Camera_OR_DeleteTestImage;
		            proc.SummaryCsv         = SummaryCsv;
                    proc.inspectProperty    = inspectProperty;
                    proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Camera_OR_DeleteTestImage;

		            callProcess(proc);
		            sequenceResultManager.setResult(stateType.Inspection_Camera_OR_DeleteTestImage, proc.sequenceResult);
	            }
	            break;

                #endregion

                #region Inspection_Result_WriteInspectionLogOKNG

                // The final log step is the only process-object case that receives a combined
                // verdict of earlier steps.
                case stateType.Inspection_Result_WriteInspectionLogOKNG:
                    {
                        clsInspectionResultWriteInspectionLogOKNG proc = new clsInspectionResultWriteInspectionLogOKNG();

                        proc.ErrorLocation      = Define.ERROR_LOCATION_INSPECTION_RESULT_WRITEINSPECTIONLOGOKNG;

	                    proc.sequenceTitle      = lblTitle_Result_WriteInspectionLogOKNG.Text.Replace("\r\n", " ");
                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;
                        proc.lblResult          = lblResult_Result_WriteInspectionLogOKNG;
                        proc.SummaryCsv         = SummaryCsv;
                        proc.inspectProperty    = inspectProperty;
                        // sumTotalResult(true) is read while proc is being built, before
                        // callProcess. It therefore covers only results already stored, and this
                        // step's own result, stored two lines below, is not part of it. Moving
                        // this step earlier in the sequence would give it a partial total.
                        proc.mainInspectResult  = sequenceResultManager.sumTotalResult(true);
                        proc.isRunProcess       = Program.clsMng.sequence.Sequence.Inspection_Result_WriteInspectionLogOKNG;

                        callProcess(proc);
                        // This step's result is stored after the total it logged was taken, so a
                        // later sumTotalResult call would include it.
                        sequenceResultManager.setResult(stateType.Inspection_Result_WriteInspectionLogOKNG, proc.sequenceResult);
                    }
                    break;

                #endregion

                #region Inspection_exiting

                // The closing step, like initializing, gets only the base context, and no result
                // is stored for it.
                case stateType.InspectionExiting:
                    {
                        clsInspectionExiting proc = new clsInspectionExiting();

                        proc.ownControl         = this;
                        proc.Logger             = Program.clsLogger;
                        proc.comFR              = comFR;
                        proc.dtNow              = dtNow;

                        callProcess(proc);
                    }
                    break;

                #endregion


                #region Inspection_Result_ScanSerialNumber

                // Serial-number scanning runs inline. It uses the form's barcode fields and the
                // txtBarcode box instead of a process object.
                case stateType.Inspection_Result_ScanSerialNumber:
                {
                    // The step header is written to the log before the enable flag is checked, so
                    // a skipped scan still leaves its title in the log.
                    Program.clsLogger.WriteWithDateTime(NtdUtility.createSeqTitle(lblTitle_Result_ScanSerialNumber.Text.Replace("\r\n", " "), Define.ERROR_LOCATION_INSPECTION_RESULT_SCANSERIALNUMBER) + Environment.NewLine);
                    if (Program.clsMng.sequence.Sequence.Inspection_Result_ScanSerialNumber)
                    {
                        // This marks which barcode is expected, here the result serial number,
                        // before barcode mode is switched on.
                        inspectProperty.ScanningBarcodeType = ScanningBarcodeType.InspectResultSerialNumber;

                        // Barcode mode is switched on and every buffer is cleared, including
                        // txtBarcode. This keeps text left over from a previous unit from being
                        // taken as this unit's serial number.
                        IsBarcodeMode = true;
                        BarcodeStrings = "";
                        txtBarcode.Text = "";
                        BarcodeStringsSerialNumber = "";
                        // Focus moves to txtBarcode so that scanned input goes into that box, and
                        // the prompt tells the operator what to scan.
                        txtBarcode.Focus();
                        lblPromptBarcode.Text = "Scan Barcode (Serial Number)";

                        // LoadBarcode returns true on success, and BarcodeStringsSerialNumber is
                        // then read as the scanned serial. Since it was set to "" just before, it
                        // holds only what was filled in during this call.
                        if (LoadBarcode())
                        {
                            Program.clsLogger.WriteWithDateTime("BarcodeStrings = " + BarcodeStringsSerialNumber + Environment.NewLine);

                            // On success, the serial is shown in the result label (green) and in
                            // lblSerialNo.
                            lblResult_Result_ScanSerialNumber.Text          = BarcodeStringsSerialNumber;
                            lblResult_Result_ScanSerialNumber.BackColor     = Color.LimeGreen;
                            lblSerialNo.Text = BarcodeStringsSerialNumber;
                            // It is also copied into the summary CSV header under "Serial Number"
                            // and into inspectProperty.SerialNo, so later steps that share these
                            // objects see it.
                            SummaryCsv.Header["Serial Number"]              = BarcodeStringsSerialNumber;
                            inspectProperty.SerialNo                        = BarcodeStringsSerialNumber;

                            // GOOD is stored only on this path.
                            sequenceResultManager.setResult(stateType.Inspection_Result_ScanSerialNumber, ResultType.GOOD);
                        }
                        else
                        {
                            // On failure the label shows NG in red, and IsStopSequence is set on
                            // sequenceResultManager. No result entry is stored for this step on
                            // this path.
                            lblResult_Result_ScanSerialNumber.Text          = "NG";
                            lblResult_Result_ScanSerialNumber.BackColor     = Color.Red;
                            sequenceResultManager.IsStopSequence = true;
                        }
                    }
                    else
                    {
                        // With the step disabled, the label turns gray with "SKIP" and NG_SKIP is
                        // stored. Barcode mode is not turned on.
                        lblResult_Result_ScanSerialNumber.BackColor = Color.Gray;
                        lblResult_Result_ScanSerialNumber.Text = "SKIP";
                        sequenceResultManager.setResult(stateType.Inspection_Result_ScanSerialNumber, ResultType.NG_SKIP);
                    }
                    break;
                }

                #endregion

                #region Inspection_Result_VisualInspection

                // Visual inspection runs inline. It shows FormVisualInspect over the shared
                // results array, then turns the array into a verdict, a short text, an error code
                // and a count.
                case stateType.Inspection_Result_VisualInspection:
                    {
                        Program.clsLogger.WriteWithDateTime(NtdUtility.createSeqTitle(lblTitle_Result_VisualInspect.Text.Replace("\r\n", " "), Define.ERROR_LOCATION_INSPECTION_RESULT_VISUALINSPECTION) + Environment.NewLine);

                        if (Program.clsMng.sequence.Sequence.Inspection_Result_VisualInspect)
                        {
                            // FormVisualInspect gets inspectProperty and the same
                            // visualInspectionResults array the capture and check steps were
                            // given. ShowDialog blocks until the operator closes it, so the loop
                            // below reads the array only after the dialog is done.
                            FormVisualInspect frm = new FormVisualInspect(inspectProperty, visualInspectionResults);
                            frm.ShowDialog();
                            // A form shown with ShowDialog is not disposed when it closes, so it
                            // is disposed here once it is no longer needed.
                            frm.Dispose();

                            String txt = "";
                            String val = "";
                            // The verdict starts as GOOD and drops to NG as soon as any slot is
                            // AUTO_NG or HAND_NG. Nothing sets it back to GOOD.
                            ResultType ret = ResultType.GOOD;
                            // hand_ok counts HAND_OK slots. Each hand_ng_* is a bit set for one
                            // image set: 0x1 marks its chart slot as NG and 0x2 its white slot, so
                            // each ranges from 0 to 3.
                            int hand_ok = 0;
                            int hand_ng_in = 0;
                            int hand_ng_ol = 0;
                            int hand_ng_or = 0;
                            bool isNg;
                            // The loop walks slot numbers from 0 upward, but it stops at
                            // IMAGE_INDEX_CHART_OR (see the break below). Any slot numbered after
                            // it is neither shown nor judged.
                            for (int camNo = 0; camNo < Define.IMAGE_INDEX_COUNT; camNo++)
                            {
                                isNg = false;
                                // Each state maps to a two-letter code: AO auto OK, AN auto NG, HO
                                // hand OK, HN hand NG. Only the two NG states set isNg, and only
                                // HAND_OK adds to hand_ok.
                                if (visualInspectionResults[camNo] == Define.VisualInspectionState.AUTO_OK)
                                {
                                    val = "AO";
                                }
                                else if (visualInspectionResults[camNo] == Define.VisualInspectionState.AUTO_NG)
                                {
                                    val = "AN";
                                    isNg = true;
                                }
                                else if (visualInspectionResults[camNo] == Define.VisualInspectionState.HAND_OK)
                                {
                                    val = "HO";
                                    hand_ok++;
                                }
                                else if (visualInspectionResults[camNo] == Define.VisualInspectionState.HAND_NG)
                                {
                                    val = "HN";
                                    isNg = true;
                                }
                                else if (visualInspectionResults[camNo] == Define.VisualInspectionState.NOT_GET_IMAGE)
                                {
                                    // A slot with no image shows "-" and counts as neither OK nor
                                    // NG, so it leaves the verdict unchanged.
                                    val = "-";
                                }
                                else
                                {
                                    // Any other state shows "?" and is also not treated as NG.
                                    val = "?";
                                }

                                if (isNg)
                                {
                                    // The NG bit is set on the matching set's variable. For
                                    // example, HAND_NG on both OL slots with only the OR chart NG
                                    // gives hand_ng_ol = 3 and hand_ng_or = 1.
                                    if (camNo == Define.IMAGE_INDEX_WHITE_IN) hand_ng_in |= 0x2;
                                    else if (camNo == Define.IMAGE_INDEX_WHITE_OL) hand_ng_ol |= 0x2;
                                    else if (camNo == Define.IMAGE_INDEX_WHITE_OR) hand_ng_or |= 0x2;
                                    else if (camNo == Define.IMAGE_INDEX_CHART_IN) hand_ng_in |= 0x1;
                                    else if (camNo == Define.IMAGE_INDEX_CHART_OL) hand_ng_ol |= 0x1;
                                    else if (camNo == Define.IMAGE_INDEX_CHART_OR) hand_ng_or |= 0x1;

                                    // A single NG slot is enough to make the whole step NG.
                                    ret = ResultType.NG;
                                }
                                // Codes are joined with ", ". After the WHITE_OR slot a line break
                                // is added instead, and CHART_OR adds nothing after its code. If
                                // the white slots are numbered before the chart slots, the text is
                                // the white codes on one line and the chart codes on the next,
                                // e.g. "AO, HO, AN" then "AO, -, AO".
                                txt += val;
                                if (camNo == Define.IMAGE_INDEX_WHITE_OR)
                                {
                                    txt += Environment.NewLine;
                                }
                                else if (camNo == Define.IMAGE_INDEX_CHART_OR)
                                {
                                    // Leaving the loop here is what ends the text with the
                                    // CHART_OR code and no trailing separator.
                                    break;
                                }
                                else
                                {
                                    txt += ", ";
                                }
                           }
                            // The result label is written through
                            // NtdUtility.WriteResultToResultLabel2 with DelegateWriteText and the
                            // form, unlike the scan step, which sets label properties directly.
                            NtdUtility.WriteResultToResultLabel2(DelegateWriteText, this, lblResult_Result_VisualInspect, ret, txt);

                            // The verdict is stored under the visual inspection key, so a later
                            // OK/NG log step sees it in sumTotalResult.
                            sequenceResultManager.setResult(stateType.Inspection_Result_VisualInspection, ret);
                            // For the log, the line break in the text is turned into ", ", which
                            // puts all codes on one log line.
                            Program.clsLogger.WriteWithDateTime("Visual Inspection ret = " + txt.Replace(Environment.NewLine, ", ") + Environment.NewLine);

                            // The error is raised only for an NG verdict; slots showing "-" or "?"
                            // alone never trigger it.
                            if(ret == ResultType.NG)
                            {
                                // The arguments are the process id, 0, the IN bits and the OL and
                                // OR bits packed as two decimal digits. With hand_ng_ol = 3 and
                                // hand_ng_or = 1, the fourth argument is 3*10 + 1 = 31; with only
                                // the OR white slot NG, it is 0*10 + 2 = 2.
                                NtdErrorCodeFR.SequenceError((int)Define.PROCESSID.Inspection_Result_VisualInspection, 0,
                                                                    hand_ng_in, hand_ng_ol * 10 + hand_ng_or,
                                                                    "Visual Inspection NG");
                            }

                            // The HAND_OK count in the application test counter grows by the
                            // number of HAND_OK slots from this run. It is added whether the
                            // verdict is GOOD or NG, and only when the step is enabled.
                            Program.clsMngApp.application.ExecuteTestCount.HAND_OK += hand_ok;
                        }
                        else
                        {
                            // With the step disabled, no dialog is shown and NG_SKIP is stored.
                            // Unlike the scan step, the result label is left as it was, with no
                            // SKIP text or gray color.
                            sequenceResultManager.setResult(stateType.Inspection_Result_VisualInspection, ResultType.NG_SKIP);
                        }

                        // The break sits inside the case's braces; it still leaves the switch once
                        // the enabled or skipped branch has finished.
                        break;
                    }

                #endregion
            }
        }

        #endregion
        #endregion
    }

    #endregion
}
