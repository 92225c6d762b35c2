using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

using MioCommon;
using WeldaRa;

namespace FR_CAM_IF
{
    /// <summary>
    /// クラス名
    /// メインフォーム
    /// クラス概要
    /// 検査状態の更新処理、検査結果CSVログ処理を行う。
    /// </summary>
    public partial class FormMain : MioCommon.MioForm
    {
       
        /// <summary>
        /// スキップする検査項目の表示
        /// </summary>
        private void updateFormLabelOfInspectFromSetupFile()
        {
            // ラベル初期化処理

            // 工程情報１ の テスト項目行

            // スキャン
            if (!Program.clsMng.sequence.Sequence.Inspection_Result_ScanSerialNumber)
            {
                // This only marks disabled steps. A label whose flag is true is left as it is, so
                // a "SKIP" shown earlier stays until something else resets it. For example,
                // btnFile_Click clears the labels only when the sequence CRC changes.
                lblResult_Result_ScanSerialNumber.BackColor = Color.Gray;
                lblResult_Result_ScanSerialNumber.Text = "SKIP";
            }

            // DUT接続確認
            if (!Program.clsMng.sequence.Sequence.Inspection_Result_CheckDUTConnection)
            {
                lblResult_Result_CheckDUTConnection.BackColor = Color.Gray;
                lblResult_Result_CheckDUTConnection.Text = "SKIP";
            }

            // シリアルNo書込み
            if (!Program.clsMng.sequence.Sequence.Inspection_Result_WriteSerialNumber)
            {
                lblResult_Result_WriteSerialNumber.BackColor = Color.Gray;
                lblResult_Result_WriteSerialNumber.Text = "SKIP";
            }

            // テストログ書込み開始
            if (!Program.clsMng.sequence.Sequence.Inspection_Result_WriteInspectionLogStart)
            {
                lblResult_Result_WriteInspectionLogStart.BackColor = Color.Gray;
                lblResult_Result_WriteInspectionLogStart.Text = "SKIP";
            }


            // 工程情報２ の 画像入力(インカメJIG)の行
            // チャート画像取得
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_IN_GetTestImageCHART)
            {
                lblResult_Camera_IN_GetTestImageCHART.BackColor = Color.Gray;
                lblResult_Camera_IN_GetTestImageCHART.Text = "SKIP";
            }

            // チャート画像光軸ズレチェック
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_IN_CheckOpticalAxisGaps)
            {
                lblResult_Camera_IN_CheckOpticalAxisGaps.BackColor = Color.Gray;
                lblResult_Camera_IN_CheckOpticalAxisGaps.Text = "SKIP";
            }

            // チャート画像解像度チェック
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_IN_CheckResolution)
            {
                lblResult_Camera_IN_CheckResolution.BackColor = Color.Gray;
                lblResult_Camera_IN_CheckResolution.Text = "SKIP";
            }

            // チャート画像色チェック
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_IN_CheckColor)
            {
                lblResult_Camera_IN_CheckColor.BackColor = Color.Gray;
                lblResult_Camera_IN_CheckColor.Text = "SKIP";
            }

            // 白画像取得
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_IN_GetTestImageWHITE)
            {
                lblResult_Camera_IN_GetTestImageWHITE.BackColor = Color.Gray;
                lblResult_Camera_IN_GetTestImageWHITE.Text = "SKIP";
            }

            // 白画像シミチェック
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_IN_CheckStain)
            {
                lblResult_Camera_IN_CheckStain.BackColor = Color.Gray;
                lblResult_Camera_IN_CheckStain.Text = "SKIP";
            }

            // 取得画像削除
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_IN_DeleteTestImage)
            {
                lblResult_Camera_IN_DeleteTestImage.BackColor = Color.Gray;
                lblResult_Camera_IN_DeleteTestImage.Text = "SKIP";
            }

            // 工程情報３ の 画像入力(アウトカメ左)の行
            // チャート画像取得
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_OL_GetTestImageCHART)
            {
                lblResult_Camera_OL_GetTestImageCHART.BackColor = Color.Gray;
                lblResult_Camera_OL_GetTestImageCHART.Text = "SKIP";
            }

            // チャート画像光軸ズレチェック
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_OL_CheckOpticalAxisGaps)
            {
                lblResult_Camera_OL_CheckOpticalAxisGaps.BackColor = Color.Gray;
                lblResult_Camera_OL_CheckOpticalAxisGaps.Text = "SKIP";
            }

            // チャート画像解像度チェック
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_OL_CheckResolution)
            {
                lblResult_Camera_OL_CheckResolution.BackColor = Color.Gray;
                lblResult_Camera_OL_CheckResolution.Text = "SKIP";
            }

            // チャート画像色チェック
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_OL_CheckColor)
            {
                lblResult_Camera_OL_CheckColor.BackColor = Color.Gray;
                lblResult_Camera_OL_CheckColor.Text = "SKIP";
            }

            // 白画像取得
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_OL_GetTestImageWHITE)
            {
                lblResult_Camera_OL_GetTestImageWHITE.BackColor = Color.Gray;
                lblResult_Camera_OL_GetTestImageWHITE.Text = "SKIP";
            }

            // 白画像シミチェック
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_OL_CheckStain)
            {
                lblResult_Camera_OL_CheckStain.BackColor = Color.Gray;
                lblResult_Camera_OL_CheckStain.Text = "SKIP";
            }

            // 取得画像削除
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_OL_DeleteTestImage)
            {
                lblResult_Camera_OL_DeleteTestImage.BackColor = Color.Gray;
                lblResult_Camera_OL_DeleteTestImage.Text = "SKIP";
            }


            // 工程情報４ の 画像入力(アウトカメ右)の行
            // チャート画像取得
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_OR_GetTestImageCHART)
            {
                lblResult_Camera_OR_GetTestImageCHART.BackColor = Color.Gray;
                lblResult_Camera_OR_GetTestImageCHART.Text = "SKIP";
            }

            // チャート画像光軸ズレチェック
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_OR_CheckOpticalAxisGaps)
            {
                lblResult_Camera_OR_CheckOpticalAxisGaps.BackColor = Color.Gray;
                lblResult_Camera_OR_CheckOpticalAxisGaps.Text = "SKIP";
            }

            // チャート画像解像度チェック
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_OR_CheckResolution)
            {
                lblResult_Camera_OR_CheckResolution.BackColor = Color.Gray;
                lblResult_Camera_OR_CheckResolution.Text = "SKIP";
            }

            // チャート画像色チェック
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_OR_CheckColor)
            {
                lblResult_Camera_OR_CheckColor.BackColor = Color.Gray;
                lblResult_Camera_OR_CheckColor.Text = "SKIP";
            }

            // 白画像取得
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_OR_GetTestImageWHITE)
            {
                lblResult_Camera_OR_GetTestImageWHITE.BackColor = Color.Gray;
                lblResult_Camera_OR_GetTestImageWHITE.Text = "SKIP";
            }

            // 白画像シミチェック
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_OR_CheckStain)
            {
                lblResult_Camera_OR_CheckStain.BackColor = Color.Gray;
                lblResult_Camera_OR_CheckStain.Text = "SKIP";
            }

            // 取得画像削除
            if (!Program.clsMng.sequence.Sequence.Inspection_Camera_OR_DeleteTestImage)
            {
                lblResult_Camera_OR_DeleteTestImage.BackColor = Color.Gray;
                lblResult_Camera_OR_DeleteTestImage.Text = "SKIP";
            }

            // 工程情報５ の ビジュアル検査＋判定行

            // ビジュアル検査
            if (!Program.clsMng.sequence.Sequence.Inspection_Result_VisualInspect)
            {
                lblResult_Result_VisualInspect.BackColor = Color.Gray;
                lblResult_Result_VisualInspect.Text = "SKIP";
            }

            // 検査ログ書込み(判定)
            if (!Program.clsMng.sequence.Sequence.Inspection_Result_WriteInspectionLogOKNG)
            {
                lblResult_Result_WriteInspectionLogOKNG.BackColor = Color.Gray;
                lblResult_Result_WriteInspectionLogOKNG.Text = "SKIP";
            }
        }

        /// <summary>
        /// 通信用クラスの初期化
        /// </summary>
        private void setupComFR(ref WeldaRa.NtdCommunicateFR comFR, clsPropertyInspection inspectProperty)
        {
            // コマンド送信後のタイムアウト時間
            comFR.COMMAND_LOOP_WAIT = inspectProperty.COMMAND_LOOP_WAIT;
            // The timeouts, the waits and the logger come from the given inspectProperty.
            comFR.CALLBACK_TIME_OUT = inspectProperty.CALLBACK_TIME_OUT;

            // コマンド送信後のリターン待ち時間
            comFR.COMMAND_WAIT = inspectProperty.COMMAND_WAIT;
            comFR.WAIT_RECEIVED_FROM_CTR = inspectProperty.WAIT_RECEIVED_FROM_CTR;

            // ロガー
            comFR.Logger = Program.clsLogger;

            // コマンドリトライ数
            comFR.CommandRetryLimit = this.inspectProperty.CommandRetryLimit;
        }

        /// <summary>
        /// 検査状態管理用の結果の初期化
        /// </summary>
        private System.Collections.Generic.Dictionary<Enum, ResultType> getSequenceDictForSequenceResultManager()
        {

            // 検査状態管理用の結果の初期化
            System.Collections.Generic.Dictionary<Enum, ResultType> SequenceDict
                = new System.Collections.Generic.Dictionary<Enum, ResultType>()
            {
                // 工程情報１
                { stateType.Inspection_Result_ScanSerialNumber, ResultType.NONE },
                { stateType.Inspection_Result_CheckDUTConnection, ResultType.NONE },
                { stateType.Inspection_Result_WriteSerialNumber, ResultType.NONE },
                { stateType.Inspection_Result_WriteInspectionLogStart, ResultType.NONE },
                // 工程情報２
                { stateType.Inspection_Camera_IN_GetTestImageCHART, ResultType.NONE },
                { stateType.Inspection_Camera_IN_CheckOpticalAxisGaps, ResultType.NONE },
                { stateType.Inspection_Camera_IN_CheckResolution, ResultType.NONE },
                { stateType.Inspection_Camera_IN_CheckColor, ResultType.NONE },
                { stateType.Inspection_Camera_IN_GetTestImageWHITE, ResultType.NONE },
                { stateType.Inspection_Camera_IN_CheckStain, ResultType.NONE },
                { stateType.Inspection_Camera_IN_DeleteTestImage, ResultType.NONE },
                // 工程情報３
                { stateType.Inspection_Camera_OL_GetTestImageCHART, ResultType.NONE },
                { stateType.Inspection_Camera_OL_CheckOpticalAxisGaps, ResultType.NONE },
                { stateType.Inspection_Camera_OL_CheckResolution, ResultType.NONE },
                { stateType.Inspection_Camera_OL_CheckColor, ResultType.NONE },
                { stateType.Inspection_Camera_OL_GetTestImageWHITE, ResultType.NONE },
                { stateType.Inspection_Camera_OL_CheckStain, ResultType.NONE },
                { stateType.Inspection_Camera_OL_DeleteTestImage, ResultType.NONE },
                // 工程情報４
                { stateType.Inspection_Camera_OR_GetTestImageCHART, ResultType.NONE },
                { stateType.Inspection_Camera_OR_CheckOpticalAxisGaps, ResultType.NONE },
                { stateType.Inspection_Camera_OR_CheckResolution, ResultType.NONE },
                { stateType.Inspection_Camera_OR_CheckColor, ResultType.NONE },
                { stateType.Inspection_Camera_OR_GetTestImageWHITE, ResultType.NONE },
                { stateType.Inspection_Camera_OR_CheckStain, ResultType.NONE },
                { stateType.Inspection_Camera_OR_DeleteTestImage, ResultType.NONE },
                // 工程情報５
                { stateType.Inspection_Result_VisualInspection, ResultType.NONE },
                { stateType.Inspection_Result_WriteInspectionLogOKNG, ResultType.NONE },
            };


            return SequenceDict;

        }

        #region 通知表示

        /// <summary>
        /// 画面の表示処理
        /// </summary>
        private void SetScreenTestResult(WeldaRa.NtdDefine.TestResult testResult)
        {

            // Every result except NONE adds one to TOTAL and one to a single category counter, so
            // TOTAL equals the sum of the categories counted here. HAND_OK shows the text "OK" but
            // adds to CHECKOK, not HAND_OK. CHECKNG shows the text "NG". STOP is the only counted
            // result that plays no sound.
            switch (testResult)
            {
                // OK
                case WeldaRa.NtdDefine.TestResult.OK:

                    // The form and both panels share one colour so the corner pixels blend with
                    // the form.
                    this.BackColor = System.Drawing.Color.LimeGreen;
                    lblResult.Text = WeldaRa.NtdDefine.TestResult.OK.ToString();
                    pnlMessage.BackColor = System.Drawing.Color.LimeGreen;
                    pnlTestButton.BackColor = System.Drawing.Color.LimeGreen;
                    Program.clsMngApp.application.ExecuteTestCount.TOTAL++;
                    Program.clsMngApp.application.ExecuteTestCount.OK++;
                    // This must come after this.BackColor is set, because the corner pixels copy
                    // the form colour that is current when it runs.
                    SetCornerColor();
                    MioCommon.MioUtility.PlaySound(Path.Combine(MioCommon.MioUtility.GetAppPath(), "ok.wav"));

                    break;
                // NG
                case WeldaRa.NtdDefine.TestResult.NG:

                    this.BackColor = System.Drawing.Color.Red;
                    lblResult.Text = WeldaRa.NtdDefine.TestResult.NG.ToString();
                    pnlMessage.BackColor = System.Drawing.Color.Red;
                    pnlTestButton.BackColor = System.Drawing.Color.Red;
                    Program.clsMngApp.application.ExecuteTestCount.TOTAL++;
                    Program.clsMngApp.application.ExecuteTestCount.NG++;
                    SetCornerColor();
                    MioCommon.MioUtility.PlaySound(Path.Combine(MioCommon.MioUtility.GetAppPath(), "ng.wav"));
                    break;
                // エラー
                case WeldaRa.NtdDefine.TestResult.ERROR:

                    this.BackColor = System.Drawing.Color.Orange;
                    lblResult.Text = WeldaRa.NtdDefine.TestResult.ERROR.ToString();
                    pnlMessage.BackColor = System.Drawing.Color.Orange;
                    pnlTestButton.BackColor = System.Drawing.Color.Orange;
                    Program.clsMngApp.application.ExecuteTestCount.TOTAL++;
                    Program.clsMngApp.application.ExecuteTestCount.ERROR++;
                    SetCornerColor();
                    MioCommon.MioUtility.PlaySound(Path.Combine(MioCommon.MioUtility.GetAppPath(), "ng.wav"));

                    break;
                // 強制停止
                case WeldaRa.NtdDefine.TestResult.STOP:

                    this.BackColor = System.Drawing.Color.Yellow;
                    lblResult.Text = WeldaRa.NtdDefine.TestResult.STOP.ToString();
                    pnlMessage.BackColor = System.Drawing.Color.Yellow;
                    pnlTestButton.BackColor = System.Drawing.Color.Yellow;
                    Program.clsMngApp.application.ExecuteTestCount.TOTAL++;
                    Program.clsMngApp.application.ExecuteTestCount.STOP++;

                    SetCornerColor();
                    break;
                case WeldaRa.NtdDefine.TestResult.HAND_OK:

                    this.BackColor = System.Drawing.Color.LimeGreen;
                    lblResult.Text = WeldaRa.NtdDefine.TestResult.OK.ToString();
                    pnlMessage.BackColor = System.Drawing.Color.LimeGreen;
                    pnlTestButton.BackColor = System.Drawing.Color.LimeGreen;
                    Program.clsMngApp.application.ExecuteTestCount.TOTAL++;
                    Program.clsMngApp.application.ExecuteTestCount.CHECKOK++;
                    SetCornerColor();
                    MioCommon.MioUtility.PlaySound(Path.Combine(MioCommon.MioUtility.GetAppPath(), "ok.wav"));

                    break;
                case WeldaRa.NtdDefine.TestResult.CHECKNG:

                    this.BackColor = System.Drawing.Color.Red;
                    lblResult.Text = WeldaRa.NtdDefine.TestResult.NG.ToString();
                    pnlMessage.BackColor = System.Drawing.Color.Red;
                    pnlTestButton.BackColor = System.Drawing.Color.Red;
                    Program.clsMngApp.application.ExecuteTestCount.TOTAL++;
                    Program.clsMngApp.application.ExecuteTestCount.CHECKNG++;
                    SetCornerColor();
                    MioCommon.MioUtility.PlaySound(Path.Combine(MioCommon.MioUtility.GetAppPath(), "ng.wav"));
                    break;
                // 不明
                case WeldaRa.NtdDefine.TestResult.NONE:
                // NONE and unknown values change no counters and do not call SetCornerColor. The
                // corner bitmaps therefore keep the colour of the previous result while the form
                // returns to the system colour.
                default:

                    this.BackColor = System.Drawing.SystemColors.Control;
                    pnlMessage.BackColor = System.Drawing.SystemColors.Control;
                    pnlTestButton.BackColor = System.Drawing.SystemColors.Control;
                    lblResult.Text = "";
                    break;

            }

            // Refresh repaints at once, so the result colour appears even if the caller keeps the
            // UI thread busy after this returns.
            this.Refresh();
        }

        /// <summary>
        /// ステータスパネルの四隅を丸くする。
        /// </summary>
        private void SetCornerColor()
        {
            // Both bitmaps are the size of their panel and start fully transparent, so only the
            // painted corner pixels show over the panel colour. The message panel gets its two
            // left corners and the test-button panel its two right corners, so the two panels read
            // as one box with rounded ends. Each corner clears three pixels (the corner pixel and
            // its two neighbours). A panel narrower or shorter than two pixels makes SetPixel
            // throw, and a zero size makes the Bitmap constructor throw.
            Bitmap corners = new Bitmap(pnlMessage.Width, pnlMessage.Height);
            corners.SetPixel(0, 0, this.BackColor);
            corners.SetPixel(1, 0, this.BackColor);

            corners.SetPixel(0, 1, this.BackColor);

            corners.SetPixel(0, corners.Height - 1, this.BackColor);
            corners.SetPixel(1, corners.Height - 1, this.BackColor);
            corners.SetPixel(0, corners.Height - 2, this.BackColor);

            // A new bitmap is made on every call, so the old one is disposed first to release its
            // GDI resources. The panel is the only holder of the image that is shown.
            if (pnlMessage.BackgroundImage != null) pnlMessage.BackgroundImage.Dispose();
            pnlMessage.BackgroundImage = corners;

            Bitmap corners2 = new Bitmap(pnlTestButton.Width, pnlTestButton.Height);
            corners2.SetPixel(corners2.Width - 1, 0, this.BackColor);
            corners2.SetPixel(corners2.Width - 2, 0, this.BackColor);

            corners2.SetPixel(corners2.Width - 1, 1, this.BackColor);

            corners2.SetPixel(corners2.Width - 1, corners2.Height - 1, this.BackColor);
            corners2.SetPixel(corners2.Width - 2, corners2.Height - 1, this.BackColor);
            corners2.SetPixel(corners2.Width - 1, corners2.Height - 2, this.BackColor);

            if (pnlTestButton.BackgroundImage != null) pnlTestButton.BackgroundImage.Dispose();
            pnlTestButton.BackgroundImage = corners2;
        }

        #endregion

        #region スクリーン操作

        /// <summary>
        /// ボタンの表示状態を設定する。
        /// </summary>
        private void SetButtonState()
        {
            // Any state other than SystemWaiting counts as testing, so a new state is locked out
            // of File, Setting and About by default.
            switch (smcState.curState)
            {
                // Idle 
                case stateType.SystemWaiting:

                    // Only in the idle state can a test be started and the File, Setting and About
                    // screens be opened.
                    btnStartTest.Enabled = true;
                    btnStartTest.Text = "Start Test";
                    btnTestStop.Enabled = false;
                    btnFile.Enabled = true;
                    btnSetting.Enabled = true;
                    btnAbout.Enabled = true;

                    break;

                // 検査中
                default:

                    btnStartTest.Enabled = false;
                    btnStartTest.Text = "Start Test";
                    btnTestStop.Enabled = true;
                    btnFile.Enabled = false;
                    btnSetting.Enabled = false;
                    btnAbout.Enabled = false;

                    break;

            }
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            // バージョン情報画面起動
            Form form = new FormAbout();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// テスト強制停止
        /// </summary>
        private void btnTestStop_Click(object sender, EventArgs e)
        {
            // Disabling the button first prevents a second stop request. The state machine acts on
            // nextState.
            btnTestStop.Enabled = false;
            smcState.nextState = FormMain.stateType.InspectionExiting;
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            // The settings dialog is modal, so the labels below refresh only after it closes.
            Form form = new FormSetting();
            form.ShowDialog();
            form.Dispose();

            // 設定情報表示update
            this.updateFormLabelsOfSetupFile();
        }

        /// <summary>
        /// セットアップファイルの設定値をスクリーンに表示する。
        /// </summary>
        private void updateFormLabelsOfSetupFile()
        {
            // The file names and CRCs shown here are those of the loaded group, sequence and
            // parameter files.
            lblTestMode.Text = Program.clsMng.sequence.testMode.get();
            lblGroupFile.Text = Program.clsMng.group.fileName;
            lblCRCGroup.Text = Program.clsMng.group.CRC;
            lblSequenceFile.Text = Program.clsMng.sequence.fileName;
            lblCRCSequence.Text = Program.clsMng.sequence.CRC;
            lblParameterFile.Text = Program.clsMng.parameter.fileName;
            lblCRCParameter.Text = Program.clsMng.parameter.CRC;

            // 台数情報
            lblTestCountTotal.Text = Program.clsMngApp.application.ExecuteTestCount.TOTAL.ToString();
            lblTestCountOK.Text = Program.clsMngApp.application.ExecuteTestCount.OK.ToString();
            lblTestCountHO.Text = Program.clsMngApp.application.ExecuteTestCount.HAND_OK.ToString();
            lblTestCountNG.Text = Program.clsMngApp.application.ExecuteTestCount.NG.ToString();
            lblTestCountSTOP.Text = Program.clsMngApp.application.ExecuteTestCount.STOP.ToString();
            lblTestCountERROR.Text = Program.clsMngApp.application.ExecuteTestCount.ERROR.ToString();
            lblTestCountCHECKOK.Text = Program.clsMngApp.application.ExecuteTestCount.CHECKOK.ToString();
            lblTestCountCHECKNG.Text = Program.clsMngApp.application.ExecuteTestCount.CHECKNG.ToString();
            lblLineNumber.Text = Program.clsMngApp.LineNumber;

            // PC名を表示する。（13文字でカット）
            string pcName = System.Environment.MachineName;
            // Keeps the last 13 characters. For example, "FACTORY-LINE-PC-07" (18 characters)
            // becomes "RY-LINE-PC-07".
            if (pcName.Length > 13)
            {
                lblPCName.Text = pcName.Substring(pcName.Length - 13);
            }
            else
            {
                lblPCName.Text = pcName;
            }
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            // ファイルの表示/選択とCRCチェック
            string backAtCrc = Program.clsMng.sequence.calcCrc();
            Form form = new FormGroupFile();
            form.ShowDialog();
            form.Dispose();

            // CRC値が変わった場合、検査結果の表示をクリアする。
            if (backAtCrc != Program.clsMng.sequence.calcCrc())
            {
                // The previous results are cleared before the skip marks are reapplied below, so
                // the new sequence's SKIP labels are not lost.
                clearFormLabelOfInspect();
                clearPictureBoxOfInspect();
            }
            // 設定情報表示update
            this.updateFormLabelsOfSetupFile();


            // スキップする検査項目の表示
            updateFormLabelOfInspectFromSetupFile();
        }

        private void btnDebug_Click(object sender, EventArgs e)
        {
            Program.clsDebug.Opacity = DEBUG_FORM_OPACITY;

            // Setting the owner keeps the debug form above the main form and minimizes it along
            // with it.
            Program.clsDebug.Owner = this;
            Program.clsDebug.Visible = true;
        }

        /// <summary>
        /// 終了ボタン処理
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Debug画面を強制終了する。
            Program.clsDebug.CloseForm();

            // 検査終了要求を出す
            smcState.nextState = stateType.InspectionExiting;

            base.Dispose();
        }

        /// <summary>
        /// 画面のサイズが変わった時の処理。
        /// </summary>
        private void FormMain_ClientSizeChanged(object sender, EventArgs e)
        {
            this.AdjustPosition();
        }

        /// <summary>
        /// Usercontrolを配置する。
        /// </summary>
        private void AdjustPosition()
        {
        }

        /// <summary>
        /// 結果表示テーブルの位置と列幅を画面幅に合わせて調整する。
        /// </summary>
        private void AdjustScreen()
        {
            // Worked example: with a client width of 1280 and BaseMarginLeft of 10, the table is
            // 1260 wide. Column 1 gets 1260 − 35 − 690 = 535, and columns 2 and 3 get 120 each.
            // The width is clamped at 0 when the client area is narrower than the margins plus
            // 725.
            tlpResultStatus.Left = BaseMarginLeft;
            tlpResultStatus.Width = this.ClientSize.Width - tlpResultStatus.Left * 2;

            int offset = 0;
            int resultColumn = 35;
            int okLimitColumn = 690;
            int okNgColumn = 120;

            // The table needs at least four column styles, otherwise the indexer throws an
            // ArgumentOutOfRangeException.
            tlpResultStatus.ColumnStyles[offset].Width = resultColumn; offset++;

            int resultWidth = (this.ClientSize.Width - BaseMarginLeft * 2) - resultColumn - okLimitColumn;
            if (resultWidth < 0)
            {
                resultWidth = 0;
            }

            tlpResultStatus.ColumnStyles[offset].Width = resultWidth; offset++;
            tlpResultStatus.ColumnStyles[offset].Width = okNgColumn; offset++;
            tlpResultStatus.ColumnStyles[offset].Width = okNgColumn; offset++;
        }

        #endregion

        /// <summary>
        /// サマリーCSV初期化
        /// </summary>
        private void InitSummaryCsv()
        {
            // サマリーCSV初期化
            SummaryCsv = new WeldaRa.NtdDefine.SummaryCsvStruct();

            #region CSVのヘッダ部名称リスト
            // The order of this array is the column order of the summary CSV, and these strings
            // are also the keys of SummaryCsv.Header. The spelling of each entry, including
            // "Mesurement", is a lookup key, so any change must match every place that reads or
            // writes Header by name. A duplicate name would appear twice in ColumnNames but share
            // one Header entry.
            string[] SummaryColumnNames = { "Software Version",
                                            "Date",
                                            "Test Mode Information",
                                            "Mesurement Time(Sec) ScanSerialNumber",
                                            "Mesurement Time(Sec) VisualInspection",
                                            "Mesurement Time(Sec) Main",
                                            "Mesurement Result",
                                            "File CRC Value",
                                            "Sequence CRC Value",
                                            "Parameter CRC Value",
                                            "Line Number",
                                            "PC ID",
                                            "Serial Number",
                                            "Mac Address",
                                            "Tester Version",
                                            "IN Pattern point 1 x",
                                            "IN Pattern point 1 y",
                                            "IN Pattern point 2 x",
                                            "IN Pattern point 2 y",
                                            "IN Pattern point 3 x",
                                            "IN Pattern point 3 y",
                                            "IN Pattern point 4 x",
                                            "IN Pattern point 4 y",
                                            "IN Pattern Theta 1",
                                            "IN Pattern Theta 2",
                                            "IN Diff x",
                                            "IN Diff y",
                                            "IN Diff theta",
                                            "OL Pattern point 1 x",
                                            "OL Pattern point 1 y",
                                            "OL Pattern point 2 x",
                                            "OL Pattern point 2 y",
                                            "OL Pattern point 3 x",
                                            "OL Pattern point 3 y",
                                            "OL Pattern point 4 x",
                                            "OL Pattern point 4 y",
                                            "OL Pattern Theta 1",
                                            "OL Pattern Theta 2",
                                            "OL Diff x",
                                            "OL Diff y",
                                            "OL Diff theta",
                                            "OR Pattern point 1 x",
                                            "OR Pattern point 1 y",
                                            "OR Pattern point 2 x",
                                            "OR Pattern point 2 y",
                                            "OR Pattern point 3 x",
                                            "OR Pattern point 3 y",
                                            "OR Pattern point 4 x",
                                            "OR Pattern point 4 y",
                                            "OR Pattern Theta 1",
                                            "OR Pattern Theta 2",
                                            "OR Diff x",
                                            "OR Diff y",
                                            "OR Diff theta",
                                            "IN CheckResolution WhiteArea Center",
                                            "IN CheckResolution WhiteArea LeftTop",
                                            "IN CheckResolution WhiteArea LeftBottom",
                                            "IN CheckResolution WhiteArea RightTop",
                                            "IN CheckResolution WhiteArea RightBottom",
                                            "OL CheckResolution WhiteArea Center",
                                            "OL CheckResolution WhiteArea LeftTop",
                                            "OL CheckResolution WhiteArea LeftBottom",
                                            "OL CheckResolution WhiteArea RightTop",
                                            "OL CheckResolution WhiteArea RightBottom",
                                            "OR CheckResolution WhiteArea Center",
                                            "OR CheckResolution WhiteArea LeftTop",
                                            "OR CheckResolution WhiteArea LeftBottom",
                                            "OR CheckResolution WhiteArea RightTop",
                                            "OR CheckResolution WhiteArea RightBottom",
                                            "IN hue ave red",
                                            "IN diff hue ave red",
                                            "IN hue ave green",
                                            "IN diff hue ave green",
                                            "IN hue ave blue",
                                            "IN diff hue ave blue",
                                            "OL hue ave red",
                                            "OL diff hue ave red",
                                            "OL hue ave green",
                                            "OL diff hue ave green",
                                            "OL hue ave blue",
                                            "OL diff hue ave blue",
                                            "OR hue ave red",
                                            "OR diff hue ave red",
                                            "OR hue ave green",
                                            "OR diff hue ave green",
                                            "OR hue ave blue",
                                            "OR diff hue ave blue",
                                            "IN CheckStain StainNum",
                                            "OL CheckStain StainNum",
                                            "OR CheckStain StainNum",
                                            "VI White IN",
                                            "VI White OL",
                                            "VI White OR",
                                            "VI Chart IN",
                                            "VI Chart OL",
                                            "VI Chart OR"};
            #endregion CSVのヘッダ部名称リスト

            #region CSVのエラーコード部名称リスト
            // There are 80 error-code slots after the count column. Index 0 of SummaryCsv.Error is
            // always the count, and codes occupy indices 1 to 80.
            string[] ErrorColumnNames = {"Error Count",
                                         "Error Code 1",
                                         "Error Code 2",
                                         "Error Code 3",
                                         "Error Code 4",
                                         "Error Code 5",
                                         "Error Code 6",
                                         "Error Code 7",
                                         "Error Code 8",
                                         "Error Code 9",
                                         "Error Code 10",
                                         "Error Code 11",
                                         "Error Code 12",
                                         "Error Code 13",
                                         "Error Code 14",
                                         "Error Code 15",
                                         "Error Code 16",
                                         "Error Code 17",
                                         "Error Code 18",
                                         "Error Code 19",
                                         "Error Code 20",
                                         "Error Code 21",
                                         "Error Code 22",
                                         "Error Code 23",
                                         "Error Code 24",
                                         "Error Code 25",
                                         "Error Code 26",
                                         "Error Code 27",
                                         "Error Code 28",
                                         "Error Code 29",
                                         "Error Code 30",
                                         "Error Code 31",
                                         "Error Code 32",
                                         "Error Code 33",
                                         "Error Code 34",
                                         "Error Code 35",
                                         "Error Code 36",
                                         "Error Code 37",
                                         "Error Code 38",
                                         "Error Code 39",
                                         "Error Code 40",
                                         "Error Code 41",
                                         "Error Code 42",
                                         "Error Code 43",
                                         "Error Code 44",
                                         "Error Code 45",
                                         "Error Code 46",
                                         "Error Code 47",
                                         "Error Code 48",
                                         "Error Code 49",
                                         "Error Code 50",
                                         "Error Code 51",
                                         "Error Code 52",
                                         "Error Code 53",
                                         "Error Code 54",
                                         "Error Code 55",
                                         "Error Code 56",
                                         "Error Code 57",
                                         "Error Code 58",
                                         "Error Code 59",
                                         "Error Code 60",
                                         "Error Code 61",
                                         "Error Code 62",
                                         "Error Code 63",
                                         "Error Code 64",
                                         "Error Code 65",
                                         "Error Code 66",
                                         "Error Code 67",
                                         "Error Code 68",
                                         "Error Code 69",
                                         "Error Code 70",
                                         "Error Code 71",
                                         "Error Code 72",
                                         "Error Code 73",
                                         "Error Code 74",
                                         "Error Code 75",
                                         "Error Code 76",
                                         "Error Code 77",
                                         "Error Code 78",
                                         "Error Code 79",
                                         "Error Code 80"};
            #endregion CSVのエラーコード部名称リスト

            // 足し込み
            SummaryCsv.ColumnNames = new string[SummaryColumnNames.Length + ErrorColumnNames.Length];

            // csvoffset carries on across both loops, so the error names follow the header names
            // in ColumnNames. With 97 header names and 81 error names, the errors take positions
            // 97 to 177.
            int csvoffset = 0;

            // ヘッダ部
            SummaryCsv.Header = new Dictionary<string, string>();
            for (int n = 0; n < SummaryColumnNames.Length; n++)
            {
                // "---" marks a value that no inspection step has written, so skipped steps still
                // produce a full row.
                SummaryCsv.Header[SummaryColumnNames[n]] = "---";
                SummaryCsv.ColumnNames[csvoffset] = SummaryColumnNames[n];
                csvoffset++;
            }

            // エラー部
            SummaryCsv.Error = new WeldaRa.NtdDefine.SummaryCsvContentsStruct[ErrorColumnNames.Length];
            for (int n = 0; n < ErrorColumnNames.Length; n++)
            {
                // Error is an array of structs, so assigning through the array element changes the
                // stored element in place. Copying the element into a local first would not.
                SummaryCsv.Error[n].value = "---";
                SummaryCsv.Error[n].name = ErrorColumnNames[n];
                SummaryCsv.ColumnNames[csvoffset] = ErrorColumnNames[n];
                csvoffset++;
            }

            // エラー部のエラーカウント初期値を0にする。
            SummaryCsv.Error[0].value = "0";
        }

        /// <summary>
        /// テストログCSVを書き込む
        /// </summary>
        private void WriteTestLog(string strLogWriter, out string detailsLogOutputFilePath, out string csvOutputFilePath)
        {
            // Both keys are looked up by their exact column-name strings, so renaming either entry
            // in InitSummaryCsv causes a KeyNotFoundException here. DateTime.Parse throws a
            // FormatException if "Date" still holds the "---" placeholder, and it parses with the
            // current culture. The folder and file names use this logged date, not the time of
            // writing.
            DateTime dt = DateTime.Parse(SummaryCsv.Header["Date"]);
            string testMode = SummaryCsv.Header["Test Mode Information"].ToUpper();

            string logFilePath = "";
            // When TestLogOutputPath is not configured, logs go under the "Data" folder next to
            // the application.
            if (ConfigurationSettings.AppSettings["TestLogOutputPath"] != null)
            {
                logFilePath = ConfigurationSettings.AppSettings["TestLogOutputPath"];
            }
            else
            {
                logFilePath = Path.Combine(MioCommon.MioUtility.GetAppPath(), "Data");
            }

            // There is one folder per day, named yyyyMMdd from the logged date.
            string outputPath = Path.Combine(logFilePath, dt.ToString("yyyyMMdd"));
            Util.MakeFolder(outputPath);

            // 詳細版
            string detailsLogFileName = MakeDetailsLogFilename(outputPath);
            // Both out paths are assigned before anything is written, so a caller that catches an
            // exception still gets the intended paths.
            detailsLogOutputFilePath = detailsLogFileName;

            // サマリーCSV
            string csvFileName = System.Environment.MachineName + "_" + testMode + "_" + dt.ToString("yyyyMMdd") + ".csv";
            csvFileName = Path.Combine(outputPath, csvFileName);
            csvOutputFilePath = csvFileName;
            // The summary CSV is written before the details log, so an exception here means no
            // details log is written either.
            WriteSummaryCsv(csvFileName);

            // 詳細版
            WriteDetailsLog(detailsLogFileName, strLogWriter);
        }

        /// <summary>
        /// This builds the same folder path as WriteTestLog, so the two must stay in step for the
        /// inspection folder to be the one the logs are written into.
        /// </summary>
        private void makeInspectDirectory(DateTime dt)
        {
            string logFilePath = "";
            if (ConfigurationSettings.AppSettings["TestLogOutputPath"] != null)
            {
                logFilePath = ConfigurationSettings.AppSettings["TestLogOutputPath"];
            }
            else
            {
                logFilePath = Path.Combine(MioCommon.MioUtility.GetAppPath(), "Data");
            }

            string outputPath = Path.Combine(logFilePath, dt.ToString("yyyyMMdd"));
            Util.MakeFolder(outputPath);
        }

    }
}
