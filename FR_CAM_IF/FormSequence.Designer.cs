using System.Drawing;
using System.Windows.Forms;

namespace FR_CAM_IF
{
    partial class FormSequence
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// フィールドは FormSequence.cs で宣言済み。この画面で使うもの（試験モード、各検査項目の実行可否、ファイル操作ボタン）だけを生成する。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new GroupBox();
            this.tlpSequence = new TableLayoutPanel();
            this.groupBox2.SuspendLayout();
            this.tlpSequence.SuspendLayout();
            this.SuspendLayout();
            //
            // file name
            //
            this.label83 = new Label { AutoSize = true, Location = new Point(12, 15), Name = "label83", Text = "File Name" };
            this.lblFileName = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(84, 10), Name = "lblFileName", Size = new Size(464, 24), TextAlign = ContentAlignment.MiddleLeft };
            //
            // groupBox2
            //
            this.rdoTestModeLine = new RadioButton { Location = new Point(16, 20), Name = "rdoTestModeLine", Size = new Size(110, 22), TabIndex = 0, Text = "LINE", UseVisualStyleBackColor = true };
            this.rdoTestModeQC_CHART = new RadioButton { Location = new Point(144, 20), Name = "rdoTestModeQC_CHART", Size = new Size(110, 22), TabIndex = 1, Text = "QC_CHART", UseVisualStyleBackColor = true };
            this.rdoTestModeQC_WHITE = new RadioButton { Location = new Point(272, 20), Name = "rdoTestModeQC_WHITE", Size = new Size(110, 22), TabIndex = 2, Text = "QC_WHITE", UseVisualStyleBackColor = true };
            this.rdoTestModeCHECK = new RadioButton { Location = new Point(400, 20), Name = "rdoTestModeCHECK", Size = new Size(110, 22), TabIndex = 3, Text = "CHECK", UseVisualStyleBackColor = true };
            this.groupBox2.Controls.AddRange(new Control[] {
                this.rdoTestModeLine, this.rdoTestModeQC_CHART, this.rdoTestModeQC_WHITE, this.rdoTestModeCHECK
            });
            this.groupBox2.Location = new Point(12, 44);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(536, 52);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Test Mode";
            //
            // tlpSequence
            //
            this.chkInspection_Result_ALL = new CheckBox { Dock = DockStyle.Fill, Name = "chkInspection_Result_ALL", TabIndex = 0, Text = "Result ALL", UseVisualStyleBackColor = true };
            this.chkInspection_Result_ALL.CheckedChanged += new System.EventHandler(this.chkInspection_Result_ALL_CheckedChanged);
            this.chkInspection_Result_ScanSerialNumber = new CheckBox { Dock = DockStyle.Fill, Name = "chkInspection_Result_ScanSerialNumber", TabIndex = 1, Text = "Scan Serial Number", UseVisualStyleBackColor = true };
            this.chkInspection_Result_CheckDUTConnection = new CheckBox { Dock = DockStyle.Fill, Name = "chkInspection_Result_CheckDUTConnection", TabIndex = 2, Text = "Check DUT Connection", UseVisualStyleBackColor = true };
            this.chkInspection_Result_WriteSerialNumber = new CheckBox { Dock = DockStyle.Fill, Name = "chkInspection_Result_WriteSerialNumber", TabIndex = 3, Text = "Write Serial Number", UseVisualStyleBackColor = true };
            this.chkInspection_Result_WriteInspectionLogStart = new CheckBox { Dock = DockStyle.Fill, Name = "chkInspection_Result_WriteInspectionLogStart", TabIndex = 4, Text = "Write Inspection Log Start", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_ALL = new CheckBox { Dock = DockStyle.Fill, Name = "chkInspection_Camera_ALL", TabIndex = 5, Text = "Camera ALL", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_ALL.CheckedChanged += new System.EventHandler(this.chkInspection_Camera_ALL_CheckedChanged);
            this.chkInspection_Camera_IN_ALL = new CheckBox { Dock = DockStyle.Fill, Name = "chkInspection_Camera_IN_ALL", TabIndex = 6, Text = "IN ALL", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_IN_ALL.CheckedChanged += new System.EventHandler(this.chkInspection_Camera_IN_ALL_CheckedChanged);
            this.chkInspection_Camera_OL_ALL = new CheckBox { Dock = DockStyle.Fill, Name = "chkInspection_Camera_OL_ALL", TabIndex = 7, Text = "OL ALL", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_OL_ALL.CheckedChanged += new System.EventHandler(this.chkInspection_Camera_OL_ALL_CheckedChanged);
            this.chkInspection_Camera_OR_ALL = new CheckBox { Dock = DockStyle.Fill, Name = "chkInspection_Camera_OR_ALL", TabIndex = 8, Text = "OR ALL", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_OR_ALL.CheckedChanged += new System.EventHandler(this.chkInspection_Camera_OR_ALL_CheckedChanged);
            this.label3 = new Label { Dock = DockStyle.Fill, Name = "label3", Padding = new Padding(16, 0, 0, 0), Text = "Get Test Image CHART", TextAlign = ContentAlignment.MiddleLeft };
            this.chkInspection_Camera_IN_GetTestImageCHART = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_IN_GetTestImageCHART", TabIndex = 9, Text = "", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_OL_GetTestImageCHART = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_OL_GetTestImageCHART", TabIndex = 10, Text = "", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_OR_GetTestImageCHART = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_OR_GetTestImageCHART", TabIndex = 11, Text = "", UseVisualStyleBackColor = true };
            this.label5 = new Label { Dock = DockStyle.Fill, Name = "label5", Padding = new Padding(16, 0, 0, 0), Text = "Check Optical Axis Gaps", TextAlign = ContentAlignment.MiddleLeft };
            this.chkInspection_Camera_IN_CheckOpticalAxisGaps = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_IN_CheckOpticalAxisGaps", TabIndex = 12, Text = "", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_OL_CheckOpticalAxisGaps = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_OL_CheckOpticalAxisGaps", TabIndex = 13, Text = "", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_OR_CheckOpticalAxisGaps = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_OR_CheckOpticalAxisGaps", TabIndex = 14, Text = "", UseVisualStyleBackColor = true };
            this.label6 = new Label { Dock = DockStyle.Fill, Name = "label6", Padding = new Padding(16, 0, 0, 0), Text = "Check Resolution", TextAlign = ContentAlignment.MiddleLeft };
            this.chkInspection_Camera_IN_CheckResolution = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_IN_CheckResolution", TabIndex = 15, Text = "", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_OL_CheckResolution = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_OL_CheckResolution", TabIndex = 16, Text = "", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_OR_CheckResolution = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_OR_CheckResolution", TabIndex = 17, Text = "", UseVisualStyleBackColor = true };
            this.label7 = new Label { Dock = DockStyle.Fill, Name = "label7", Padding = new Padding(16, 0, 0, 0), Text = "Check Color", TextAlign = ContentAlignment.MiddleLeft };
            this.chkInspection_Camera_IN_CheckColor = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_IN_CheckColor", TabIndex = 18, Text = "", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_OL_CheckColor = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_OL_CheckColor", TabIndex = 19, Text = "", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_OR_CheckColor = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_OR_CheckColor", TabIndex = 20, Text = "", UseVisualStyleBackColor = true };
            this.label22 = new Label { Dock = DockStyle.Fill, Name = "label22", Padding = new Padding(16, 0, 0, 0), Text = "Get Test Image WHITE", TextAlign = ContentAlignment.MiddleLeft };
            this.chkInspection_Camera_IN_GetTestImageWHITE = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_IN_GetTestImageWHITE", TabIndex = 21, Text = "", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_OL_GetTestImageWHITE = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_OL_GetTestImageWHITE", TabIndex = 22, Text = "", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_OR_GetTestImageWHITE = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_OR_GetTestImageWHITE", TabIndex = 23, Text = "", UseVisualStyleBackColor = true };
            this.label26 = new Label { Dock = DockStyle.Fill, Name = "label26", Padding = new Padding(16, 0, 0, 0), Text = "Check Stain", TextAlign = ContentAlignment.MiddleLeft };
            this.chkInspection_Camera_IN_CheckStain = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_IN_CheckStain", TabIndex = 24, Text = "", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_OL_CheckStain = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_OL_CheckStain", TabIndex = 25, Text = "", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_OR_CheckStain = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_OR_CheckStain", TabIndex = 26, Text = "", UseVisualStyleBackColor = true };
            this.label34 = new Label { Dock = DockStyle.Fill, Name = "label34", Padding = new Padding(16, 0, 0, 0), Text = "Delete Test Image", TextAlign = ContentAlignment.MiddleLeft };
            this.chkInspection_Camera_IN_DeleteTestImage = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_IN_DeleteTestImage", TabIndex = 27, Text = "", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_OL_DeleteTestImage = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_OL_DeleteTestImage", TabIndex = 28, Text = "", UseVisualStyleBackColor = true };
            this.chkInspection_Camera_OR_DeleteTestImage = new CheckBox { CheckAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, Name = "chkInspection_Camera_OR_DeleteTestImage", TabIndex = 29, Text = "", UseVisualStyleBackColor = true };
            this.chkInspection_Result_VisualInspect = new CheckBox { Dock = DockStyle.Fill, Name = "chkInspection_Result_VisualInspect", TabIndex = 30, Text = "Visual Inspection", UseVisualStyleBackColor = true };
            this.chkInspection_Result_WriteInspectionLogOKNG = new CheckBox { Dock = DockStyle.Fill, Name = "chkInspection_Result_WriteInspectionLogOKNG", TabIndex = 31, Text = "Write Inspection Log OK/NG", UseVisualStyleBackColor = true };
            this.tlpSequence.Controls.Add(this.chkInspection_Result_ALL, 0, 0);
            this.tlpSequence.Controls.Add(this.chkInspection_Result_ScanSerialNumber, 0, 1);
            this.tlpSequence.Controls.Add(this.chkInspection_Result_CheckDUTConnection, 0, 2);
            this.tlpSequence.Controls.Add(this.chkInspection_Result_WriteSerialNumber, 0, 3);
            this.tlpSequence.Controls.Add(this.chkInspection_Result_WriteInspectionLogStart, 0, 4);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_ALL, 0, 5);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_IN_ALL, 1, 5);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_OL_ALL, 2, 5);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_OR_ALL, 3, 5);
            this.tlpSequence.Controls.Add(this.label3, 0, 6);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_IN_GetTestImageCHART, 1, 6);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_OL_GetTestImageCHART, 2, 6);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_OR_GetTestImageCHART, 3, 6);
            this.tlpSequence.Controls.Add(this.label5, 0, 7);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_IN_CheckOpticalAxisGaps, 1, 7);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_OL_CheckOpticalAxisGaps, 2, 7);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_OR_CheckOpticalAxisGaps, 3, 7);
            this.tlpSequence.Controls.Add(this.label6, 0, 8);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_IN_CheckResolution, 1, 8);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_OL_CheckResolution, 2, 8);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_OR_CheckResolution, 3, 8);
            this.tlpSequence.Controls.Add(this.label7, 0, 9);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_IN_CheckColor, 1, 9);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_OL_CheckColor, 2, 9);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_OR_CheckColor, 3, 9);
            this.tlpSequence.Controls.Add(this.label22, 0, 10);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_IN_GetTestImageWHITE, 1, 10);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_OL_GetTestImageWHITE, 2, 10);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_OR_GetTestImageWHITE, 3, 10);
            this.tlpSequence.Controls.Add(this.label26, 0, 11);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_IN_CheckStain, 1, 11);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_OL_CheckStain, 2, 11);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_OR_CheckStain, 3, 11);
            this.tlpSequence.Controls.Add(this.label34, 0, 12);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_IN_DeleteTestImage, 1, 12);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_OL_DeleteTestImage, 2, 12);
            this.tlpSequence.Controls.Add(this.chkInspection_Camera_OR_DeleteTestImage, 3, 12);
            this.tlpSequence.Controls.Add(this.chkInspection_Result_VisualInspect, 0, 13);
            this.tlpSequence.Controls.Add(this.chkInspection_Result_WriteInspectionLogOKNG, 0, 14);
            this.tlpSequence.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tlpSequence.ColumnCount = 4;
            this.tlpSequence.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 260F));
            this.tlpSequence.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 88F));
            this.tlpSequence.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 88F));
            this.tlpSequence.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 88F));
            this.tlpSequence.Location = new Point(12, 104);
            this.tlpSequence.Name = "tlpSequence";
            this.tlpSequence.RowCount = 15;
            this.tlpSequence.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpSequence.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpSequence.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpSequence.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpSequence.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpSequence.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpSequence.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpSequence.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpSequence.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpSequence.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpSequence.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpSequence.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpSequence.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpSequence.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpSequence.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpSequence.Size = new Size(529, 436);
            this.tlpSequence.TabIndex = 1;
            //
            // buttons
            //
            this.btnSaveFile = new Button { Location = new Point(236, 552), Name = "btnSaveFile", Size = new Size(100, 34), TabIndex = 2, Text = "Save", UseVisualStyleBackColor = true };
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            this.btnOverWriteFile = new Button { Location = new Point(342, 552), Name = "btnOverWriteFile", Size = new Size(100, 34), TabIndex = 3, Text = "Overwrite", UseVisualStyleBackColor = true };
            this.btnOverWriteFile.Click += new System.EventHandler(this.btnOverWriteFile_Click);
            this.btnCancel = new Button { Location = new Point(448, 552), Name = "btnCancel", Size = new Size(100, 34), TabIndex = 4, Text = "Cancel", UseVisualStyleBackColor = true };
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // FormSequence
            //
            this.ClientSize = new Size(560, 598);
            this.Controls.AddRange(new Control[] {
                this.label83, this.lblFileName, this.groupBox2, this.tlpSequence,
                this.btnSaveFile, this.btnOverWriteFile, this.btnCancel
            });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormSequence";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sequence";
            this.Load += new System.EventHandler(this.FormSequence_Load);
            this.tlpSequence.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
