using System.Drawing;
using System.Windows.Forms;

namespace FR_CAM_IF
{
    partial class FormMain
    {
        /// <summary>
        /// 必要なデザイナ変数です。（Dispose は FormMain.LogFiles.cs）
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// 1440x900 (WXGA+) の検査画面: 上段にボタンと設定情報・台数、左に結果表、右に撮影画像、下段に判定表示と開始/停止ボタン。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBarcode = new Panel();
            this.pnlMessage = new Panel();
            this.pnlTestButton = new Panel();
            this.tlpResultStatus = new TableLayoutPanel();
            this.pnlBarcode.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            this.pnlTestButton.SuspendLayout();
            this.tlpResultStatus.SuspendLayout();
            this.SuspendLayout();
            //
            // top buttons
            //
            this.btnFile = new Button { Location = new Point(12, 8), Name = "btnFile", Size = new Size(110, 36), TabIndex = 0, Text = "File" };
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            this.btnSetting = new Button { Location = new Point(128, 8), Name = "btnSetting", Size = new Size(110, 36), TabIndex = 1, Text = "Setting" };
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            this.btnAbout = new Button { Location = new Point(244, 8), Name = "btnAbout", Size = new Size(110, 36), TabIndex = 2, Text = "About" };
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            this.btnDebug = new Button { Location = new Point(360, 8), Name = "btnDebug", Size = new Size(110, 36), TabIndex = 3, Text = "Debug" };
            this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
            this.label1 = new Label { AutoSize = true, Location = new Point(500, 19), Name = "label1", Text = "Serial No" };
            this.lblSerialNo = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Font = new Font("Arial", 15.75F, FontStyle.Bold), Location = new Point(570, 8), Name = "lblSerialNo", Size = new Size(320, 36), TextAlign = ContentAlignment.MiddleLeft };
            this.label2 = new Label { AutoSize = true, Location = new Point(910, 19), Name = "label2", Text = "Process Time" };
            this.lblProcessTime = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Font = new Font("Arial", 14.25F), Location = new Point(994, 8), Name = "lblProcessTime", Size = new Size(150, 36), TextAlign = ContentAlignment.MiddleCenter };
            //
            // setting information
            //
            this.label3 = new Label { AutoSize = true, Location = new Point(12, 57), Name = "label3", Text = "Test Mode" };
            this.lblTestMode = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(104, 52), Name = "lblTestMode", Size = new Size(190, 24), TextAlign = ContentAlignment.MiddleLeft };
            this.label4 = new Label { AutoSize = true, Location = new Point(312, 57), Name = "label4", Text = "Group File" };
            this.lblGroupFile = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(404, 52), Name = "lblGroupFile", Size = new Size(330, 24), TextAlign = ContentAlignment.MiddleLeft };
            this.label5 = new Label { AutoSize = true, Location = new Point(744, 57), Name = "label5", Text = "CRC" };
            this.lblCRCGroup = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(776, 52), Name = "lblCRCGroup", Size = new Size(110, 24), TextAlign = ContentAlignment.MiddleLeft };
            this.label6 = new Label { AutoSize = true, Location = new Point(12, 87), Name = "label6", Text = "Line Number" };
            this.lblLineNumber = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(104, 82), Name = "lblLineNumber", Size = new Size(190, 24), TextAlign = ContentAlignment.MiddleLeft };
            this.label7 = new Label { AutoSize = true, Location = new Point(312, 87), Name = "label7", Text = "Sequence File" };
            this.lblSequenceFile = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(404, 82), Name = "lblSequenceFile", Size = new Size(330, 24), TextAlign = ContentAlignment.MiddleLeft };
            this.label8 = new Label { AutoSize = true, Location = new Point(744, 87), Name = "label8", Text = "CRC" };
            this.lblCRCSequence = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(776, 82), Name = "lblCRCSequence", Size = new Size(110, 24), TextAlign = ContentAlignment.MiddleLeft };
            this.label9 = new Label { AutoSize = true, Location = new Point(12, 117), Name = "label9", Text = "PC Name" };
            this.lblPCName = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(104, 112), Name = "lblPCName", Size = new Size(190, 24), TextAlign = ContentAlignment.MiddleLeft };
            this.label10 = new Label { AutoSize = true, Location = new Point(312, 117), Name = "label10", Text = "Parameter File" };
            this.lblParameterFile = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(404, 112), Name = "lblParameterFile", Size = new Size(330, 24), TextAlign = ContentAlignment.MiddleLeft };
            this.label11 = new Label { AutoSize = true, Location = new Point(744, 117), Name = "label11", Text = "CRC" };
            this.lblCRCParameter = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(776, 112), Name = "lblCRCParameter", Size = new Size(110, 24), TextAlign = ContentAlignment.MiddleLeft };
            //
            // test counters
            //
            this.label12 = new Label { Location = new Point(900, 52), Name = "label12", Size = new Size(60, 18), Text = "TOTAL", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTestCountTotal = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Font = new Font("Arial", 12F, FontStyle.Bold), Location = new Point(900, 72), Name = "lblTestCountTotal", Size = new Size(60, 30), Text = "0", TextAlign = ContentAlignment.MiddleCenter };
            this.label13 = new Label { Location = new Point(964, 52), Name = "label13", Size = new Size(60, 18), Text = "OK", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTestCountOK = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Font = new Font("Arial", 12F, FontStyle.Bold), Location = new Point(964, 72), Name = "lblTestCountOK", Size = new Size(60, 30), Text = "0", TextAlign = ContentAlignment.MiddleCenter };
            this.label14 = new Label { Location = new Point(1028, 52), Name = "label14", Size = new Size(60, 18), Text = "HAND OK", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTestCountHO = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Font = new Font("Arial", 12F, FontStyle.Bold), Location = new Point(1028, 72), Name = "lblTestCountHO", Size = new Size(60, 30), Text = "0", TextAlign = ContentAlignment.MiddleCenter };
            this.label15 = new Label { Location = new Point(1092, 52), Name = "label15", Size = new Size(60, 18), Text = "NG", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTestCountNG = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Font = new Font("Arial", 12F, FontStyle.Bold), Location = new Point(1092, 72), Name = "lblTestCountNG", Size = new Size(60, 30), Text = "0", TextAlign = ContentAlignment.MiddleCenter };
            this.label16 = new Label { Location = new Point(1156, 52), Name = "label16", Size = new Size(60, 18), Text = "STOP", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTestCountSTOP = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Font = new Font("Arial", 12F, FontStyle.Bold), Location = new Point(1156, 72), Name = "lblTestCountSTOP", Size = new Size(60, 30), Text = "0", TextAlign = ContentAlignment.MiddleCenter };
            this.label17 = new Label { Location = new Point(1220, 52), Name = "label17", Size = new Size(60, 18), Text = "ERROR", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTestCountERROR = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Font = new Font("Arial", 12F, FontStyle.Bold), Location = new Point(1220, 72), Name = "lblTestCountERROR", Size = new Size(60, 30), Text = "0", TextAlign = ContentAlignment.MiddleCenter };
            this.label18 = new Label { Location = new Point(1284, 52), Name = "label18", Size = new Size(60, 18), Text = "CHK OK", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTestCountCHECKOK = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Font = new Font("Arial", 12F, FontStyle.Bold), Location = new Point(1284, 72), Name = "lblTestCountCHECKOK", Size = new Size(60, 30), Text = "0", TextAlign = ContentAlignment.MiddleCenter };
            this.label19 = new Label { Location = new Point(1348, 52), Name = "label19", Size = new Size(60, 18), Text = "CHK NG", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTestCountCHECKNG = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Font = new Font("Arial", 12F, FontStyle.Bold), Location = new Point(1348, 72), Name = "lblTestCountCHECKNG", Size = new Size(60, 30), Text = "0", TextAlign = ContentAlignment.MiddleCenter };
            //
            // tlpResultStatus
            //
            this.label20 = new Label { BackColor = Color.LightSteelBlue, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "label20", Text = "No", TextAlign = ContentAlignment.MiddleCenter };
            this.label21 = new Label { BackColor = Color.LightSteelBlue, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "label21", Text = "Item", TextAlign = ContentAlignment.MiddleCenter };
            this.label22 = new Label { BackColor = Color.LightSteelBlue, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "label22", Text = "IN", TextAlign = ContentAlignment.MiddleCenter };
            this.label23 = new Label { BackColor = Color.LightSteelBlue, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "label23", Text = "OL", TextAlign = ContentAlignment.MiddleCenter };
            this.label24 = new Label { BackColor = Color.LightSteelBlue, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "label24", Text = "OR", TextAlign = ContentAlignment.MiddleCenter };
            this.lblNo_1 = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblNo_1", Text = "1", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTitle_Result_ScanSerialNumber = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblTitle_Result_ScanSerialNumber", Text = "Scan Serial Number", TextAlign = ContentAlignment.MiddleLeft };
            this.lblResult_Result_ScanSerialNumber = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Result_ScanSerialNumber", TextAlign = ContentAlignment.MiddleCenter };
            this.lblNo_2 = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblNo_2", Text = "2", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTitle_Result_CheckDUTConnection = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblTitle_Result_CheckDUTConnection", Text = "Check DUT Connection", TextAlign = ContentAlignment.MiddleLeft };
            this.lblResult_Result_CheckDUTConnection = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Result_CheckDUTConnection", TextAlign = ContentAlignment.MiddleCenter };
            this.lblNo_3 = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblNo_3", Text = "3", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTitle_Result_WriteSerialNumber = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblTitle_Result_WriteSerialNumber", Text = "Write Serial Number", TextAlign = ContentAlignment.MiddleLeft };
            this.lblResult_Result_WriteSerialNumber = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Result_WriteSerialNumber", TextAlign = ContentAlignment.MiddleCenter };
            this.lblNo_4 = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblNo_4", Text = "4", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTitle_Result_WriteInspectionLogStart = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblTitle_Result_WriteInspectionLogStart", Text = "Write Inspection Log Start", TextAlign = ContentAlignment.MiddleLeft };
            this.lblResult_Result_WriteInspectionLogStart = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Result_WriteInspectionLogStart", TextAlign = ContentAlignment.MiddleCenter };
            this.lblNo_5 = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblNo_5", Text = "5", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTitle_Camera_GetTestImageCHART = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblTitle_Camera_GetTestImageCHART", Text = "Get Test Image CHART", TextAlign = ContentAlignment.MiddleLeft };
            this.lblResult_Camera_IN_GetTestImageCHART = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_IN_GetTestImageCHART", TextAlign = ContentAlignment.MiddleCenter };
            this.lblResult_Camera_OL_GetTestImageCHART = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_OL_GetTestImageCHART", TextAlign = ContentAlignment.MiddleCenter };
            this.lblResult_Camera_OR_GetTestImageCHART = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_OR_GetTestImageCHART", TextAlign = ContentAlignment.MiddleCenter };
            this.lblNo_6 = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblNo_6", Text = "6", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTitle_Camera_CheckOpticalAxisGaps = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblTitle_Camera_CheckOpticalAxisGaps", Text = "Check Optical Axis Gaps", TextAlign = ContentAlignment.MiddleLeft };
            this.lblResult_Camera_IN_CheckOpticalAxisGaps = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_IN_CheckOpticalAxisGaps", TextAlign = ContentAlignment.MiddleCenter };
            this.lblResult_Camera_OL_CheckOpticalAxisGaps = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_OL_CheckOpticalAxisGaps", TextAlign = ContentAlignment.MiddleCenter };
            this.lblResult_Camera_OR_CheckOpticalAxisGaps = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_OR_CheckOpticalAxisGaps", TextAlign = ContentAlignment.MiddleCenter };
            this.lblNo_7 = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblNo_7", Text = "7", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTitle_Camera_CheckResolution = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblTitle_Camera_CheckResolution", Text = "Check Resolution", TextAlign = ContentAlignment.MiddleLeft };
            this.lblResult_Camera_IN_CheckResolution = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_IN_CheckResolution", TextAlign = ContentAlignment.MiddleCenter };
            this.lblResult_Camera_OL_CheckResolution = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_OL_CheckResolution", TextAlign = ContentAlignment.MiddleCenter };
            this.lblResult_Camera_OR_CheckResolution = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_OR_CheckResolution", TextAlign = ContentAlignment.MiddleCenter };
            this.lblNo_8 = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblNo_8", Text = "8", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTitle_Camera_CheckColor = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblTitle_Camera_CheckColor", Text = "Check Color", TextAlign = ContentAlignment.MiddleLeft };
            this.lblResult_Camera_IN_CheckColor = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_IN_CheckColor", TextAlign = ContentAlignment.MiddleCenter };
            this.lblResult_Camera_OL_CheckColor = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_OL_CheckColor", TextAlign = ContentAlignment.MiddleCenter };
            this.lblResult_Camera_OR_CheckColor = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_OR_CheckColor", TextAlign = ContentAlignment.MiddleCenter };
            this.lblNo_9 = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblNo_9", Text = "9", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTitle_Camera_GetTestImageWHITE = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblTitle_Camera_GetTestImageWHITE", Text = "Get Test Image WHITE", TextAlign = ContentAlignment.MiddleLeft };
            this.lblResult_Camera_IN_GetTestImageWHITE = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_IN_GetTestImageWHITE", TextAlign = ContentAlignment.MiddleCenter };
            this.lblResult_Camera_OL_GetTestImageWHITE = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_OL_GetTestImageWHITE", TextAlign = ContentAlignment.MiddleCenter };
            this.lblResult_Camera_OR_GetTestImageWHITE = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_OR_GetTestImageWHITE", TextAlign = ContentAlignment.MiddleCenter };
            this.lblNo_10 = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblNo_10", Text = "10", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTitle_Camera_CheckStain = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblTitle_Camera_CheckStain", Text = "Check Stain", TextAlign = ContentAlignment.MiddleLeft };
            this.lblResult_Camera_IN_CheckStain = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_IN_CheckStain", TextAlign = ContentAlignment.MiddleCenter };
            this.lblResult_Camera_OL_CheckStain = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_OL_CheckStain", TextAlign = ContentAlignment.MiddleCenter };
            this.lblResult_Camera_OR_CheckStain = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_OR_CheckStain", TextAlign = ContentAlignment.MiddleCenter };
            this.lblNo_11 = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblNo_11", Text = "11", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTitle_Camera_DeleteTestImage = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblTitle_Camera_DeleteTestImage", Text = "Delete Test Image", TextAlign = ContentAlignment.MiddleLeft };
            this.lblResult_Camera_IN_DeleteTestImage = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_IN_DeleteTestImage", TextAlign = ContentAlignment.MiddleCenter };
            this.lblResult_Camera_OL_DeleteTestImage = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_OL_DeleteTestImage", TextAlign = ContentAlignment.MiddleCenter };
            this.lblResult_Camera_OR_DeleteTestImage = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Camera_OR_DeleteTestImage", TextAlign = ContentAlignment.MiddleCenter };
            this.lblNo_12 = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblNo_12", Text = "12", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTitle_Result_VisualInspect = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblTitle_Result_VisualInspect", Text = "Visual Inspection", TextAlign = ContentAlignment.MiddleLeft };
            this.lblResult_Result_VisualInspect = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Result_VisualInspect", TextAlign = ContentAlignment.MiddleCenter };
            this.lblNo_13 = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblNo_13", Text = "13", TextAlign = ContentAlignment.MiddleCenter };
            this.lblTitle_Result_WriteInspectionLogOKNG = new Label { Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblTitle_Result_WriteInspectionLogOKNG", Text = "Write Inspection Log OK/NG", TextAlign = ContentAlignment.MiddleLeft };
            this.lblResult_Result_WriteInspectionLogOKNG = new Label { BackColor = Color.White, Dock = DockStyle.Fill, Margin = new Padding(0), Name = "lblResult_Result_WriteInspectionLogOKNG", TextAlign = ContentAlignment.MiddleCenter };
            this.tlpResultStatus.Controls.Add(this.label20, 0, 0);
            this.tlpResultStatus.Controls.Add(this.label21, 1, 0);
            this.tlpResultStatus.Controls.Add(this.label22, 2, 0);
            this.tlpResultStatus.Controls.Add(this.label23, 3, 0);
            this.tlpResultStatus.Controls.Add(this.label24, 4, 0);
            this.tlpResultStatus.Controls.Add(this.lblNo_1, 0, 1);
            this.tlpResultStatus.Controls.Add(this.lblTitle_Result_ScanSerialNumber, 1, 1);
            this.tlpResultStatus.Controls.Add(this.lblResult_Result_ScanSerialNumber, 2, 1);
            this.tlpResultStatus.SetColumnSpan(this.lblResult_Result_ScanSerialNumber, 3);
            this.tlpResultStatus.Controls.Add(this.lblNo_2, 0, 2);
            this.tlpResultStatus.Controls.Add(this.lblTitle_Result_CheckDUTConnection, 1, 2);
            this.tlpResultStatus.Controls.Add(this.lblResult_Result_CheckDUTConnection, 2, 2);
            this.tlpResultStatus.SetColumnSpan(this.lblResult_Result_CheckDUTConnection, 3);
            this.tlpResultStatus.Controls.Add(this.lblNo_3, 0, 3);
            this.tlpResultStatus.Controls.Add(this.lblTitle_Result_WriteSerialNumber, 1, 3);
            this.tlpResultStatus.Controls.Add(this.lblResult_Result_WriteSerialNumber, 2, 3);
            this.tlpResultStatus.SetColumnSpan(this.lblResult_Result_WriteSerialNumber, 3);
            this.tlpResultStatus.Controls.Add(this.lblNo_4, 0, 4);
            this.tlpResultStatus.Controls.Add(this.lblTitle_Result_WriteInspectionLogStart, 1, 4);
            this.tlpResultStatus.Controls.Add(this.lblResult_Result_WriteInspectionLogStart, 2, 4);
            this.tlpResultStatus.SetColumnSpan(this.lblResult_Result_WriteInspectionLogStart, 3);
            this.tlpResultStatus.Controls.Add(this.lblNo_5, 0, 5);
            this.tlpResultStatus.Controls.Add(this.lblTitle_Camera_GetTestImageCHART, 1, 5);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_IN_GetTestImageCHART, 2, 5);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_OL_GetTestImageCHART, 3, 5);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_OR_GetTestImageCHART, 4, 5);
            this.tlpResultStatus.Controls.Add(this.lblNo_6, 0, 6);
            this.tlpResultStatus.Controls.Add(this.lblTitle_Camera_CheckOpticalAxisGaps, 1, 6);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_IN_CheckOpticalAxisGaps, 2, 6);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_OL_CheckOpticalAxisGaps, 3, 6);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_OR_CheckOpticalAxisGaps, 4, 6);
            this.tlpResultStatus.Controls.Add(this.lblNo_7, 0, 7);
            this.tlpResultStatus.Controls.Add(this.lblTitle_Camera_CheckResolution, 1, 7);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_IN_CheckResolution, 2, 7);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_OL_CheckResolution, 3, 7);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_OR_CheckResolution, 4, 7);
            this.tlpResultStatus.Controls.Add(this.lblNo_8, 0, 8);
            this.tlpResultStatus.Controls.Add(this.lblTitle_Camera_CheckColor, 1, 8);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_IN_CheckColor, 2, 8);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_OL_CheckColor, 3, 8);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_OR_CheckColor, 4, 8);
            this.tlpResultStatus.Controls.Add(this.lblNo_9, 0, 9);
            this.tlpResultStatus.Controls.Add(this.lblTitle_Camera_GetTestImageWHITE, 1, 9);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_IN_GetTestImageWHITE, 2, 9);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_OL_GetTestImageWHITE, 3, 9);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_OR_GetTestImageWHITE, 4, 9);
            this.tlpResultStatus.Controls.Add(this.lblNo_10, 0, 10);
            this.tlpResultStatus.Controls.Add(this.lblTitle_Camera_CheckStain, 1, 10);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_IN_CheckStain, 2, 10);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_OL_CheckStain, 3, 10);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_OR_CheckStain, 4, 10);
            this.tlpResultStatus.Controls.Add(this.lblNo_11, 0, 11);
            this.tlpResultStatus.Controls.Add(this.lblTitle_Camera_DeleteTestImage, 1, 11);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_IN_DeleteTestImage, 2, 11);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_OL_DeleteTestImage, 3, 11);
            this.tlpResultStatus.Controls.Add(this.lblResult_Camera_OR_DeleteTestImage, 4, 11);
            this.tlpResultStatus.Controls.Add(this.lblNo_12, 0, 12);
            this.tlpResultStatus.Controls.Add(this.lblTitle_Result_VisualInspect, 1, 12);
            this.tlpResultStatus.Controls.Add(this.lblResult_Result_VisualInspect, 2, 12);
            this.tlpResultStatus.SetColumnSpan(this.lblResult_Result_VisualInspect, 3);
            this.tlpResultStatus.Controls.Add(this.lblNo_13, 0, 13);
            this.tlpResultStatus.Controls.Add(this.lblTitle_Result_WriteInspectionLogOKNG, 1, 13);
            this.tlpResultStatus.Controls.Add(this.lblResult_Result_WriteInspectionLogOKNG, 2, 13);
            this.tlpResultStatus.SetColumnSpan(this.lblResult_Result_WriteInspectionLogOKNG, 3);
            this.tlpResultStatus.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tlpResultStatus.ColumnCount = 5;
            this.tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
            this.tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 345F));
            this.tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tlpResultStatus.Font = new Font("Arial", 9.75F);
            this.tlpResultStatus.Location = new Point(12, 150);
            this.tlpResultStatus.Name = "tlpResultStatus";
            this.tlpResultStatus.RowCount = 14;
            this.tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));
            this.tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpResultStatus.Size = new Size(716, 471);
            //
            // test images
            //
            this.label25 = new Label { AutoSize = true, Location = new Point(744, 152), Name = "label25", Text = "Chart IN" };
            this.pbChart_IN = new PictureBox { BackColor = Color.Black, BorderStyle = BorderStyle.FixedSingle, Location = new Point(744, 170), Name = "pbChart_IN", Size = new Size(214, 160), SizeMode = PictureBoxSizeMode.Zoom };
            this.label26 = new Label { AutoSize = true, Location = new Point(968, 152), Name = "label26", Text = "Chart OL" };
            this.pbChart_OL = new PictureBox { BackColor = Color.Black, BorderStyle = BorderStyle.FixedSingle, Location = new Point(968, 170), Name = "pbChart_OL", Size = new Size(214, 160), SizeMode = PictureBoxSizeMode.Zoom };
            this.label27 = new Label { AutoSize = true, Location = new Point(1192, 152), Name = "label27", Text = "Chart OR" };
            this.pbChart_OR = new PictureBox { BackColor = Color.Black, BorderStyle = BorderStyle.FixedSingle, Location = new Point(1192, 170), Name = "pbChart_OR", Size = new Size(214, 160), SizeMode = PictureBoxSizeMode.Zoom };
            this.label28 = new Label { AutoSize = true, Location = new Point(744, 340), Name = "label28", Text = "White IN" };
            this.pbWhite_IN = new PictureBox { BackColor = Color.Black, BorderStyle = BorderStyle.FixedSingle, Location = new Point(744, 358), Name = "pbWhite_IN", Size = new Size(214, 160), SizeMode = PictureBoxSizeMode.Zoom };
            this.label29 = new Label { AutoSize = true, Location = new Point(968, 340), Name = "label29", Text = "White OL" };
            this.pbWhite_OL = new PictureBox { BackColor = Color.Black, BorderStyle = BorderStyle.FixedSingle, Location = new Point(968, 358), Name = "pbWhite_OL", Size = new Size(214, 160), SizeMode = PictureBoxSizeMode.Zoom };
            this.label30 = new Label { AutoSize = true, Location = new Point(1192, 340), Name = "label30", Text = "White OR" };
            this.pbWhite_OR = new PictureBox { BackColor = Color.Black, BorderStyle = BorderStyle.FixedSingle, Location = new Point(1192, 358), Name = "pbWhite_OR", Size = new Size(214, 160), SizeMode = PictureBoxSizeMode.Zoom };
            //
            // error code
            //
            this.label31 = new Label { AutoSize = true, Location = new Point(744, 534), Name = "label31", Text = "Error Code" };
            this.cmbError = new ComboBox { Font = new Font("Arial", 12F), FormattingEnabled = true, Location = new Point(744, 554), Name = "cmbError", Size = new Size(440, 27), TabIndex = 4 };
            this.label32 = new Label { AutoSize = true, Location = new Point(1196, 534), Name = "label32", Text = "NG Code" };
            this.lblNGCode = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Font = new Font("Arial", 14.25F, FontStyle.Bold), ForeColor = Color.Red, Location = new Point(1196, 554), Name = "lblNGCode", Size = new Size(216, 30), TextAlign = ContentAlignment.MiddleCenter };
            //
            // pnlMessage
            //
            this.lblResult = new Label { Dock = DockStyle.Fill, Font = new Font("Arial", 72F, FontStyle.Bold), Name = "lblResult", TextAlign = ContentAlignment.MiddleCenter };
            this.pnlMessage.Controls.AddRange(new Control[] {
                this.lblResult
            });
            this.pnlMessage.Location = new Point(12, 636);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new Size(1000, 213);
            //
            // pnlTestButton
            //
            this.btnStartTest = new Button { BackColor = SystemColors.Control, Font = new Font("Arial", 24F, FontStyle.Bold), Location = new Point(24, 20), Name = "btnStartTest", Size = new Size(352, 110), TabIndex = 0, Text = "Start Test" };
            this.btnStartTest.Click += new System.EventHandler(this.btnStartTest_Click);
            this.btnTestStop = new Button { BackColor = SystemColors.Control, Enabled = false, Font = new Font("Arial", 14.25F), Location = new Point(24, 142), Name = "btnTestStop", Size = new Size(352, 52), TabIndex = 1, Text = "Stop Test" };
            this.btnTestStop.Click += new System.EventHandler(this.btnTestStop_Click);
            this.pnlTestButton.Controls.AddRange(new Control[] {
                this.btnStartTest, this.btnTestStop
            });
            this.pnlTestButton.Location = new Point(1012, 636);
            this.pnlTestButton.Name = "pnlTestButton";
            this.pnlTestButton.Size = new Size(400, 213);
            this.pnlTestButton.TabIndex = 5;
            //
            // pnlBarcode
            //
            this.lblPromptBarcode = new Label { Font = new Font("Arial", 15.75F, FontStyle.Bold), Location = new Point(16, 14), Name = "lblPromptBarcode", Size = new Size(686, 36), Text = "Scan Barcode", TextAlign = ContentAlignment.MiddleCenter };
            this.txtBarcode = new TextBox { Font = new Font("Arial", 18F), Location = new Point(16, 62), Name = "txtBarcode", Size = new Size(686, 35), TabIndex = 0 };
            this.pnlBarcode.Controls.AddRange(new Control[] {
                this.lblPromptBarcode, this.txtBarcode
            });
            this.pnlBarcode.BackColor = Color.LightYellow;
            this.pnlBarcode.BorderStyle = BorderStyle.FixedSingle;
            this.pnlBarcode.Location = new Point(360, 300);
            this.pnlBarcode.Name = "pnlBarcode";
            this.pnlBarcode.Size = new Size(720, 116);
            this.pnlBarcode.TabIndex = 6;
            this.pnlBarcode.Visible = false;
            //
            // FormMain
            //
            this.ClientSize = new Size(1424, 861);
            this.Controls.AddRange(new Control[] {
                this.pnlBarcode, this.btnFile, this.btnSetting, this.btnAbout,
                this.btnDebug, this.label1, this.lblSerialNo, this.label2,
                this.lblProcessTime, this.label3, this.lblTestMode, this.label4,
                this.lblGroupFile, this.label5, this.lblCRCGroup, this.label6,
                this.lblLineNumber, this.label7, this.lblSequenceFile, this.label8,
                this.lblCRCSequence, this.label9, this.lblPCName, this.label10,
                this.lblParameterFile, this.label11, this.lblCRCParameter, this.label12,
                this.lblTestCountTotal, this.label13, this.lblTestCountOK, this.label14,
                this.lblTestCountHO, this.label15, this.lblTestCountNG, this.label16,
                this.lblTestCountSTOP, this.label17, this.lblTestCountERROR, this.label18,
                this.lblTestCountCHECKOK, this.label19, this.lblTestCountCHECKNG, this.tlpResultStatus,
                this.label25, this.pbChart_IN, this.label26, this.pbChart_OL,
                this.label27, this.pbChart_OR, this.label28, this.pbWhite_IN,
                this.label29, this.pbWhite_OL, this.label30, this.pbWhite_OR,
                this.label31, this.cmbError, this.label32, this.lblNGCode,
                this.pnlMessage, this.pnlTestButton
            });
            this.Font = new Font("Arial", 9F);
            this.Name = "FormMain";
            this.Text = "FR_CAM-IF";
            this.ClientSizeChanged += new System.EventHandler(this.FormMain_ClientSizeChanged);
            this.FormClosing += new FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.KeyPress += new KeyPressEventHandler(this.FormMain_KeyPress);
            this.tlpResultStatus.ResumeLayout(false);
            this.pnlTestButton.ResumeLayout(false);
            this.pnlMessage.ResumeLayout(false);
            this.pnlBarcode.ResumeLayout(false);
            this.pnlBarcode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Panel pnlBarcode;
        private Panel pnlMessage;
        private Panel pnlTestButton;
        private TableLayoutPanel tlpResultStatus;
        private Button btnFile;
        private Button btnSetting;
        private Button btnAbout;
        private Button btnDebug;
        private Label label1;
        private Label lblSerialNo;
        private Label label2;
        private Label lblProcessTime;
        private Label label3;
        private Label lblTestMode;
        private Label label4;
        private Label lblGroupFile;
        private Label label5;
        private Label lblCRCGroup;
        private Label label6;
        private Label lblLineNumber;
        private Label label7;
        private Label lblSequenceFile;
        private Label label8;
        private Label lblCRCSequence;
        private Label label9;
        private Label lblPCName;
        private Label label10;
        private Label lblParameterFile;
        private Label label11;
        private Label lblCRCParameter;
        private Label label12;
        private Label lblTestCountTotal;
        private Label label13;
        private Label lblTestCountOK;
        private Label label14;
        private Label lblTestCountHO;
        private Label label15;
        private Label lblTestCountNG;
        private Label label16;
        private Label lblTestCountSTOP;
        private Label label17;
        private Label lblTestCountERROR;
        private Label label18;
        private Label lblTestCountCHECKOK;
        private Label label19;
        private Label lblTestCountCHECKNG;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label lblNo_1;
        private Label lblTitle_Result_ScanSerialNumber;
        private Label lblResult_Result_ScanSerialNumber;
        private Label lblNo_2;
        private Label lblTitle_Result_CheckDUTConnection;
        private Label lblResult_Result_CheckDUTConnection;
        private Label lblNo_3;
        private Label lblTitle_Result_WriteSerialNumber;
        private Label lblResult_Result_WriteSerialNumber;
        private Label lblNo_4;
        private Label lblTitle_Result_WriteInspectionLogStart;
        private Label lblResult_Result_WriteInspectionLogStart;
        private Label lblNo_5;
        private Label lblTitle_Camera_GetTestImageCHART;
        private Label lblResult_Camera_IN_GetTestImageCHART;
        private Label lblResult_Camera_OL_GetTestImageCHART;
        private Label lblResult_Camera_OR_GetTestImageCHART;
        private Label lblNo_6;
        private Label lblTitle_Camera_CheckOpticalAxisGaps;
        private Label lblResult_Camera_IN_CheckOpticalAxisGaps;
        private Label lblResult_Camera_OL_CheckOpticalAxisGaps;
        private Label lblResult_Camera_OR_CheckOpticalAxisGaps;
        private Label lblNo_7;
        private Label lblTitle_Camera_CheckResolution;
        private Label lblResult_Camera_IN_CheckResolution;
        private Label lblResult_Camera_OL_CheckResolution;
        private Label lblResult_Camera_OR_CheckResolution;
        private Label lblNo_8;
        private Label lblTitle_Camera_CheckColor;
        private Label lblResult_Camera_IN_CheckColor;
        private Label lblResult_Camera_OL_CheckColor;
        private Label lblResult_Camera_OR_CheckColor;
        private Label lblNo_9;
        private Label lblTitle_Camera_GetTestImageWHITE;
        private Label lblResult_Camera_IN_GetTestImageWHITE;
        private Label lblResult_Camera_OL_GetTestImageWHITE;
        private Label lblResult_Camera_OR_GetTestImageWHITE;
        private Label lblNo_10;
        private Label lblTitle_Camera_CheckStain;
        private Label lblResult_Camera_IN_CheckStain;
        private Label lblResult_Camera_OL_CheckStain;
        private Label lblResult_Camera_OR_CheckStain;
        private Label lblNo_11;
        private Label lblTitle_Camera_DeleteTestImage;
        private Label lblResult_Camera_IN_DeleteTestImage;
        private Label lblResult_Camera_OL_DeleteTestImage;
        private Label lblResult_Camera_OR_DeleteTestImage;
        private Label lblNo_12;
        private Label lblTitle_Result_VisualInspect;
        private Label lblResult_Result_VisualInspect;
        private Label lblNo_13;
        private Label lblTitle_Result_WriteInspectionLogOKNG;
        private Label lblResult_Result_WriteInspectionLogOKNG;
        private Label label25;
        private PictureBox pbChart_IN;
        private Label label26;
        private PictureBox pbChart_OL;
        private Label label27;
        private PictureBox pbChart_OR;
        private Label label28;
        private PictureBox pbWhite_IN;
        private Label label29;
        private PictureBox pbWhite_OL;
        private Label label30;
        private PictureBox pbWhite_OR;
        private Label label31;
        private ComboBox cmbError;
        private Label label32;
        private Label lblNGCode;
        private Label lblResult;
        private Button btnStartTest;
        private Button btnTestStop;
        private Label lblPromptBarcode;
        private TextBox txtBarcode;
    }
}
