using System.Drawing;
using System.Windows.Forms;

namespace FR_CAM_IF
{
    partial class FormParameter
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// タブ: 結果/パス、カメラ毎の標準チャート（画像・基準点・光軸ずれ閾値・色判定エリア）、解像度、シミ。
        /// 右の設定コントローラは全カメラ共通。カメラ毎のボタンの Tag は CamId (1:IN, 2:OL, 3:OR)。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabParameter = new TabControl();
            this.tpResult = new TabPage();
            this.tpStandardChart_IN = new TabPage();
            this.tpStandardChart_OL = new TabPage();
            this.tpStandardChart_OR = new TabPage();
            this.tpResolution = new TabPage();
            this.tpStain = new TabPage();
            this.gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController = new GroupBox();
            this.pictureBoxStandardChart_IN = new PictureBox();
            this.pictureBoxStandardChart_OL = new PictureBox();
            this.pictureBoxStandardChart_OR = new PictureBox();
            this.tbInspection_Camera_Controller_x = new TrackBar();
            this.tbInspection_Camera_Controller_y = new TrackBar();
            this.tbInspection_Camera_Controller_Theta = new TrackBar();
            this.tbInspection_Camera_Controller_Rect = new TrackBar();
            this.tbInspection_Camera_Controller_HueOffset = new TrackBar();
            this.tabParameter.SuspendLayout();
            this.tpResult.SuspendLayout();
            this.tpStandardChart_IN.SuspendLayout();
            this.tpStandardChart_OL.SuspendLayout();
            this.tpStandardChart_OR.SuspendLayout();
            this.tpResolution.SuspendLayout();
            this.tpStain.SuspendLayout();
            this.gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStandardChart_IN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStandardChart_OL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStandardChart_OR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInspection_Camera_Controller_x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInspection_Camera_Controller_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInspection_Camera_Controller_Theta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInspection_Camera_Controller_Rect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInspection_Camera_Controller_HueOffset)).BeginInit();
            this.SuspendLayout();
            //
            // tpResult
            //
            this.label1 = new Label { AutoSize = true, Location = new Point(16, 19), Name = "label1", Text = "Tester Version Thresh" };
            this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh = new TextBox { Location = new Point(200, 16), Name = "txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh", Size = new Size(200, 19), TabIndex = 0 };
            this.label2 = new Label { AutoSize = true, Location = new Point(16, 63), Name = "label2", Text = "IN CHART Image Path" };
            this.txtInspection_Camera_IN_GetTestImage_CHART_Path = new TextBox { Location = new Point(200, 60), Name = "txtInspection_Camera_IN_GetTestImage_CHART_Path", Size = new Size(760, 19), TabIndex = 1 };
            this.label3 = new Label { AutoSize = true, Location = new Point(16, 93), Name = "label3", Text = "IN WHITE Image Path" };
            this.txtInspection_Camera_IN_GetTestImage_WHITE_Path = new TextBox { Location = new Point(200, 90), Name = "txtInspection_Camera_IN_GetTestImage_WHITE_Path", Size = new Size(760, 19), TabIndex = 2 };
            this.label4 = new Label { AutoSize = true, Location = new Point(16, 123), Name = "label4", Text = "OL CHART Image Path" };
            this.txtInspection_Camera_OL_GetTestImage_CHART_Path = new TextBox { Location = new Point(200, 120), Name = "txtInspection_Camera_OL_GetTestImage_CHART_Path", Size = new Size(760, 19), TabIndex = 3 };
            this.label5 = new Label { AutoSize = true, Location = new Point(16, 153), Name = "label5", Text = "OL WHITE Image Path" };
            this.txtInspection_Camera_OL_GetTestImage_WHITE_Path = new TextBox { Location = new Point(200, 150), Name = "txtInspection_Camera_OL_GetTestImage_WHITE_Path", Size = new Size(760, 19), TabIndex = 4 };
            this.label6 = new Label { AutoSize = true, Location = new Point(16, 183), Name = "label6", Text = "OR CHART Image Path" };
            this.txtInspection_Camera_OR_GetTestImage_CHART_Path = new TextBox { Location = new Point(200, 180), Name = "txtInspection_Camera_OR_GetTestImage_CHART_Path", Size = new Size(760, 19), TabIndex = 5 };
            this.label7 = new Label { AutoSize = true, Location = new Point(16, 213), Name = "label7", Text = "OR WHITE Image Path" };
            this.txtInspection_Camera_OR_GetTestImage_WHITE_Path = new TextBox { Location = new Point(200, 210), Name = "txtInspection_Camera_OR_GetTestImage_WHITE_Path", Size = new Size(760, 19), TabIndex = 6 };
            this.tpResult.Controls.AddRange(new Control[] {
                this.label1, this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh, this.label2, this.txtInspection_Camera_IN_GetTestImage_CHART_Path,
                this.label3, this.txtInspection_Camera_IN_GetTestImage_WHITE_Path, this.label4, this.txtInspection_Camera_OL_GetTestImage_CHART_Path,
                this.label5, this.txtInspection_Camera_OL_GetTestImage_WHITE_Path, this.label6, this.txtInspection_Camera_OR_GetTestImage_CHART_Path,
                this.label7, this.txtInspection_Camera_OR_GetTestImage_WHITE_Path
            });
            this.tpResult.Location = new Point(4, 22);
            this.tpResult.Name = "tpResult";
            this.tpResult.Size = new Size(988, 426);
            this.tpResult.TabIndex = 0;
            this.tpResult.Text = "Result / Paths";
            this.tpResult.UseVisualStyleBackColor = true;
            //
            // tpStandardChart_IN
            //
            this.pictureBoxStandardChart_IN.BackColor = Color.Black;
            this.pictureBoxStandardChart_IN.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxStandardChart_IN.Location = new Point(8, 8);
            this.pictureBoxStandardChart_IN.Name = "pictureBoxStandardChart_IN";
            this.pictureBoxStandardChart_IN.Size = new Size(480, 360);
            this.pictureBoxStandardChart_IN.SizeMode = PictureBoxSizeMode.Zoom;
            this.btnStandardChart_IN_ShowStandardImage = new Button { Location = new Point(8, 376), Name = "btnStandardChart_IN_ShowStandardImage", Size = new Size(200, 30), TabIndex = 0, Tag = "1", Text = "Show Standard Image" };
            this.btnStandardChart_IN_ShowStandardImage.Click += new System.EventHandler(this.btnShowStandardImage_Click);
            this.label8 = new Label { AutoSize = true, Location = new Point(504, 12), Name = "label8", Text = "Pattern Point 1" };
            this.lblStandardChart_IN_Pattern_point_1 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 8), Name = "lblStandardChart_IN_Pattern_point_1", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label9 = new Label { AutoSize = true, Location = new Point(504, 38), Name = "label9", Text = "Pattern Point 2" };
            this.lblStandardChart_IN_Pattern_point_2 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 34), Name = "lblStandardChart_IN_Pattern_point_2", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label10 = new Label { AutoSize = true, Location = new Point(504, 64), Name = "label10", Text = "Pattern Point 3" };
            this.lblStandardChart_IN_Pattern_point_3 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 60), Name = "lblStandardChart_IN_Pattern_point_3", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label11 = new Label { AutoSize = true, Location = new Point(504, 90), Name = "label11", Text = "Pattern Point 4" };
            this.lblStandardChart_IN_Pattern_point_4 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 86), Name = "lblStandardChart_IN_Pattern_point_4", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label12 = new Label { AutoSize = true, Location = new Point(504, 116), Name = "label12", Text = "Pattern Theta 1" };
            this.lblStandardChart_IN_Pattern_theta_1 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 112), Name = "lblStandardChart_IN_Pattern_theta_1", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label13 = new Label { AutoSize = true, Location = new Point(504, 142), Name = "label13", Text = "Pattern Theta 2" };
            this.lblStandardChart_IN_Pattern_theta_2 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 138), Name = "lblStandardChart_IN_Pattern_theta_2", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label14 = new Label { AutoSize = true, Location = new Point(504, 168), Name = "label14", Text = "Intersection" };
            this.lblStandardChart_IN_Pattern_point_Intersection = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 164), Name = "lblStandardChart_IN_Pattern_point_Intersection", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label15 = new Label { AutoSize = true, Location = new Point(750, 12), Name = "label15", Text = "Point Min" };
            this.lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_point_min = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(826, 8), Name = "lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_point_min", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label16 = new Label { AutoSize = true, Location = new Point(750, 38), Name = "label16", Text = "Point Max" };
            this.lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_point_max = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(826, 34), Name = "lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_point_max", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label17 = new Label { AutoSize = true, Location = new Point(750, 64), Name = "label17", Text = "Theta Min" };
            this.lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_theta_min = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(826, 60), Name = "lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_theta_min", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label18 = new Label { AutoSize = true, Location = new Point(750, 90), Name = "label18", Text = "Theta Max" };
            this.lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_theta_max = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(826, 86), Name = "lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_theta_max", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.btnInspection_Camera_IN_CheckOpticalAxisGaps_SettingThreshold = new Button { Location = new Point(750, 112), Name = "btnInspection_Camera_IN_CheckOpticalAxisGaps_SettingThreshold", Size = new Size(186, 30), TabIndex = 1, Tag = "1", Text = "Set Optical Axis Threshold" };
            this.btnInspection_Camera_IN_CheckOpticalAxisGaps_SettingThreshold.Click += new System.EventHandler(this.btnInspection_Camera_CheckOpticalAxisGaps_SettingThreshold_Click);
            this.label19 = new Label { Location = new Point(500, 200), Name = "label19", Size = new Size(50, 18), Text = "Color", TextAlign = ContentAlignment.MiddleCenter };
            this.label20 = new Label { Location = new Point(552, 200), Name = "label20", Size = new Size(84, 18), Text = "Left Top", TextAlign = ContentAlignment.MiddleCenter };
            this.label21 = new Label { Location = new Point(638, 200), Name = "label21", Size = new Size(84, 18), Text = "Right Bottom", TextAlign = ContentAlignment.MiddleCenter };
            this.label22 = new Label { Location = new Point(724, 200), Name = "label22", Size = new Size(62, 18), Text = "Hue Ave", TextAlign = ContentAlignment.MiddleCenter };
            this.label23 = new Label { Location = new Point(788, 200), Name = "label23", Size = new Size(62, 18), Text = "Hue Min", TextAlign = ContentAlignment.MiddleCenter };
            this.label24 = new Label { Location = new Point(852, 200), Name = "label24", Size = new Size(62, 18), Text = "Hue Max", TextAlign = ContentAlignment.MiddleCenter };
            this.label25 = new Label { Location = new Point(916, 200), Name = "label25", Size = new Size(62, 18), Text = "Hue Zero", TextAlign = ContentAlignment.MiddleCenter };
            this.label26 = new Label { Location = new Point(500, 222), Name = "label26", Size = new Size(50, 22), Text = "Red", TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaRed_ref_point_lefttop = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(552, 222), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaRed_ref_point_lefttop", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaRed_ref_point_rightbottom = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(638, 222), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaRed_ref_point_rightbottom", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueAve = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(724, 222), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueAve", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueMin = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(788, 222), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueMin", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueMax = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(852, 222), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueMax", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueZero = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(916, 222), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueZero", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label27 = new Label { Location = new Point(500, 248), Name = "label27", Size = new Size(50, 22), Text = "Green", TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaGreen_ref_point_lefttop = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(552, 248), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaGreen_ref_point_lefttop", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaGreen_ref_point_rightbottom = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(638, 248), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaGreen_ref_point_rightbottom", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueAve = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(724, 248), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueAve", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueMin = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(788, 248), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueMin", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueMax = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(852, 248), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueMax", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueZero = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(916, 248), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueZero", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label28 = new Label { Location = new Point(500, 274), Name = "label28", Size = new Size(50, 22), Text = "Blue", TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaBlue_ref_point_lefttop = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(552, 274), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaBlue_ref_point_lefttop", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaBlue_ref_point_rightbottom = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(638, 274), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaBlue_ref_point_rightbottom", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueAve = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(724, 274), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueAve", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueMin = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(788, 274), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueMin", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueMax = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(852, 274), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueMax", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueZero = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(916, 274), Name = "lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueZero", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.btnInspection_Camera_IN_CheckColor_SettingArea = new Button { Location = new Point(504, 304), Name = "btnInspection_Camera_IN_CheckColor_SettingArea", Size = new Size(186, 30), TabIndex = 2, Tag = "1", Text = "Set Color Area" };
            this.btnInspection_Camera_IN_CheckColor_SettingArea.Click += new System.EventHandler(this.btnInspection_Camera_CheckColor_SettingArea_Click);
            this.tpStandardChart_IN.Controls.AddRange(new Control[] {
                this.pictureBoxStandardChart_IN, this.btnStandardChart_IN_ShowStandardImage, this.label8, this.lblStandardChart_IN_Pattern_point_1,
                this.label9, this.lblStandardChart_IN_Pattern_point_2, this.label10, this.lblStandardChart_IN_Pattern_point_3,
                this.label11, this.lblStandardChart_IN_Pattern_point_4, this.label12, this.lblStandardChart_IN_Pattern_theta_1,
                this.label13, this.lblStandardChart_IN_Pattern_theta_2, this.label14, this.lblStandardChart_IN_Pattern_point_Intersection,
                this.label15, this.lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_point_min, this.label16, this.lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_point_max,
                this.label17, this.lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_theta_min, this.label18, this.lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_theta_max,
                this.btnInspection_Camera_IN_CheckOpticalAxisGaps_SettingThreshold, this.label19, this.label20, this.label21,
                this.label22, this.label23, this.label24, this.label25,
                this.label26, this.lblInspection_Camera_IN_CheckColor_CheckAreaRed_ref_point_lefttop, this.lblInspection_Camera_IN_CheckColor_CheckAreaRed_ref_point_rightbottom, this.lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueAve,
                this.lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueMin, this.lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueMax, this.lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueZero, this.label27,
                this.lblInspection_Camera_IN_CheckColor_CheckAreaGreen_ref_point_lefttop, this.lblInspection_Camera_IN_CheckColor_CheckAreaGreen_ref_point_rightbottom, this.lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueAve, this.lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueMin,
                this.lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueMax, this.lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueZero, this.label28, this.lblInspection_Camera_IN_CheckColor_CheckAreaBlue_ref_point_lefttop,
                this.lblInspection_Camera_IN_CheckColor_CheckAreaBlue_ref_point_rightbottom, this.lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueAve, this.lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueMin, this.lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueMax,
                this.lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueZero, this.btnInspection_Camera_IN_CheckColor_SettingArea
            });
            this.tpStandardChart_IN.Location = new Point(4, 22);
            this.tpStandardChart_IN.Name = "tpStandardChart_IN";
            this.tpStandardChart_IN.Size = new Size(988, 426);
            this.tpStandardChart_IN.TabIndex = 1;
            this.tpStandardChart_IN.Text = "Standard Chart IN";
            this.tpStandardChart_IN.UseVisualStyleBackColor = true;
            //
            // tpStandardChart_OL
            //
            this.pictureBoxStandardChart_OL.BackColor = Color.Black;
            this.pictureBoxStandardChart_OL.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxStandardChart_OL.Location = new Point(8, 8);
            this.pictureBoxStandardChart_OL.Name = "pictureBoxStandardChart_OL";
            this.pictureBoxStandardChart_OL.Size = new Size(480, 360);
            this.pictureBoxStandardChart_OL.SizeMode = PictureBoxSizeMode.Zoom;
            this.btnStandardChart_OL_ShowStandardImage = new Button { Location = new Point(8, 376), Name = "btnStandardChart_OL_ShowStandardImage", Size = new Size(200, 30), TabIndex = 0, Tag = "2", Text = "Show Standard Image" };
            this.btnStandardChart_OL_ShowStandardImage.Click += new System.EventHandler(this.btnShowStandardImage_Click);
            this.label29 = new Label { AutoSize = true, Location = new Point(504, 12), Name = "label29", Text = "Pattern Point 1" };
            this.lblStandardChart_OL_Pattern_point_1 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 8), Name = "lblStandardChart_OL_Pattern_point_1", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label30 = new Label { AutoSize = true, Location = new Point(504, 38), Name = "label30", Text = "Pattern Point 2" };
            this.lblStandardChart_OL_Pattern_point_2 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 34), Name = "lblStandardChart_OL_Pattern_point_2", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label31 = new Label { AutoSize = true, Location = new Point(504, 64), Name = "label31", Text = "Pattern Point 3" };
            this.lblStandardChart_OL_Pattern_point_3 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 60), Name = "lblStandardChart_OL_Pattern_point_3", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label32 = new Label { AutoSize = true, Location = new Point(504, 90), Name = "label32", Text = "Pattern Point 4" };
            this.lblStandardChart_OL_Pattern_point_4 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 86), Name = "lblStandardChart_OL_Pattern_point_4", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label33 = new Label { AutoSize = true, Location = new Point(504, 116), Name = "label33", Text = "Pattern Theta 1" };
            this.lblStandardChart_OL_Pattern_theta_1 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 112), Name = "lblStandardChart_OL_Pattern_theta_1", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label34 = new Label { AutoSize = true, Location = new Point(504, 142), Name = "label34", Text = "Pattern Theta 2" };
            this.lblStandardChart_OL_Pattern_theta_2 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 138), Name = "lblStandardChart_OL_Pattern_theta_2", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label35 = new Label { AutoSize = true, Location = new Point(504, 168), Name = "label35", Text = "Intersection" };
            this.lblStandardChart_OL_Pattern_point_Intersection = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 164), Name = "lblStandardChart_OL_Pattern_point_Intersection", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label36 = new Label { AutoSize = true, Location = new Point(750, 12), Name = "label36", Text = "Point Min" };
            this.lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_point_min = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(826, 8), Name = "lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_point_min", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label37 = new Label { AutoSize = true, Location = new Point(750, 38), Name = "label37", Text = "Point Max" };
            this.lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_point_max = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(826, 34), Name = "lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_point_max", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label38 = new Label { AutoSize = true, Location = new Point(750, 64), Name = "label38", Text = "Theta Min" };
            this.lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_theta_min = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(826, 60), Name = "lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_theta_min", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label39 = new Label { AutoSize = true, Location = new Point(750, 90), Name = "label39", Text = "Theta Max" };
            this.lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_theta_max = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(826, 86), Name = "lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_theta_max", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.btnInspection_Camera_OL_CheckOpticalAxisGaps_SettingThreshold = new Button { Location = new Point(750, 112), Name = "btnInspection_Camera_OL_CheckOpticalAxisGaps_SettingThreshold", Size = new Size(186, 30), TabIndex = 1, Tag = "2", Text = "Set Optical Axis Threshold" };
            this.btnInspection_Camera_OL_CheckOpticalAxisGaps_SettingThreshold.Click += new System.EventHandler(this.btnInspection_Camera_CheckOpticalAxisGaps_SettingThreshold_Click);
            this.label40 = new Label { Location = new Point(500, 200), Name = "label40", Size = new Size(50, 18), Text = "Color", TextAlign = ContentAlignment.MiddleCenter };
            this.label41 = new Label { Location = new Point(552, 200), Name = "label41", Size = new Size(84, 18), Text = "Left Top", TextAlign = ContentAlignment.MiddleCenter };
            this.label42 = new Label { Location = new Point(638, 200), Name = "label42", Size = new Size(84, 18), Text = "Right Bottom", TextAlign = ContentAlignment.MiddleCenter };
            this.label43 = new Label { Location = new Point(724, 200), Name = "label43", Size = new Size(62, 18), Text = "Hue Ave", TextAlign = ContentAlignment.MiddleCenter };
            this.label44 = new Label { Location = new Point(788, 200), Name = "label44", Size = new Size(62, 18), Text = "Hue Min", TextAlign = ContentAlignment.MiddleCenter };
            this.label45 = new Label { Location = new Point(852, 200), Name = "label45", Size = new Size(62, 18), Text = "Hue Max", TextAlign = ContentAlignment.MiddleCenter };
            this.label46 = new Label { Location = new Point(916, 200), Name = "label46", Size = new Size(62, 18), Text = "Hue Zero", TextAlign = ContentAlignment.MiddleCenter };
            this.label47 = new Label { Location = new Point(500, 222), Name = "label47", Size = new Size(50, 22), Text = "Red", TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaRed_ref_point_lefttop = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(552, 222), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaRed_ref_point_lefttop", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaRed_ref_point_rightbottom = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(638, 222), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaRed_ref_point_rightbottom", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueAve = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(724, 222), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueAve", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueMin = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(788, 222), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueMin", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueMax = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(852, 222), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueMax", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueZero = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(916, 222), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueZero", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label48 = new Label { Location = new Point(500, 248), Name = "label48", Size = new Size(50, 22), Text = "Green", TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaGreen_ref_point_lefttop = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(552, 248), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaGreen_ref_point_lefttop", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaGreen_ref_point_rightbottom = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(638, 248), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaGreen_ref_point_rightbottom", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueAve = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(724, 248), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueAve", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueMin = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(788, 248), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueMin", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueMax = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(852, 248), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueMax", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueZero = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(916, 248), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueZero", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label49 = new Label { Location = new Point(500, 274), Name = "label49", Size = new Size(50, 22), Text = "Blue", TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaBlue_ref_point_lefttop = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(552, 274), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaBlue_ref_point_lefttop", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaBlue_ref_point_rightbottom = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(638, 274), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaBlue_ref_point_rightbottom", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueAve = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(724, 274), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueAve", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueMin = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(788, 274), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueMin", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueMax = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(852, 274), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueMax", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueZero = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(916, 274), Name = "lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueZero", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.btnInspection_Camera_OL_CheckColor_SettingArea = new Button { Location = new Point(504, 304), Name = "btnInspection_Camera_OL_CheckColor_SettingArea", Size = new Size(186, 30), TabIndex = 2, Tag = "2", Text = "Set Color Area" };
            this.btnInspection_Camera_OL_CheckColor_SettingArea.Click += new System.EventHandler(this.btnInspection_Camera_CheckColor_SettingArea_Click);
            this.tpStandardChart_OL.Controls.AddRange(new Control[] {
                this.pictureBoxStandardChart_OL, this.btnStandardChart_OL_ShowStandardImage, this.label29, this.lblStandardChart_OL_Pattern_point_1,
                this.label30, this.lblStandardChart_OL_Pattern_point_2, this.label31, this.lblStandardChart_OL_Pattern_point_3,
                this.label32, this.lblStandardChart_OL_Pattern_point_4, this.label33, this.lblStandardChart_OL_Pattern_theta_1,
                this.label34, this.lblStandardChart_OL_Pattern_theta_2, this.label35, this.lblStandardChart_OL_Pattern_point_Intersection,
                this.label36, this.lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_point_min, this.label37, this.lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_point_max,
                this.label38, this.lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_theta_min, this.label39, this.lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_theta_max,
                this.btnInspection_Camera_OL_CheckOpticalAxisGaps_SettingThreshold, this.label40, this.label41, this.label42,
                this.label43, this.label44, this.label45, this.label46,
                this.label47, this.lblInspection_Camera_OL_CheckColor_CheckAreaRed_ref_point_lefttop, this.lblInspection_Camera_OL_CheckColor_CheckAreaRed_ref_point_rightbottom, this.lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueAve,
                this.lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueMin, this.lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueMax, this.lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueZero, this.label48,
                this.lblInspection_Camera_OL_CheckColor_CheckAreaGreen_ref_point_lefttop, this.lblInspection_Camera_OL_CheckColor_CheckAreaGreen_ref_point_rightbottom, this.lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueAve, this.lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueMin,
                this.lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueMax, this.lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueZero, this.label49, this.lblInspection_Camera_OL_CheckColor_CheckAreaBlue_ref_point_lefttop,
                this.lblInspection_Camera_OL_CheckColor_CheckAreaBlue_ref_point_rightbottom, this.lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueAve, this.lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueMin, this.lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueMax,
                this.lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueZero, this.btnInspection_Camera_OL_CheckColor_SettingArea
            });
            this.tpStandardChart_OL.Location = new Point(4, 22);
            this.tpStandardChart_OL.Name = "tpStandardChart_OL";
            this.tpStandardChart_OL.Size = new Size(988, 426);
            this.tpStandardChart_OL.TabIndex = 2;
            this.tpStandardChart_OL.Text = "Standard Chart OL";
            this.tpStandardChart_OL.UseVisualStyleBackColor = true;
            //
            // tpStandardChart_OR
            //
            this.pictureBoxStandardChart_OR.BackColor = Color.Black;
            this.pictureBoxStandardChart_OR.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxStandardChart_OR.Location = new Point(8, 8);
            this.pictureBoxStandardChart_OR.Name = "pictureBoxStandardChart_OR";
            this.pictureBoxStandardChart_OR.Size = new Size(480, 360);
            this.pictureBoxStandardChart_OR.SizeMode = PictureBoxSizeMode.Zoom;
            this.btnStandardChart_OR_ShowStandardImage = new Button { Location = new Point(8, 376), Name = "btnStandardChart_OR_ShowStandardImage", Size = new Size(200, 30), TabIndex = 0, Tag = "3", Text = "Show Standard Image" };
            this.btnStandardChart_OR_ShowStandardImage.Click += new System.EventHandler(this.btnShowStandardImage_Click);
            this.label50 = new Label { AutoSize = true, Location = new Point(504, 12), Name = "label50", Text = "Pattern Point 1" };
            this.lblStandardChart_OR_Pattern_point_1 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 8), Name = "lblStandardChart_OR_Pattern_point_1", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label51 = new Label { AutoSize = true, Location = new Point(504, 38), Name = "label51", Text = "Pattern Point 2" };
            this.lblStandardChart_OR_Pattern_point_2 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 34), Name = "lblStandardChart_OR_Pattern_point_2", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label52 = new Label { AutoSize = true, Location = new Point(504, 64), Name = "label52", Text = "Pattern Point 3" };
            this.lblStandardChart_OR_Pattern_point_3 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 60), Name = "lblStandardChart_OR_Pattern_point_3", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label53 = new Label { AutoSize = true, Location = new Point(504, 90), Name = "label53", Text = "Pattern Point 4" };
            this.lblStandardChart_OR_Pattern_point_4 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 86), Name = "lblStandardChart_OR_Pattern_point_4", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label54 = new Label { AutoSize = true, Location = new Point(504, 116), Name = "label54", Text = "Pattern Theta 1" };
            this.lblStandardChart_OR_Pattern_theta_1 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 112), Name = "lblStandardChart_OR_Pattern_theta_1", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label55 = new Label { AutoSize = true, Location = new Point(504, 142), Name = "label55", Text = "Pattern Theta 2" };
            this.lblStandardChart_OR_Pattern_theta_2 = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 138), Name = "lblStandardChart_OR_Pattern_theta_2", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label56 = new Label { AutoSize = true, Location = new Point(504, 168), Name = "label56", Text = "Intersection" };
            this.lblStandardChart_OR_Pattern_point_Intersection = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(616, 164), Name = "lblStandardChart_OR_Pattern_point_Intersection", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label57 = new Label { AutoSize = true, Location = new Point(750, 12), Name = "label57", Text = "Point Min" };
            this.lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_point_min = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(826, 8), Name = "lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_point_min", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label58 = new Label { AutoSize = true, Location = new Point(750, 38), Name = "label58", Text = "Point Max" };
            this.lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_point_max = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(826, 34), Name = "lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_point_max", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label59 = new Label { AutoSize = true, Location = new Point(750, 64), Name = "label59", Text = "Theta Min" };
            this.lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_theta_min = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(826, 60), Name = "lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_theta_min", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label60 = new Label { AutoSize = true, Location = new Point(750, 90), Name = "label60", Text = "Theta Max" };
            this.lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_theta_max = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(826, 86), Name = "lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_theta_max", Size = new Size(110, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.btnInspection_Camera_OR_CheckOpticalAxisGaps_SettingThreshold = new Button { Location = new Point(750, 112), Name = "btnInspection_Camera_OR_CheckOpticalAxisGaps_SettingThreshold", Size = new Size(186, 30), TabIndex = 1, Tag = "3", Text = "Set Optical Axis Threshold" };
            this.btnInspection_Camera_OR_CheckOpticalAxisGaps_SettingThreshold.Click += new System.EventHandler(this.btnInspection_Camera_CheckOpticalAxisGaps_SettingThreshold_Click);
            this.label61 = new Label { Location = new Point(500, 200), Name = "label61", Size = new Size(50, 18), Text = "Color", TextAlign = ContentAlignment.MiddleCenter };
            this.label62 = new Label { Location = new Point(552, 200), Name = "label62", Size = new Size(84, 18), Text = "Left Top", TextAlign = ContentAlignment.MiddleCenter };
            this.label63 = new Label { Location = new Point(638, 200), Name = "label63", Size = new Size(84, 18), Text = "Right Bottom", TextAlign = ContentAlignment.MiddleCenter };
            this.label64 = new Label { Location = new Point(724, 200), Name = "label64", Size = new Size(62, 18), Text = "Hue Ave", TextAlign = ContentAlignment.MiddleCenter };
            this.label65 = new Label { Location = new Point(788, 200), Name = "label65", Size = new Size(62, 18), Text = "Hue Min", TextAlign = ContentAlignment.MiddleCenter };
            this.label66 = new Label { Location = new Point(852, 200), Name = "label66", Size = new Size(62, 18), Text = "Hue Max", TextAlign = ContentAlignment.MiddleCenter };
            this.label67 = new Label { Location = new Point(916, 200), Name = "label67", Size = new Size(62, 18), Text = "Hue Zero", TextAlign = ContentAlignment.MiddleCenter };
            this.label68 = new Label { Location = new Point(500, 222), Name = "label68", Size = new Size(50, 22), Text = "Red", TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaRed_ref_point_lefttop = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(552, 222), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaRed_ref_point_lefttop", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaRed_ref_point_rightbottom = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(638, 222), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaRed_ref_point_rightbottom", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueAve = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(724, 222), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueAve", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueMin = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(788, 222), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueMin", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueMax = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(852, 222), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueMax", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueZero = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(916, 222), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueZero", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label69 = new Label { Location = new Point(500, 248), Name = "label69", Size = new Size(50, 22), Text = "Green", TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaGreen_ref_point_lefttop = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(552, 248), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaGreen_ref_point_lefttop", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaGreen_ref_point_rightbottom = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(638, 248), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaGreen_ref_point_rightbottom", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueAve = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(724, 248), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueAve", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueMin = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(788, 248), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueMin", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueMax = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(852, 248), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueMax", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueZero = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(916, 248), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueZero", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.label70 = new Label { Location = new Point(500, 274), Name = "label70", Size = new Size(50, 22), Text = "Blue", TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaBlue_ref_point_lefttop = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(552, 274), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaBlue_ref_point_lefttop", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaBlue_ref_point_rightbottom = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(638, 274), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaBlue_ref_point_rightbottom", Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueAve = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(724, 274), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueAve", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueMin = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(788, 274), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueMin", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueMax = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(852, 274), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueMax", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueZero = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(916, 274), Name = "lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueZero", Size = new Size(62, 22), TextAlign = ContentAlignment.MiddleCenter };
            this.btnInspection_Camera_OR_CheckColor_SettingArea = new Button { Location = new Point(504, 304), Name = "btnInspection_Camera_OR_CheckColor_SettingArea", Size = new Size(186, 30), TabIndex = 2, Tag = "3", Text = "Set Color Area" };
            this.btnInspection_Camera_OR_CheckColor_SettingArea.Click += new System.EventHandler(this.btnInspection_Camera_CheckColor_SettingArea_Click);
            this.tpStandardChart_OR.Controls.AddRange(new Control[] {
                this.pictureBoxStandardChart_OR, this.btnStandardChart_OR_ShowStandardImage, this.label50, this.lblStandardChart_OR_Pattern_point_1,
                this.label51, this.lblStandardChart_OR_Pattern_point_2, this.label52, this.lblStandardChart_OR_Pattern_point_3,
                this.label53, this.lblStandardChart_OR_Pattern_point_4, this.label54, this.lblStandardChart_OR_Pattern_theta_1,
                this.label55, this.lblStandardChart_OR_Pattern_theta_2, this.label56, this.lblStandardChart_OR_Pattern_point_Intersection,
                this.label57, this.lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_point_min, this.label58, this.lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_point_max,
                this.label59, this.lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_theta_min, this.label60, this.lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_theta_max,
                this.btnInspection_Camera_OR_CheckOpticalAxisGaps_SettingThreshold, this.label61, this.label62, this.label63,
                this.label64, this.label65, this.label66, this.label67,
                this.label68, this.lblInspection_Camera_OR_CheckColor_CheckAreaRed_ref_point_lefttop, this.lblInspection_Camera_OR_CheckColor_CheckAreaRed_ref_point_rightbottom, this.lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueAve,
                this.lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueMin, this.lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueMax, this.lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueZero, this.label69,
                this.lblInspection_Camera_OR_CheckColor_CheckAreaGreen_ref_point_lefttop, this.lblInspection_Camera_OR_CheckColor_CheckAreaGreen_ref_point_rightbottom, this.lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueAve, this.lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueMin,
                this.lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueMax, this.lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueZero, this.label70, this.lblInspection_Camera_OR_CheckColor_CheckAreaBlue_ref_point_lefttop,
                this.lblInspection_Camera_OR_CheckColor_CheckAreaBlue_ref_point_rightbottom, this.lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueAve, this.lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueMin, this.lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueMax,
                this.lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueZero, this.btnInspection_Camera_OR_CheckColor_SettingArea
            });
            this.tpStandardChart_OR.Location = new Point(4, 22);
            this.tpStandardChart_OR.Name = "tpStandardChart_OR";
            this.tpStandardChart_OR.Size = new Size(988, 426);
            this.tpStandardChart_OR.TabIndex = 3;
            this.tpStandardChart_OR.Text = "Standard Chart OR";
            this.tpStandardChart_OR.UseVisualStyleBackColor = true;
            //
            // tpResolution
            //
            this.label71 = new Label { Location = new Point(230, 12), Name = "label71", Size = new Size(100, 18), Text = "IN", TextAlign = ContentAlignment.MiddleCenter };
            this.label72 = new Label { Location = new Point(340, 12), Name = "label72", Size = new Size(100, 18), Text = "OL", TextAlign = ContentAlignment.MiddleCenter };
            this.label73 = new Label { Location = new Point(450, 12), Name = "label73", Size = new Size(100, 18), Text = "OR", TextAlign = ContentAlignment.MiddleCenter };
            this.label74 = new Label { AutoSize = true, Location = new Point(16, 39), Name = "label74", Text = "NG White Area % Center" };
            this.txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentCenter = new TextBox { Location = new Point(230, 36), Name = "txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentCenter", Size = new Size(100, 19), TabIndex = 0 };
            this.txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentCenter = new TextBox { Location = new Point(340, 36), Name = "txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentCenter", Size = new Size(100, 19), TabIndex = 1 };
            this.txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentCenter = new TextBox { Location = new Point(450, 36), Name = "txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentCenter", Size = new Size(100, 19), TabIndex = 2 };
            this.label75 = new Label { AutoSize = true, Location = new Point(16, 69), Name = "label75", Text = "NG White Area % Left Top" };
            this.txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftTop = new TextBox { Location = new Point(230, 66), Name = "txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftTop", Size = new Size(100, 19), TabIndex = 3 };
            this.txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftTop = new TextBox { Location = new Point(340, 66), Name = "txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftTop", Size = new Size(100, 19), TabIndex = 4 };
            this.txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftTop = new TextBox { Location = new Point(450, 66), Name = "txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftTop", Size = new Size(100, 19), TabIndex = 5 };
            this.label76 = new Label { AutoSize = true, Location = new Point(16, 99), Name = "label76", Text = "NG White Area % Left Bottom" };
            this.txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftBottom = new TextBox { Location = new Point(230, 96), Name = "txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftBottom", Size = new Size(100, 19), TabIndex = 6 };
            this.txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftBottom = new TextBox { Location = new Point(340, 96), Name = "txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftBottom", Size = new Size(100, 19), TabIndex = 7 };
            this.txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftBottom = new TextBox { Location = new Point(450, 96), Name = "txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftBottom", Size = new Size(100, 19), TabIndex = 8 };
            this.label77 = new Label { AutoSize = true, Location = new Point(16, 129), Name = "label77", Text = "NG White Area % Right Top" };
            this.txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightTop = new TextBox { Location = new Point(230, 126), Name = "txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightTop", Size = new Size(100, 19), TabIndex = 9 };
            this.txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightTop = new TextBox { Location = new Point(340, 126), Name = "txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightTop", Size = new Size(100, 19), TabIndex = 10 };
            this.txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightTop = new TextBox { Location = new Point(450, 126), Name = "txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightTop", Size = new Size(100, 19), TabIndex = 11 };
            this.label78 = new Label { AutoSize = true, Location = new Point(16, 159), Name = "label78", Text = "NG White Area % Right Bottom" };
            this.txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightBottom = new TextBox { Location = new Point(230, 156), Name = "txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightBottom", Size = new Size(100, 19), TabIndex = 12 };
            this.txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightBottom = new TextBox { Location = new Point(340, 156), Name = "txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightBottom", Size = new Size(100, 19), TabIndex = 13 };
            this.txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightBottom = new TextBox { Location = new Point(450, 156), Name = "txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightBottom", Size = new Size(100, 19), TabIndex = 14 };
            this.label79 = new Label { AutoSize = true, Location = new Point(16, 189), Name = "label79", Text = "Bin Level" };
            this.txtInspection_Camera_IN_CheckResolution_Binlevel = new TextBox { Location = new Point(230, 186), Name = "txtInspection_Camera_IN_CheckResolution_Binlevel", Size = new Size(100, 19), TabIndex = 15 };
            this.txtInspection_Camera_OL_CheckResolution_Binlevel = new TextBox { Location = new Point(340, 186), Name = "txtInspection_Camera_OL_CheckResolution_Binlevel", Size = new Size(100, 19), TabIndex = 16 };
            this.txtInspection_Camera_OR_CheckResolution_Binlevel = new TextBox { Location = new Point(450, 186), Name = "txtInspection_Camera_OR_CheckResolution_Binlevel", Size = new Size(100, 19), TabIndex = 17 };
            this.tpResolution.Controls.AddRange(new Control[] {
                this.label71, this.label72, this.label73, this.label74,
                this.txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentCenter, this.txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentCenter, this.txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentCenter, this.label75,
                this.txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftTop, this.txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftTop, this.txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftTop, this.label76,
                this.txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftBottom, this.txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftBottom, this.txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftBottom, this.label77,
                this.txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightTop, this.txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightTop, this.txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightTop, this.label78,
                this.txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightBottom, this.txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightBottom, this.txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightBottom, this.label79,
                this.txtInspection_Camera_IN_CheckResolution_Binlevel, this.txtInspection_Camera_OL_CheckResolution_Binlevel, this.txtInspection_Camera_OR_CheckResolution_Binlevel
            });
            this.tpResolution.Location = new Point(4, 22);
            this.tpResolution.Name = "tpResolution";
            this.tpResolution.Size = new Size(988, 426);
            this.tpResolution.TabIndex = 4;
            this.tpResolution.Text = "Resolution";
            this.tpResolution.UseVisualStyleBackColor = true;
            //
            // tpStain
            //
            this.label80 = new Label { Location = new Point(260, 12), Name = "label80", Size = new Size(100, 18), Text = "IN", TextAlign = ContentAlignment.MiddleCenter };
            this.label81 = new Label { Location = new Point(370, 12), Name = "label81", Size = new Size(100, 18), Text = "OL", TextAlign = ContentAlignment.MiddleCenter };
            this.label82 = new Label { Location = new Point(480, 12), Name = "label82", Size = new Size(100, 18), Text = "OR", TextAlign = ContentAlignment.MiddleCenter };
            this.label83 = new Label { AutoSize = true, Location = new Point(16, 39), Name = "label83", Text = "NG Stain Num" };
            this.txtInspection_Camera_IN_CheckStain_NGStainNum = new TextBox { Location = new Point(260, 36), Name = "txtInspection_Camera_IN_CheckStain_NGStainNum", Size = new Size(100, 19), TabIndex = 0 };
            this.txtInspection_Camera_OL_CheckStain_NGStainNum = new TextBox { Location = new Point(370, 36), Name = "txtInspection_Camera_OL_CheckStain_NGStainNum", Size = new Size(100, 19), TabIndex = 1 };
            this.txtInspection_Camera_OR_CheckStain_NGStainNum = new TextBox { Location = new Point(480, 36), Name = "txtInspection_Camera_OR_CheckStain_NGStainNum", Size = new Size(100, 19), TabIndex = 2 };
            this.label84 = new Label { AutoSize = true, Location = new Point(16, 69), Name = "label84", Text = "Src Gamma" };
            this.txtInspection_Camera_IN_CheckStain_SrcGamma = new TextBox { Location = new Point(260, 66), Name = "txtInspection_Camera_IN_CheckStain_SrcGamma", Size = new Size(100, 19), TabIndex = 3 };
            this.txtInspection_Camera_OL_CheckStain_SrcGamma = new TextBox { Location = new Point(370, 66), Name = "txtInspection_Camera_OL_CheckStain_SrcGamma", Size = new Size(100, 19), TabIndex = 4 };
            this.txtInspection_Camera_OR_CheckStain_SrcGamma = new TextBox { Location = new Point(480, 66), Name = "txtInspection_Camera_OR_CheckStain_SrcGamma", Size = new Size(100, 19), TabIndex = 5 };
            this.label85 = new Label { AutoSize = true, Location = new Point(16, 99), Name = "label85", Text = "Radius Step Max Count" };
            this.txtInspection_Camera_IN_CheckStain_RaduisStepMaxCount = new TextBox { Location = new Point(260, 96), Name = "txtInspection_Camera_IN_CheckStain_RaduisStepMaxCount", Size = new Size(100, 19), TabIndex = 6 };
            this.txtInspection_Camera_OL_CheckStain_RaduisStepMaxCount = new TextBox { Location = new Point(370, 96), Name = "txtInspection_Camera_OL_CheckStain_RaduisStepMaxCount", Size = new Size(100, 19), TabIndex = 7 };
            this.txtInspection_Camera_OR_CheckStain_RaduisStepMaxCount = new TextBox { Location = new Point(480, 96), Name = "txtInspection_Camera_OR_CheckStain_RaduisStepMaxCount", Size = new Size(100, 19), TabIndex = 8 };
            this.label86 = new Label { AutoSize = true, Location = new Point(16, 129), Name = "label86", Text = "Dest Gamma" };
            this.txtInspection_Camera_IN_CheckStain_DestGamma = new TextBox { Location = new Point(260, 126), Name = "txtInspection_Camera_IN_CheckStain_DestGamma", Size = new Size(100, 19), TabIndex = 9 };
            this.txtInspection_Camera_OL_CheckStain_DestGamma = new TextBox { Location = new Point(370, 126), Name = "txtInspection_Camera_OL_CheckStain_DestGamma", Size = new Size(100, 19), TabIndex = 10 };
            this.txtInspection_Camera_OR_CheckStain_DestGamma = new TextBox { Location = new Point(480, 126), Name = "txtInspection_Camera_OR_CheckStain_DestGamma", Size = new Size(100, 19), TabIndex = 11 };
            this.label87 = new Label { AutoSize = true, Location = new Point(16, 159), Name = "label87", Text = "Blur Size" };
            this.txtInspection_Camera_IN_CheckStain_BlurSize = new TextBox { Location = new Point(260, 156), Name = "txtInspection_Camera_IN_CheckStain_BlurSize", Size = new Size(100, 19), TabIndex = 12 };
            this.txtInspection_Camera_OL_CheckStain_BlurSize = new TextBox { Location = new Point(370, 156), Name = "txtInspection_Camera_OL_CheckStain_BlurSize", Size = new Size(100, 19), TabIndex = 13 };
            this.txtInspection_Camera_OR_CheckStain_BlurSize = new TextBox { Location = new Point(480, 156), Name = "txtInspection_Camera_OR_CheckStain_BlurSize", Size = new Size(100, 19), TabIndex = 14 };
            this.label88 = new Label { AutoSize = true, Location = new Point(16, 189), Name = "label88", Text = "Skip Area Min" };
            this.txtInspection_Camera_IN_CheckStain_SkipAreaMin = new TextBox { Location = new Point(260, 186), Name = "txtInspection_Camera_IN_CheckStain_SkipAreaMin", Size = new Size(100, 19), TabIndex = 15 };
            this.txtInspection_Camera_OL_CheckStain_SkipAreaMin = new TextBox { Location = new Point(370, 186), Name = "txtInspection_Camera_OL_CheckStain_SkipAreaMin", Size = new Size(100, 19), TabIndex = 16 };
            this.txtInspection_Camera_OR_CheckStain_SkipAreaMin = new TextBox { Location = new Point(480, 186), Name = "txtInspection_Camera_OR_CheckStain_SkipAreaMin", Size = new Size(100, 19), TabIndex = 17 };
            this.label89 = new Label { AutoSize = true, Location = new Point(16, 219), Name = "label89", Text = "In Box Count Thresh" };
            this.txtInspection_Camera_IN_CheckStain_InBoxCountThresh = new TextBox { Location = new Point(260, 216), Name = "txtInspection_Camera_IN_CheckStain_InBoxCountThresh", Size = new Size(100, 19), TabIndex = 18 };
            this.txtInspection_Camera_OL_CheckStain_InBoxCountThresh = new TextBox { Location = new Point(370, 216), Name = "txtInspection_Camera_OL_CheckStain_InBoxCountThresh", Size = new Size(100, 19), TabIndex = 19 };
            this.txtInspection_Camera_OR_CheckStain_InBoxCountThresh = new TextBox { Location = new Point(480, 216), Name = "txtInspection_Camera_OR_CheckStain_InBoxCountThresh", Size = new Size(100, 19), TabIndex = 20 };
            this.label90 = new Label { AutoSize = true, Location = new Point(16, 249), Name = "label90", Text = "Over Exposure Brightness Ave Thresh" };
            this.txtInspection_Camera_IN_CheckStain_ErrorOverExposureBrightnessAveThresh = new TextBox { Location = new Point(260, 246), Name = "txtInspection_Camera_IN_CheckStain_ErrorOverExposureBrightnessAveThresh", Size = new Size(100, 19), TabIndex = 21 };
            this.txtInspection_Camera_OL_CheckStain_ErrorOverExposureBrightnessAveThresh = new TextBox { Location = new Point(370, 246), Name = "txtInspection_Camera_OL_CheckStain_ErrorOverExposureBrightnessAveThresh", Size = new Size(100, 19), TabIndex = 22 };
            this.txtInspection_Camera_OR_CheckStain_ErrorOverExposureBrightnessAveThresh = new TextBox { Location = new Point(480, 246), Name = "txtInspection_Camera_OR_CheckStain_ErrorOverExposureBrightnessAveThresh", Size = new Size(100, 19), TabIndex = 23 };
            this.tpStain.Controls.AddRange(new Control[] {
                this.label80, this.label81, this.label82, this.label83,
                this.txtInspection_Camera_IN_CheckStain_NGStainNum, this.txtInspection_Camera_OL_CheckStain_NGStainNum, this.txtInspection_Camera_OR_CheckStain_NGStainNum, this.label84,
                this.txtInspection_Camera_IN_CheckStain_SrcGamma, this.txtInspection_Camera_OL_CheckStain_SrcGamma, this.txtInspection_Camera_OR_CheckStain_SrcGamma, this.label85,
                this.txtInspection_Camera_IN_CheckStain_RaduisStepMaxCount, this.txtInspection_Camera_OL_CheckStain_RaduisStepMaxCount, this.txtInspection_Camera_OR_CheckStain_RaduisStepMaxCount, this.label86,
                this.txtInspection_Camera_IN_CheckStain_DestGamma, this.txtInspection_Camera_OL_CheckStain_DestGamma, this.txtInspection_Camera_OR_CheckStain_DestGamma, this.label87,
                this.txtInspection_Camera_IN_CheckStain_BlurSize, this.txtInspection_Camera_OL_CheckStain_BlurSize, this.txtInspection_Camera_OR_CheckStain_BlurSize, this.label88,
                this.txtInspection_Camera_IN_CheckStain_SkipAreaMin, this.txtInspection_Camera_OL_CheckStain_SkipAreaMin, this.txtInspection_Camera_OR_CheckStain_SkipAreaMin, this.label89,
                this.txtInspection_Camera_IN_CheckStain_InBoxCountThresh, this.txtInspection_Camera_OL_CheckStain_InBoxCountThresh, this.txtInspection_Camera_OR_CheckStain_InBoxCountThresh, this.label90,
                this.txtInspection_Camera_IN_CheckStain_ErrorOverExposureBrightnessAveThresh, this.txtInspection_Camera_OL_CheckStain_ErrorOverExposureBrightnessAveThresh, this.txtInspection_Camera_OR_CheckStain_ErrorOverExposureBrightnessAveThresh
            });
            this.tpStain.Location = new Point(4, 22);
            this.tpStain.Name = "tpStain";
            this.tpStain.Size = new Size(988, 426);
            this.tpStain.TabIndex = 5;
            this.tpStain.Text = "Stain";
            this.tpStain.UseVisualStyleBackColor = true;
            //
            // tabParameter
            //
            this.tabParameter.Controls.AddRange(new Control[] {
                this.tpResult, this.tpStandardChart_IN, this.tpStandardChart_OL,
                this.tpStandardChart_OR, this.tpResolution, this.tpStain
            });
            this.tabParameter.Location = new Point(8, 8);
            this.tabParameter.Name = "tabParameter";
            this.tabParameter.SelectedIndex = 0;
            this.tabParameter.Size = new Size(996, 452);
            this.tabParameter.TabIndex = 0;
            //
            // gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController
            //
            this.label91 = new Label { AutoSize = true, Location = new Point(8, 20), Name = "label91", Text = "X" };
            this.tbInspection_Camera_Controller_x.Location = new Point(4, 36);
            this.tbInspection_Camera_Controller_x.Maximum = 1000;
            this.tbInspection_Camera_Controller_x.Minimum = -1000;
            this.tbInspection_Camera_Controller_x.Name = "tbInspection_Camera_Controller_x";
            this.tbInspection_Camera_Controller_x.Size = new Size(200, 45);
            this.tbInspection_Camera_Controller_x.TabIndex = 0;
            this.tbInspection_Camera_Controller_x.TickStyle = TickStyle.None;
            this.tbInspection_Camera_Controller_x.Scroll += new System.EventHandler(this.tbInspection_Camera_CheckOpticalAxisGaps_Controller_x_Scroll);
            this.txtInspection_Camera_Controller_x = new TextBox { Location = new Point(210, 38), Name = "txtInspection_Camera_Controller_x", Size = new Size(70, 19), TabIndex = 1, Text = "0" };
            this.txtInspection_Camera_Controller_x.Leave += new System.EventHandler(this.txtInspection_Camera_CheckOpticalAxisGaps_Controller_x_Leave);
            this.label92 = new Label { AutoSize = true, Location = new Point(8, 84), Name = "label92", Text = "Y" };
            this.tbInspection_Camera_Controller_y.Location = new Point(4, 100);
            this.tbInspection_Camera_Controller_y.Maximum = 1000;
            this.tbInspection_Camera_Controller_y.Minimum = -1000;
            this.tbInspection_Camera_Controller_y.Name = "tbInspection_Camera_Controller_y";
            this.tbInspection_Camera_Controller_y.Size = new Size(200, 45);
            this.tbInspection_Camera_Controller_y.TabIndex = 2;
            this.tbInspection_Camera_Controller_y.TickStyle = TickStyle.None;
            this.tbInspection_Camera_Controller_y.Scroll += new System.EventHandler(this.tbInspection_Camera_CheckOpticalAxisGaps_Controller_y_Scroll);
            this.txtInspection_Camera_Controller_y = new TextBox { Location = new Point(210, 102), Name = "txtInspection_Camera_Controller_y", Size = new Size(70, 19), TabIndex = 3, Text = "0" };
            this.txtInspection_Camera_Controller_y.Leave += new System.EventHandler(this.txtInspection_Camera_CheckOpticalAxisGaps_Controller_y_Leave);
            this.label93 = new Label { AutoSize = true, Location = new Point(8, 148), Name = "label93", Text = "Theta" };
            this.tbInspection_Camera_Controller_Theta.Location = new Point(4, 164);
            this.tbInspection_Camera_Controller_Theta.Maximum = 900;
            this.tbInspection_Camera_Controller_Theta.Minimum = -900;
            this.tbInspection_Camera_Controller_Theta.Name = "tbInspection_Camera_Controller_Theta";
            this.tbInspection_Camera_Controller_Theta.Size = new Size(200, 45);
            this.tbInspection_Camera_Controller_Theta.TabIndex = 4;
            this.tbInspection_Camera_Controller_Theta.TickStyle = TickStyle.None;
            this.tbInspection_Camera_Controller_Theta.Scroll += new System.EventHandler(this.tbInspection_Camera_CheckOpticalAxisGaps_Controller_t_Scroll);
            this.txtInspection_Camera_Controller_Theta = new TextBox { Location = new Point(210, 166), Name = "txtInspection_Camera_Controller_Theta", Size = new Size(70, 19), TabIndex = 5, Text = "0" };
            this.txtInspection_Camera_Controller_Theta.Leave += new System.EventHandler(this.txtInspection_Camera_CheckOpticalAxisGaps_Controller_t_Leave);
            this.label94 = new Label { AutoSize = true, Location = new Point(8, 212), Name = "label94", Text = "Rect" };
            this.tbInspection_Camera_Controller_Rect.Location = new Point(4, 228);
            this.tbInspection_Camera_Controller_Rect.Maximum = 500;
            this.tbInspection_Camera_Controller_Rect.Minimum = 0;
            this.tbInspection_Camera_Controller_Rect.Name = "tbInspection_Camera_Controller_Rect";
            this.tbInspection_Camera_Controller_Rect.Size = new Size(200, 45);
            this.tbInspection_Camera_Controller_Rect.TabIndex = 6;
            this.tbInspection_Camera_Controller_Rect.TickStyle = TickStyle.None;
            this.tbInspection_Camera_Controller_Rect.Scroll += new System.EventHandler(this.tbInspection_Camera_Controller_Rect_Scroll);
            this.txtInspection_Camera_Controller_Rect = new TextBox { Location = new Point(210, 230), Name = "txtInspection_Camera_Controller_Rect", Size = new Size(70, 19), TabIndex = 7, Text = "0" };
            this.txtInspection_Camera_Controller_Rect.Leave += new System.EventHandler(this.txtInspection_Camera_Controller_Rect_Leave);
            this.label95 = new Label { AutoSize = true, Location = new Point(8, 276), Name = "label95", Text = "Hue Offset" };
            this.tbInspection_Camera_Controller_HueOffset.Location = new Point(4, 292);
            this.tbInspection_Camera_Controller_HueOffset.Maximum = 180;
            this.tbInspection_Camera_Controller_HueOffset.Minimum = -180;
            this.tbInspection_Camera_Controller_HueOffset.Name = "tbInspection_Camera_Controller_HueOffset";
            this.tbInspection_Camera_Controller_HueOffset.Size = new Size(200, 45);
            this.tbInspection_Camera_Controller_HueOffset.TabIndex = 8;
            this.tbInspection_Camera_Controller_HueOffset.TickStyle = TickStyle.None;
            this.tbInspection_Camera_Controller_HueOffset.Scroll += new System.EventHandler(this.tbInspection_Camera_Controller_HueOffset_Scroll);
            this.txtInspection_Camera_Controller_HueOffset = new TextBox { Location = new Point(210, 294), Name = "txtInspection_Camera_Controller_HueOffset", Size = new Size(70, 19), TabIndex = 9, Text = "0" };
            this.txtInspection_Camera_Controller_HueOffset.TextChanged += new System.EventHandler(this.txtInspection_Camera_Controller_HueOffset_TextChanged);
            this.btnInspection_Camera_Controller_Done = new Button { Location = new Point(8, 350), Name = "btnInspection_Camera_Controller_Done", Size = new Size(86, 32), TabIndex = 10, Text = "Done" };
            this.btnInspection_Camera_Controller_Done.Click += new System.EventHandler(this.btnInspection_Camera_Controller_Done_Click);
            this.btnInspection_Camera_Controller_Cancel = new Button { Location = new Point(100, 350), Name = "btnInspection_Camera_Controller_Cancel", Size = new Size(86, 32), TabIndex = 11, Text = "Cancel" };
            this.btnInspection_Camera_Controller_Cancel.Click += new System.EventHandler(this.btnInspection_Camera_Controller_Cancel_Click);
            this.btnInspection_Camera_Controller_Reset = new Button { Location = new Point(192, 350), Name = "btnInspection_Camera_Controller_Reset", Size = new Size(86, 32), TabIndex = 12, Text = "Reset" };
            this.btnInspection_Camera_Controller_Reset.Click += new System.EventHandler(this.btnInspection_Camera_Controller_Reset_Click);
            this.gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController.Controls.AddRange(new Control[] {
                this.label91, this.tbInspection_Camera_Controller_x, this.txtInspection_Camera_Controller_x, this.label92,
                this.tbInspection_Camera_Controller_y, this.txtInspection_Camera_Controller_y, this.label93, this.tbInspection_Camera_Controller_Theta,
                this.txtInspection_Camera_Controller_Theta, this.label94, this.tbInspection_Camera_Controller_Rect, this.txtInspection_Camera_Controller_Rect,
                this.label95, this.tbInspection_Camera_Controller_HueOffset, this.txtInspection_Camera_Controller_HueOffset, this.btnInspection_Camera_Controller_Done,
                this.btnInspection_Camera_Controller_Cancel, this.btnInspection_Camera_Controller_Reset
            });
            this.gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController.Enabled = false;
            this.gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController.Location = new Point(1012, 30);
            this.gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController.Name = "gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController";
            this.gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController.Size = new Size(290, 396);
            this.gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController.TabIndex = 1;
            this.gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController.TabStop = false;
            this.gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController.Text = "Setting Controller";
            //
            // file name / buttons
            //
            this.label96 = new Label { AutoSize = true, Location = new Point(8, 477), Name = "label96", Text = "File Name" };
            this.lblFileName = new Label { BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Location = new Point(80, 472), Name = "lblFileName", Size = new Size(700, 24), TextAlign = ContentAlignment.MiddleLeft };
            this.btnSaveFile = new Button { Location = new Point(990, 468), Name = "btnSaveFile", Size = new Size(100, 34), TabIndex = 2, Text = "Save" };
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            this.btnOverWriteFile = new Button { Location = new Point(1094, 468), Name = "btnOverWriteFile", Size = new Size(100, 34), TabIndex = 3, Text = "Overwrite" };
            this.btnOverWriteFile.Click += new System.EventHandler(this.btnOverWriteFile_Click);
            this.btnCancel = new Button { Location = new Point(1198, 468), Name = "btnCancel", Size = new Size(100, 34), TabIndex = 4, Text = "Cancel" };
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // FormParameter
            //
            this.ClientSize = new Size(1310, 512);
            this.Controls.AddRange(new Control[] {
                this.tabParameter, this.gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController, this.label96, this.lblFileName,
                this.btnSaveFile, this.btnOverWriteFile, this.btnCancel
            });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormParameter";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Parameter";
            this.Load += new System.EventHandler(this.FormParameter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbInspection_Camera_Controller_HueOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInspection_Camera_Controller_Rect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInspection_Camera_Controller_Theta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInspection_Camera_Controller_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInspection_Camera_Controller_x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStandardChart_OR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStandardChart_OL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStandardChart_IN)).EndInit();
            this.gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController.ResumeLayout(false);
            this.gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController.PerformLayout();
            this.tpStain.ResumeLayout(false);
            this.tpStain.PerformLayout();
            this.tpResolution.ResumeLayout(false);
            this.tpResolution.PerformLayout();
            this.tpStandardChart_OR.ResumeLayout(false);
            this.tpStandardChart_OR.PerformLayout();
            this.tpStandardChart_OL.ResumeLayout(false);
            this.tpStandardChart_OL.PerformLayout();
            this.tpStandardChart_IN.ResumeLayout(false);
            this.tpStandardChart_IN.PerformLayout();
            this.tpResult.ResumeLayout(false);
            this.tpResult.PerformLayout();
            this.tabParameter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TabControl tabParameter;
        private TabPage tpResult;
        private TabPage tpStandardChart_IN;
        private TabPage tpStandardChart_OL;
        private TabPage tpStandardChart_OR;
        private TabPage tpResolution;
        private TabPage tpStain;
        private GroupBox gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController;
        private PictureBox pictureBoxStandardChart_IN;
        private PictureBox pictureBoxStandardChart_OL;
        private PictureBox pictureBoxStandardChart_OR;
        private TrackBar tbInspection_Camera_Controller_x;
        private TrackBar tbInspection_Camera_Controller_y;
        private TrackBar tbInspection_Camera_Controller_Theta;
        private TrackBar tbInspection_Camera_Controller_Rect;
        private TrackBar tbInspection_Camera_Controller_HueOffset;
        private Label label1;
        private TextBox txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh;
        private Label label2;
        private TextBox txtInspection_Camera_IN_GetTestImage_CHART_Path;
        private Label label3;
        private TextBox txtInspection_Camera_IN_GetTestImage_WHITE_Path;
        private Label label4;
        private TextBox txtInspection_Camera_OL_GetTestImage_CHART_Path;
        private Label label5;
        private TextBox txtInspection_Camera_OL_GetTestImage_WHITE_Path;
        private Label label6;
        private TextBox txtInspection_Camera_OR_GetTestImage_CHART_Path;
        private Label label7;
        private TextBox txtInspection_Camera_OR_GetTestImage_WHITE_Path;
        private Button btnStandardChart_IN_ShowStandardImage;
        private Label label8;
        private Label lblStandardChart_IN_Pattern_point_1;
        private Label label9;
        private Label lblStandardChart_IN_Pattern_point_2;
        private Label label10;
        private Label lblStandardChart_IN_Pattern_point_3;
        private Label label11;
        private Label lblStandardChart_IN_Pattern_point_4;
        private Label label12;
        private Label lblStandardChart_IN_Pattern_theta_1;
        private Label label13;
        private Label lblStandardChart_IN_Pattern_theta_2;
        private Label label14;
        private Label lblStandardChart_IN_Pattern_point_Intersection;
        private Label label15;
        private Label lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_point_min;
        private Label label16;
        private Label lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_point_max;
        private Label label17;
        private Label lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_theta_min;
        private Label label18;
        private Label lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_theta_max;
        private Button btnInspection_Camera_IN_CheckOpticalAxisGaps_SettingThreshold;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaRed_ref_point_lefttop;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaRed_ref_point_rightbottom;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueAve;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueMin;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueMax;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueZero;
        private Label label27;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaGreen_ref_point_lefttop;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaGreen_ref_point_rightbottom;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueAve;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueMin;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueMax;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueZero;
        private Label label28;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaBlue_ref_point_lefttop;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaBlue_ref_point_rightbottom;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueAve;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueMin;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueMax;
        private Label lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueZero;
        private Button btnInspection_Camera_IN_CheckColor_SettingArea;
        private Button btnStandardChart_OL_ShowStandardImage;
        private Label label29;
        private Label lblStandardChart_OL_Pattern_point_1;
        private Label label30;
        private Label lblStandardChart_OL_Pattern_point_2;
        private Label label31;
        private Label lblStandardChart_OL_Pattern_point_3;
        private Label label32;
        private Label lblStandardChart_OL_Pattern_point_4;
        private Label label33;
        private Label lblStandardChart_OL_Pattern_theta_1;
        private Label label34;
        private Label lblStandardChart_OL_Pattern_theta_2;
        private Label label35;
        private Label lblStandardChart_OL_Pattern_point_Intersection;
        private Label label36;
        private Label lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_point_min;
        private Label label37;
        private Label lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_point_max;
        private Label label38;
        private Label lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_theta_min;
        private Label label39;
        private Label lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_theta_max;
        private Button btnInspection_Camera_OL_CheckOpticalAxisGaps_SettingThreshold;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaRed_ref_point_lefttop;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaRed_ref_point_rightbottom;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueAve;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueMin;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueMax;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueZero;
        private Label label48;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaGreen_ref_point_lefttop;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaGreen_ref_point_rightbottom;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueAve;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueMin;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueMax;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueZero;
        private Label label49;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaBlue_ref_point_lefttop;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaBlue_ref_point_rightbottom;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueAve;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueMin;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueMax;
        private Label lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueZero;
        private Button btnInspection_Camera_OL_CheckColor_SettingArea;
        private Button btnStandardChart_OR_ShowStandardImage;
        private Label label50;
        private Label lblStandardChart_OR_Pattern_point_1;
        private Label label51;
        private Label lblStandardChart_OR_Pattern_point_2;
        private Label label52;
        private Label lblStandardChart_OR_Pattern_point_3;
        private Label label53;
        private Label lblStandardChart_OR_Pattern_point_4;
        private Label label54;
        private Label lblStandardChart_OR_Pattern_theta_1;
        private Label label55;
        private Label lblStandardChart_OR_Pattern_theta_2;
        private Label label56;
        private Label lblStandardChart_OR_Pattern_point_Intersection;
        private Label label57;
        private Label lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_point_min;
        private Label label58;
        private Label lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_point_max;
        private Label label59;
        private Label lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_theta_min;
        private Label label60;
        private Label lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_theta_max;
        private Button btnInspection_Camera_OR_CheckOpticalAxisGaps_SettingThreshold;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label68;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaRed_ref_point_lefttop;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaRed_ref_point_rightbottom;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueAve;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueMin;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueMax;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueZero;
        private Label label69;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaGreen_ref_point_lefttop;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaGreen_ref_point_rightbottom;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueAve;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueMin;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueMax;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueZero;
        private Label label70;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaBlue_ref_point_lefttop;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaBlue_ref_point_rightbottom;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueAve;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueMin;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueMax;
        private Label lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueZero;
        private Button btnInspection_Camera_OR_CheckColor_SettingArea;
        private Label label71;
        private Label label72;
        private Label label73;
        private Label label74;
        private TextBox txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentCenter;
        private TextBox txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentCenter;
        private TextBox txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentCenter;
        private Label label75;
        private TextBox txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftTop;
        private TextBox txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftTop;
        private TextBox txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftTop;
        private Label label76;
        private TextBox txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftBottom;
        private TextBox txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftBottom;
        private TextBox txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftBottom;
        private Label label77;
        private TextBox txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightTop;
        private TextBox txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightTop;
        private TextBox txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightTop;
        private Label label78;
        private TextBox txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightBottom;
        private TextBox txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightBottom;
        private TextBox txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightBottom;
        private Label label79;
        private TextBox txtInspection_Camera_IN_CheckResolution_Binlevel;
        private TextBox txtInspection_Camera_OL_CheckResolution_Binlevel;
        private TextBox txtInspection_Camera_OR_CheckResolution_Binlevel;
        private Label label80;
        private Label label81;
        private Label label82;
        private Label label83;
        private TextBox txtInspection_Camera_IN_CheckStain_NGStainNum;
        private TextBox txtInspection_Camera_OL_CheckStain_NGStainNum;
        private TextBox txtInspection_Camera_OR_CheckStain_NGStainNum;
        private Label label84;
        private TextBox txtInspection_Camera_IN_CheckStain_SrcGamma;
        private TextBox txtInspection_Camera_OL_CheckStain_SrcGamma;
        private TextBox txtInspection_Camera_OR_CheckStain_SrcGamma;
        private Label label85;
        private TextBox txtInspection_Camera_IN_CheckStain_RaduisStepMaxCount;
        private TextBox txtInspection_Camera_OL_CheckStain_RaduisStepMaxCount;
        private TextBox txtInspection_Camera_OR_CheckStain_RaduisStepMaxCount;
        private Label label86;
        private TextBox txtInspection_Camera_IN_CheckStain_DestGamma;
        private TextBox txtInspection_Camera_OL_CheckStain_DestGamma;
        private TextBox txtInspection_Camera_OR_CheckStain_DestGamma;
        private Label label87;
        private TextBox txtInspection_Camera_IN_CheckStain_BlurSize;
        private TextBox txtInspection_Camera_OL_CheckStain_BlurSize;
        private TextBox txtInspection_Camera_OR_CheckStain_BlurSize;
        private Label label88;
        private TextBox txtInspection_Camera_IN_CheckStain_SkipAreaMin;
        private TextBox txtInspection_Camera_OL_CheckStain_SkipAreaMin;
        private TextBox txtInspection_Camera_OR_CheckStain_SkipAreaMin;
        private Label label89;
        private TextBox txtInspection_Camera_IN_CheckStain_InBoxCountThresh;
        private TextBox txtInspection_Camera_OL_CheckStain_InBoxCountThresh;
        private TextBox txtInspection_Camera_OR_CheckStain_InBoxCountThresh;
        private Label label90;
        private TextBox txtInspection_Camera_IN_CheckStain_ErrorOverExposureBrightnessAveThresh;
        private TextBox txtInspection_Camera_OL_CheckStain_ErrorOverExposureBrightnessAveThresh;
        private TextBox txtInspection_Camera_OR_CheckStain_ErrorOverExposureBrightnessAveThresh;
        private Label label91;
        private TextBox txtInspection_Camera_Controller_x;
        private Label label92;
        private TextBox txtInspection_Camera_Controller_y;
        private Label label93;
        private TextBox txtInspection_Camera_Controller_Theta;
        private Label label94;
        private TextBox txtInspection_Camera_Controller_Rect;
        private Label label95;
        private TextBox txtInspection_Camera_Controller_HueOffset;
        private Button btnInspection_Camera_Controller_Done;
        private Button btnInspection_Camera_Controller_Cancel;
        private Button btnInspection_Camera_Controller_Reset;
        private Label label96;
        private Label lblFileName;
        private Button btnSaveFile;
        private Button btnOverWriteFile;
        private Button btnCancel;
    }
}
