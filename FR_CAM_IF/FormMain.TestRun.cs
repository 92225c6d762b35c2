/*
 * Runs the camera inspection test from the main form. A start-button press takes a lock, builds
 * one communication object and one set of inspection settings, and then loops through aging
 * passes. Each pass resets the logger, the summary CSV, the result manager and the screen, and
 * fills the CSV header. It runs the test sequence on a delegate thread while the UI thread waits
 * for the state machine to reach InspectionEnd, then judges the result, writes logs and decides
 * whether to run another pass. The passes share smcState, sequenceResultManager,
 * visualInspectionResults, SummaryCsv, inspectProperty, comFR and ctAging. Form load sets the
 * title and window size, and helpers clear the step labels and images.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Configuration;
using WeldaRa;
using MioCommon;

namespace FR_CAM_IF
{
    public partial class FormMain : MioForm
    {
        #region csvファイルへの目視検査結果の書き込み
        /// <summary>
        /// csvファイルへの目視検査結果の書き込み
        /// </summary>
        private void setCSVvisualInspectionResults()
        {
            // Maps each image's visual-inspection state to a short code for the summary CSV. For
            // example, HAND_NG gives "HN" and NOT_GET_IMAGE gives "-". Any other state, including
            // the UNDEFINE that each pass starts with, gives "?".
            string str = "";
            for (int i = 0; i < Define.IMAGE_INDEX_COUNT; i++)
            {
                if (visualInspectionResults[i] == Define.VisualInspectionState.AUTO_OK) str = "AO";
                else if (visualInspectionResults[i] == Define.VisualInspectionState.AUTO_NG) str = "AN";
                else if (visualInspectionResults[i] == Define.VisualInspectionState.HAND_OK) str = "HO";
                else if (visualInspectionResults[i] == Define.VisualInspectionState.HAND_NG) str = "HN";
                else if (visualInspectionResults[i] == Define.VisualInspectionState.NOT_GET_IMAGE) str = "-";
                else str = "?";
                // Only the six white and chart image indices have a CSV column. An index that
                // matches none of them computes a code but writes nothing.
                if (i == Define.IMAGE_INDEX_WHITE_IN) SummaryCsv.Header["VI White IN"] = str;
                else if (i == Define.IMAGE_INDEX_WHITE_OL) SummaryCsv.Header["VI White OL"] = str;
                else if (i == Define.IMAGE_INDEX_WHITE_OR) SummaryCsv.Header["VI White OR"] = str;
                else if (i == Define.IMAGE_INDEX_CHART_IN) SummaryCsv.Header["VI Chart IN"] = str;
                else if (i == Define.IMAGE_INDEX_CHART_OL) SummaryCsv.Header["VI Chart OL"] = str;
                else if (i == Define.IMAGE_INDEX_CHART_OR) SummaryCsv.Header["VI Chart OR"] = str;
            }
        }
        #endregion

        /// <summary>
        /// Fires every 100 ms once started in btnStartTest_Click. It shows the running total
        /// process time in lblProcessTime.
        /// </summary>
        private void timeStatus_Tick(object sender, EventArgs e)
        {
            DelegateWriteText.writeText(Program.timeProcess_Total.GetPassedProcessFormatedTime(), this, this.lblProcessTime);
        }

        /// <summary>
        /// SystemInitialize runs first, so BaseMarginLeft and the window size are set before
        /// AdjustPosition and the label updates run.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            SystemInitialize();
            AdjustPosition();
            updateFormLabelsOfSetupFile();
            updateFormLabelOfInspectFromSetupFile();
        }

        private void SystemInitialize()
        {
            BaseMarginLeft = btnFile.Left;
            // The title uses major plus two-digit minor, so assembly version 1.2 shows "FR_CAM-IF
            // Ver 1.02". The revision is left out here but added to the CSV version.
            string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major.ToString();
            version += "." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString("00");
            base.Text = string.Format("FR_CAM-IF Ver {0}", version);
            // Pins the window to the top-left of the screen and sizes it from the WXGA_PLUS
            // constants.
            this.Left = 0;
            this.Top = 0;
            this.Width = WXGA_PLUS_WIDTH;
            this.Height = WXGA_PLUS_HEIGHT;
        }

        private void btnStartTest_Click(object sender, EventArgs e)
        {
            // The check at the start is paired with deleteLockFile at the end of this method. Both
            // happen once per button press, not per pass.
            if (!checkLockFile()) return;
            // One communication object serves every pass of this press. It is set up again per
            // pass and disposed after the loop.
            comFR = new NtdCommunicateFR();
            // With the loop setting off, exactly one pass runs. If the configured count is 0 or
            // less, no pass runs, but the cleanup after the loop still happens.
            int loopCount = 1;
            if (Program.clsMngApp.application.LoopSettingEnable.get())
            {
                loopCount = Program.clsMngApp.application.LoopSettingCount.get();
            }
            // This runs before inspectProperty is replaced, so any images from the previous press
            // are deleted. On the first press inspectProperty is null and only the picture boxes
            // are cleared.
            clearPictureBoxOfInspect();
            // Settings are read once per press from the app config and the parameter file, and
            // then reused by all passes.
            inspectProperty = new clsPropertyInspection();
            inspectProperty.readAppConfigSetting();
            inspectProperty.readParameterSetting(Program.clsMng.parameter);
            // ctAging is a form field. Pass 0 scans the serial number, and later passes skip that
            // step.
            ctAging = 0;
            while (ctAging < loopCount)
            {
                // Each pass starts with an empty logger, a fresh summary CSV and a new result
                // manager, so results never carry over between passes.
                Program.clsLogger.Clear();
                InitSummaryCsv();
                sequenceResultManager = new NtdSequenceResultManager(this.getSequenceDictForSequenceResultManager());

                // Every state is reset so that an image not judged in this pass ends up as "?" in
                // the CSV.
                for (int i = 0; i < visualInspectionResults.Length; i++)
                {
                    visualInspectionResults[i] = Define.VisualInspectionState.UNDEFINE;
                }

                // States change by setting nextState and then calling moveNextState, the same
                // pattern used throughout this method.
                smcState.nextState = stateType.InspectionPreparing; moveNextState(ref smcState);
                SetScreenTestResult(NtdDefine.TestResult.IN_PROCESS);
                SetButtonState();
                clearFormLabelOfInspect();
                clearPictureBoxOfInspect();
                updateFormLabelOfInspectFromSetupFile();
                // This timestamp becomes the CSV Date and the basis of the inspect directory for
                // this pass.
                dtNow = DateTime.Now;
                // All three timers are reset here, but Total only starts at the marked point
                // below, so the setup steps are not counted in it.
                Program.timeProcess_ScanSerialNumber.ResetMesureProcessTime();
                Program.timeProcess_VisualInspection.ResetMesureProcessTime();
                Program.timeProcess_Total.ResetMesureProcessTime();
                // A new timer is created every pass, and it is stopped and disposed near the end
                // of the same pass.
                timeStatus = new System.Windows.Forms.Timer();
                timeStatus.Tick += new EventHandler(timeStatus_Tick);
                timeStatus.Interval = 100;
                timeStatus.Start();
                setupComFR(ref comFR, inspectProperty);
                // The error-code handler is pointed at this pass's summary CSV, logger and form.
                // Its first and last error codes are cleared, so codes from an earlier pass are
                // not reported again.
                NtdErrorCodeFR.MESSAGE_FILE = Directory.GetCurrentDirectory() + @"\" + ConfigurationSettings.AppSettings["ErrorDefine.MessageFile"];
                NtdErrorCodeFR.SUMMARY_CSV = this.SummaryCsv;
                NtdErrorCodeFR.LOGGER = Program.clsLogger;
                NtdErrorCodeFR.MAIN_FORM = this;
                NtdErrorCodeFR.SYSTEM_NO_ERROR_CODE = Define.SYSTEM_NO_ERROR_CODE;
                NtdErrorCodeFR.clearFirstErrorCode();
                NtdErrorCodeFR.LastErrorCode = "";

                string ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major.ToString();
                ver += "." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString("00");
                strSoftWareVersion = ver + "." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision.ToString();

                SummaryCsv.Header["Software Version"] = strSoftWareVersion;
                SummaryCsv.Header["Date"] = dtNow.ToString("yyyy/MM/dd HH:mm");
                SummaryCsv.Header["Test Mode Information"] = Program.clsMng.sequence.testMode.value;
                SummaryCsv.Header["File CRC Value"] = Program.clsMng.group.CRC;
                SummaryCsv.Header["Sequence CRC Value"] = Program.clsMng.sequence.CRC;
                SummaryCsv.Header["Parameter CRC Value"] = Program.clsMng.parameter.CRC;
                SummaryCsv.Header["Line Number"] = Program.clsMngApp.LineNumber;
                SummaryCsv.Header["PC ID"] = lblPCName.Text;

                // The directory is built from the Date header parsed back, so it uses the
                // minute-precision time and drops seconds.
                makeInspectDirectory(DateTime.Parse(SummaryCsv.Header["Date"]));

                // The serial number header is written here only when the settings hold a non-empty
                // serial.
                if (inspectProperty.SerialNo != "") {
                    SummaryCsv.Header["Serial Number"] = inspectProperty.SerialNo;
                }

                Program.timeProcess_Total.StartMesureProcessTime();

                // On the first pass the serial-number state runs directly on the UI thread and is
                // timed on its own. Later passes show SKIP, reuse the configured serial and record
                // OK for that step.
                if (ctAging == 0)
                {
                    Program.timeProcess_ScanSerialNumber.StartMesureProcessTime();
                    smcState.nextState = stateType.Inspection_Result_ScanSerialNumber; moveNextState(ref smcState);
                    Program.timeProcess_ScanSerialNumber.StopMesureProcessTime();
                }
                else
                {
                    lblResult_Result_ScanSerialNumber.Text = "SKIP";
                    if (inspectProperty.SerialNo != "")
                    {
                        lblSerialNo.Text = inspectProperty.SerialNo;
                    }
                    sequenceResultManager.setResult(stateType.Inspection_Result_ScanSerialNumber, ResultType.OK);
                }

                // If the serial-number step moved the machine to InspectionExiting, the sequence
                // is not run. The verdict then comes only from results already recorded.
                if (smcState.nextState != stateType.InspectionExiting)
                {
                    // ExecSequenceProc runs through BeginInvoke on another thread. The UI thread
                    // polls curState every 5 ms and pumps messages so the form keeps painting.
                    // Control leaves the loop only when curState becomes InspectionEnd, and
                    // EndInvoke then waits for the procedure to finish and rethrows any exception
                    // it raised.
                    DelegateExecSequenceProc del = new DelegateExecSequenceProc(ExecSequenceProc);
                    IAsyncResult asr = del.BeginInvoke(null, null);
                    while (smcState.curState != FR_CAM_IF.FormMain.stateType.InspectionEnd)
                    {
                        Application.DoEvents();
                        Thread.Sleep(5);
                    }
                    del.EndInvoke(asr);
                }

                // NONE stays as the verdict when CHECK mode finds a mix of results.
                var flagResult = NtdDefine.TestResult.NONE;

                // CHECK mode judges only the twelve camera checks, four for each of IN, OL and OR,
                // instead of using sumTotalResult.
                if (Program.clsMng.sequence.testMode.get() == "CHECK")
                {
                    int cntAll = 0;
                    int cntNoJudgment = 0;

                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_IN_CheckStain) != ResultType.OK) cntAll++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_IN_CheckOpticalAxisGaps) != ResultType.OK) cntAll++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_IN_CheckResolution) != ResultType.OK) cntAll++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_IN_CheckColor) != ResultType.OK) cntAll++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OL_CheckStain) != ResultType.OK) cntAll++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OL_CheckOpticalAxisGaps) != ResultType.OK) cntAll++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OL_CheckResolution) != ResultType.OK) cntAll++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OL_CheckColor) != ResultType.OK) cntAll++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OR_CheckStain) != ResultType.OK) cntAll++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OR_CheckOpticalAxisGaps) != ResultType.OK) cntAll++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OR_CheckResolution) != ResultType.OK) cntAll++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OR_CheckColor) != ResultType.OK) cntAll++;

                    // Despite its name, cntNoJudgment counts the checks whose result is NG.
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_IN_CheckStain) == ResultType.NG) cntNoJudgment++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_IN_CheckOpticalAxisGaps) == ResultType.NG) cntNoJudgment++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_IN_CheckResolution) == ResultType.NG) cntNoJudgment++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_IN_CheckColor) == ResultType.NG) cntNoJudgment++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OL_CheckStain) == ResultType.NG) cntNoJudgment++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OL_CheckOpticalAxisGaps) == ResultType.NG) cntNoJudgment++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OL_CheckResolution) == ResultType.NG) cntNoJudgment++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OL_CheckColor) == ResultType.NG) cntNoJudgment++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OR_CheckStain) == ResultType.NG) cntNoJudgment++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OR_CheckOpticalAxisGaps) == ResultType.NG) cntNoJudgment++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OR_CheckResolution) == ResultType.NG) cntNoJudgment++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OR_CheckColor) == ResultType.NG) cntNoJudgment++;

                    // Despite its name, cntNG counts the checks whose result is ERROR, not NG.
                    int cntNG = 0;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_IN_CheckStain) == ResultType.ERROR) cntNG++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_IN_CheckOpticalAxisGaps) == ResultType.ERROR) cntNG++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_IN_CheckResolution) == ResultType.ERROR) cntNG++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_IN_CheckColor) == ResultType.ERROR) cntNG++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OL_CheckStain) == ResultType.ERROR) cntNG++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OL_CheckOpticalAxisGaps) == ResultType.ERROR) cntNG++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OL_CheckResolution) == ResultType.ERROR) cntNG++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OL_CheckColor) == ResultType.ERROR) cntNG++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OR_CheckStain) == ResultType.ERROR) cntNG++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OR_CheckOpticalAxisGaps) == ResultType.ERROR) cntNG++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OR_CheckResolution) == ResultType.ERROR) cntNG++;
                    if (sequenceResultManager.getResult(stateType.Inspection_Camera_OR_CheckColor) == ResultType.ERROR) cntNG++;

                    // In CHECK mode cntAll counts the non-OK results among the twelve checks. If
                    // every non-OK result is NG, the verdict is HAND_OK. This includes the case
                    // where all twelve are OK, because then both counts are 0. If every non-OK
                    // result is ERROR, the verdict is CHECKNG. Any mix only shows a message and
                    // leaves flagResult as NONE.
                    if (cntAll == cntNoJudgment)
                    {
                        // Example: 9 OK and 3 NG gives cntAll 3 and cntNoJudgment 3, so the
                        // verdict is HAND_OK. The message box is modal, so the loop pauses until
                        // it is closed.
                        flagResult = NtdDefine.TestResult.HAND_OK;
                        System.Windows.Forms.MessageBox.Show("CHECK Mode OK Complete");
                    }
                    else if (cntAll == cntNG)
                    {
                        // Example: 10 OK and 2 ERROR gives cntAll 2 and cntNG 2, so the verdict is
                        // CHECKNG.
                        flagResult = NtdDefine.TestResult.CHECKNG;
                        System.Windows.Forms.MessageBox.Show("CHECK Mode NG Complete");
                    }
                    else
                    {
                        // Also reached when a non-OK result is neither NG nor ERROR, because it
                        // counts only in cntAll. Example: 2 NG plus 1 ERROR gives 3, 2 and 1.
                        System.Windows.Forms.MessageBox.Show("CHECK Mode Error");
                    }
                }
                else
                {
                    // Outside CHECK mode, the result manager combines all recorded step results
                    // into one verdict.
                    flagResult = this.sequenceResultManager.sumTotalResult(false);
                }

                SetScreenTestResult(flagResult);
                // The CRC is recomputed before writing, so the saved application settings file
                // carries a CRC that matches its contents.
                Program.clsMngApp.application.CRC = Program.clsMngApp.application.calcCrc();
                Program.clsMngApp.write(Program.clsMngApp.settingApplicationFilePath, Program.clsMngApp.application);

                // The verdict is stored in the CSV as its enum name.
                SummaryCsv.Header["Mesurement Result"] = flagResult.ToString();
                Program.timeProcess_Total.StopMesureProcessTime();
                // Each time is cut to whole seconds before it is used. Main is total minus scan
                // minus visual, so total 95.8, scan 10.6 and visual 20.9 give 95 − (10 + 20) = 65.
                SummaryCsv.Header["Mesurement Time(Sec) ScanSerialNumber"] = ((int)Program.timeProcess_ScanSerialNumber.GetPassedProcessTime()).ToString();
                SummaryCsv.Header["Mesurement Time(Sec) VisualInspection"] = ((int)Program.timeProcess_VisualInspection.GetPassedProcessTime()).ToString();
                SummaryCsv.Header["Mesurement Time(Sec) Main"] = ((int)Program.timeProcess_Total.GetPassedProcessTime() - ((int)Program.timeProcess_ScanSerialNumber.GetPassedProcessTime() + (int)Program.timeProcess_VisualInspection.GetPassedProcessTime())).ToString();

                // Visual states go into the header before the log is written, so they appear in
                // this pass's CSV.
                setCSVvisualInspectionResults();

                // Stopping the timer freezes the elapsed-time label at the end of this pass.
                timeStatus.Stop();
                timeStatus.Dispose();
                string logFilePath = "";
                string csvFilePath = "";
                // WriteTestLog returns the details log and CSV paths that saveCabinet then uses, so
                // the log must be written first.
                WriteTestLog(Program.clsLogWriterString.GetLog(), out logFilePath, out csvFilePath);
                saveCabinet(logFilePath, csvFilePath);

                // On OK or HAND_OK the error list is emptied. This keeps error codes collected
                // during the run from being shown as the NG code.
                if (flagResult == NtdDefine.TestResult.OK || flagResult == NtdDefine.TestResult.HAND_OK) {
                    cmbError.Items.Clear();
                    cmbError.Text = "";
                }

                // When errors remain, the NG label and combo show the last error code. That code
                // was cleared at the start of this pass, so it can only come from this pass.
                if (cmbError.Items.Count > 0)
                {
                    lblNGCode.Text = NtdErrorCodeFR.LastErrorCode;
                    cmbError.Text = NtdErrorCodeFR.LastErrorCode;
                }

                // Another aging pass runs only when the result is OK. It also runs on NG when
                // NGSetting is enabled, or in CHECK mode when the NG results gave HAND_OK. Any
                // other result (CHECKNG, NONE, errors) ends the loop early, even if loopCount is
                // not reached.
                if (!(flagResult == NtdDefine.TestResult.OK ||
                    (flagResult == NtdDefine.TestResult.NG && Program.clsMngApp.application.NGSetting.get()) ||
                    (flagResult == NtdDefine.TestResult.HAND_OK && Program.clsMng.sequence.testMode.get() == "CHECK"))) break;
                // The counter only advances when the break above was not taken.
                ctAging++;
            }

            // Runs once after all passes or an early break. It releases the communication object,
            // returns to SystemWaiting, restores the buttons and labels, and focuses the start
            // button before the lock file is removed.
            comFR.DisposeFR();
            comFR = null;
            smcState.nextState = stateType.SystemWaiting; moveNextState(ref smcState);
            SetButtonState();
            updateFormLabelsOfSetupFile();
            btnStartTest.Focus();
            deleteLockFile();
        }

        /// <summary>
        /// Empties the text of every step label and sets its background to white, and also clears
        /// the serial number and NG code. The start-test handler calls this before it reapplies the
        /// setup-file labels.
        /// </summary>
        private void clearFormLabelOfInspect()
        {
            lblResult_Result_ScanSerialNumber.Text = "";
            lblResult_Result_CheckDUTConnection.Text = "";
            lblResult_Result_WriteSerialNumber.Text = "";
            lblResult_Result_WriteInspectionLogStart.Text = "";
            lblResult_Camera_IN_GetTestImageCHART.Text = "";
            lblResult_Camera_IN_CheckOpticalAxisGaps.Text = "";
            lblResult_Camera_IN_CheckResolution.Text = "";
            lblResult_Camera_IN_CheckColor.Text = "";
            lblResult_Camera_IN_CheckStain.Text = "";
            lblResult_Camera_IN_GetTestImageWHITE.Text = "";
            lblResult_Camera_IN_DeleteTestImage.Text = "";
            lblResult_Camera_OL_GetTestImageCHART.Text = "";
            lblResult_Camera_OL_CheckOpticalAxisGaps.Text = "";
            lblResult_Camera_OL_CheckResolution.Text = "";
            lblResult_Camera_OL_CheckColor.Text = "";
            lblResult_Camera_OL_GetTestImageWHITE.Text = "";
            lblResult_Camera_OL_CheckStain.Text = "";
            lblResult_Camera_OL_DeleteTestImage.Text = "";
            lblResult_Camera_OR_GetTestImageCHART.Text = "";
            lblResult_Camera_OR_CheckOpticalAxisGaps.Text = "";
            lblResult_Camera_OR_CheckResolution.Text = "";
            lblResult_Camera_OR_CheckColor.Text = "";
            lblResult_Camera_OR_GetTestImageWHITE.Text = "";
            lblResult_Camera_OR_CheckStain.Text = "";
            lblResult_Camera_OR_DeleteTestImage.Text = "";

            lblResult_Result_VisualInspect.Text = "";
            lblResult_Result_WriteInspectionLogOKNG.Text = "";

            lblResult_Result_ScanSerialNumber.BackColor = System.Drawing.Color.White;
            lblResult_Result_CheckDUTConnection.BackColor = System.Drawing.Color.White;
            lblResult_Result_WriteSerialNumber.BackColor = System.Drawing.Color.White;
            lblResult_Result_WriteInspectionLogStart.BackColor = System.Drawing.Color.White;
            lblResult_Camera_IN_GetTestImageCHART.BackColor = System.Drawing.Color.White;
            lblResult_Camera_IN_CheckOpticalAxisGaps.BackColor = System.Drawing.Color.White;
            lblResult_Camera_IN_CheckResolution.BackColor = System.Drawing.Color.White;
            lblResult_Camera_IN_CheckColor.BackColor = System.Drawing.Color.White;
            lblResult_Camera_IN_GetTestImageWHITE.BackColor = System.Drawing.Color.White;
            lblResult_Camera_IN_CheckStain.BackColor = System.Drawing.Color.White;
            lblResult_Camera_IN_DeleteTestImage.BackColor = System.Drawing.Color.White;
            lblResult_Camera_OL_GetTestImageCHART.BackColor = System.Drawing.Color.White;
            lblResult_Camera_OL_CheckOpticalAxisGaps.BackColor = System.Drawing.Color.White;
            lblResult_Camera_OL_CheckResolution.BackColor = System.Drawing.Color.White;
            lblResult_Camera_OL_CheckColor.BackColor = System.Drawing.Color.White;
            lblResult_Camera_OL_GetTestImageWHITE.BackColor = System.Drawing.Color.White;
            lblResult_Camera_OL_CheckStain.BackColor = System.Drawing.Color.White;
            lblResult_Camera_OL_DeleteTestImage.BackColor = System.Drawing.Color.White;
            lblResult_Camera_OR_GetTestImageCHART.BackColor = System.Drawing.Color.White;
            lblResult_Camera_OR_CheckOpticalAxisGaps.BackColor = System.Drawing.Color.White;
            lblResult_Camera_OR_CheckResolution.BackColor = System.Drawing.Color.White;
            lblResult_Camera_OR_GetTestImageWHITE.BackColor = System.Drawing.Color.White;
            lblResult_Camera_OR_CheckColor.BackColor = System.Drawing.Color.White;
            lblResult_Camera_OR_CheckStain.BackColor = System.Drawing.Color.White;
            lblResult_Camera_OR_DeleteTestImage.BackColor = System.Drawing.Color.White;
            lblResult_Result_VisualInspect.BackColor = System.Drawing.Color.White;
            lblResult_Result_WriteInspectionLogOKNG.BackColor = System.Drawing.Color.White;

            lblSerialNo.Text = "";

            lblNGCode.Text = "";
        }

        /// <summary>
        /// Drops the six chart and white images from their picture boxes. It then asks the current
        /// inspection settings to delete their images, which is skipped while inspectProperty is
        /// still null.
        /// </summary>
        private void clearPictureBoxOfInspect()
        {
            pbChart_IN.Image = null;
            pbChart_OL.Image = null;
            pbChart_OR.Image = null;
            pbWhite_IN.Image = null;
            pbWhite_OL.Image = null;
            pbWhite_OR.Image = null;
            if (inspectProperty != null) inspectProperty.deleteAllImages();
        }
    }
}
