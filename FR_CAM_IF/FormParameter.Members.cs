/*
 * Holds the shared state of the parameter editing form and handles saving, the standard chart
 * display and the color area previews. A chart button loads that camera's last chart image and
 * runs pattern matching on it. It fills the point, angle and intersection labels, and enables that
 * camera's threshold and area buttons unless matching fails. The preview methods read those labels
 * back through getLblPattern_point and redraw into a fresh clone of the source image they are
 * given, so the source is never painted on. When the form closes, the picture boxes drop their
 * bitmaps first and then every native image held in the fields is released.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using WeldaRa;
using MioCommon;
using static MioCommon.MioOpenCVWrapper;

namespace FR_CAM_IF
{
    /// <summary>
    /// パラメータ編集フォーム: 他の partial ファイルが使うメンバー、ファイル保存、標準チャート表示
    /// </summary>
    public partial class FormParameter : MioForm
    {
        #region 定義
        /// <summary>カメラ (ボタンの Tag の値)</summary>
        enum CamId { IN = 1, OL = 2, OR = 3 }

        /// <summary>コントローラで設定中の項目</summary>
        enum SettingControllerSequenceState { Undefine, CheckOpticalAxisGaps, CheckColor }

        /// <summary>コントローラで設定中のカメラ</summary>
        enum SettingControllerChartState { Undefine, IN, OL, OR }

        /// <summary>色検査で設定中の色</summary>
        enum SettingControllerColorState { Undefine, Red, Green, Blue }

        /// <summary>コントローラで押されたボタン</summary>
        enum SettingControllerButtonState { Undefine, Done, Cancel }

        /// <summary>操作されたコントローラの値</summary>
        enum SettingControllerType { X, Y, Theta, Rect, Hue_offset }

        enum CheckOpticalAxisGaps_SettingThresholdState { Undefine, Setting_Threshold_point_min, Setting_Threshold_point_max, Setting_Threshold_theta_min, Setting_Threshold_theta_max, Finished }

        enum CheckColor_SettingAreaState { Undefine, SettingArea_point, SettingArea_hue_min, SettingArea_hue_max, Finished }

        /// <summary>Theta のトラックバー 1 目盛の角度 [度]</summary>
        private const float TRACK_BAR_INT_VALUE_TO_THETA_SCALE = 0.1f;

        /// <summary>
        /// Milliseconds between colour toggles. With 500, each label is highlighted for half a
        /// second and normal for half a second.
        /// </summary>
        private const int BLINK_INTERVAL = 500;
        private static readonly Color BLINK_COLOR = Color.Yellow;
        #endregion

        #region メンバー
        /// <summary>
        /// The setting being edited. saveFile copies the screen values into it before saving and
        /// reads the title and file name back from it afterwards.
        /// </summary>
        private SettingParameterFR_CAM_IF setting;

        // 標準チャート画像 (読み込んだ元画像 / 表示用 / 回転表示用)
        private IntPtr iplImagePtr_IN = IntPtr.Zero;
        private IntPtr iplImagePtr_OL = IntPtr.Zero;
        private IntPtr iplImagePtr_OR = IntPtr.Zero;
        private IntPtr iplImagePtrDest_IN = IntPtr.Zero;
        private IntPtr iplImagePtrDest_OL = IntPtr.Zero;
        private IntPtr iplImagePtrDest_OR = IntPtr.Zero;
        /// <summary>
        /// The _2 images are released together with the others, both when the same camera is
        /// reloaded and when the form closes.
        /// </summary>
        private IntPtr iplImagePtrDest_IN_2 = IntPtr.Zero;
        private IntPtr iplImagePtrDest_OL_2 = IntPtr.Zero;
        private IntPtr iplImagePtrDest_OR_2 = IntPtr.Zero;

        /// <summary>
        /// Each of these states is Undefine when the form is created.
        /// </summary>
        private SettingControllerSequenceState settingControllerSequenceState = SettingControllerSequenceState.Undefine;
        private SettingControllerChartState settingControllerChartState = SettingControllerChartState.Undefine;
        private SettingControllerColorState settingControllerColorState = SettingControllerColorState.Undefine;
        private SettingControllerButtonState settingControllerButtonState = SettingControllerButtonState.Undefine;
        private CheckOpticalAxisGaps_SettingThresholdState checkOpticalAxisGaps_SettingThresholdState = CheckOpticalAxisGaps_SettingThresholdState.Undefine;
        private CheckColor_SettingAreaState checkColor_SettingAreaState = CheckColor_SettingAreaState.Undefine;

        // 点滅中のラベルと元の背景色
        private Timer blinkTimer;
        /// <summary>
        /// blinkLabels and blinkLabelColors are parallel arrays captured when blinking starts.
        /// Entry i of the colours is the background that label i gets back.
        /// </summary>
        private Label[] blinkLabels;
        private Color[] blinkLabelColors;
        /// <summary>
        /// True while the labels show BLINK_COLOR. It is reset to false on every start, so the
        /// first tick highlights.
        /// </summary>
        private bool blinkOn;
        #endregion

        /// <summary>
        /// Only stores the setting. The controls are not filled until the Load event.
        /// </summary>
        public FormParameter(SettingParameterFR_CAM_IF setting)
        {
            InitializeComponent();
            this.setting = setting;
        }

        #region 画面イベント
        private void FormParameter_Load(object sender, EventArgs e)
        {
            Init();
            SetParameter();

            // 閾値・エリア設定は標準チャートを表示したカメラだけ行える
            gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController.Enabled = false;
            // These six buttons stay disabled until showStandardImage succeeds for their camera;
            // it is the only code here that enables them again.
            foreach (Button btn in new Button[] {
                btnInspection_Camera_IN_CheckOpticalAxisGaps_SettingThreshold, btnInspection_Camera_IN_CheckColor_SettingArea,
                btnInspection_Camera_OL_CheckOpticalAxisGaps_SettingThreshold, btnInspection_Camera_OL_CheckColor_SettingArea,
                btnInspection_Camera_OR_CheckOpticalAxisGaps_SettingThreshold, btnInspection_Camera_OR_CheckColor_SettingArea })
            {
                btn.Enabled = false;
            }
        }

        /// <summary>新しい名前で保存</summary>
        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            // When the path is null, nothing is saved and the form stays open.
            string path = FormGroupFile.askNewSettingFilePath(this, setting.fileName);
            if (path == null) return;
            saveFile(path);
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>開いているファイルへ上書き保存</summary>
        private void btnOverWriteFile_Click(object sender, EventArgs e)
        {
            // Writes into the settings folder under the current file name, replacing that file.
            saveFile(Path.Combine(clsMngSetting.SettingFolder, setting.fileName));
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>画面の値を setting に読み込み、path へ保存する</summary>
        private void saveFile(string path)
        {
            ReadCurrentSettings();
            setting.save(path);
            // Refreshed from setting after saving, so the title and label show the name it holds
            // once written.
            this.Text = setting.getFormTitle();
            lblFileName.Text = setting.fileName;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The timer is disposed first, so no further tick repaints labels during teardown.
            if (blinkTimer != null) blinkTimer.Dispose();
            // Bitmap は画像のメモリを参照しているので、先に PictureBox から外す
            pictureBoxStandardChart_IN.Image = null;
            pictureBoxStandardChart_OL.Image = null;
            pictureBoxStandardChart_OR.Image = null;
            // Releases the source, display and rotated images of all three cameras. Fields for a
            // camera whose chart was never shown still hold IntPtr.Zero here.
            cvReleaseImage(ref iplImagePtr_IN);
            cvReleaseImage(ref iplImagePtr_OL);
            cvReleaseImage(ref iplImagePtr_OR);
            cvReleaseImage(ref iplImagePtrDest_IN);
            cvReleaseImage(ref iplImagePtrDest_OL);
            cvReleaseImage(ref iplImagePtrDest_OR);
            cvReleaseImage(ref iplImagePtrDest_IN_2);
            cvReleaseImage(ref iplImagePtrDest_OL_2);
            cvReleaseImage(ref iplImagePtrDest_OR_2);
            base.OnFormClosed(e);
        }
        #endregion

        #region 座標ラベル "(x, y)"
        private void setLblPattern_point(CvPoint point, Label label)
        {
            // Writes the form that getLblPattern_point parses back, for example (120, -8).
            label.Text = "(" + point.x + ", " + point.y + ")";
        }

        /// <summary>"(x, y)" を読む。数値にならない値は 0。</summary>
        private CvPoint getLblPattern_point(Label label)
        {
            // "(120, -8)" is trimmed to "120, -8" and split into "120" and " -8", which gives
            // (120, -8). Any text without exactly one comma yields (0, 0).
            string[] xy = label.Text.Trim().TrimStart('(').TrimEnd(')').Split(',');
            CvPoint point = new CvPoint();
            if (xy.Length == 2)
            {
                // A part that does not parse leaves that coordinate at 0, because TryParse writes
                // 0 on failure.
                int.TryParse(xy[0].Trim(), out point.x);
                int.TryParse(xy[1].Trim(), out point.y);
            }
            return point;
        }
        #endregion

        #region ラベル点滅
        /// <summary>
        /// ボタン待ちのループから繰り返し呼ばれる。最初の呼び出しでタイマーを起動し、以降はループが
        /// CPU を使い切らないよう少し待つだけ。点滅はタイマーが DoEvents の中で行う。
        /// </summary>
        private void blinkLabel(Label[] labels)
        {
            // The timer is created once, on the first call, and reused for every later blink.
            if (blinkTimer == null)
            {
                blinkTimer = new Timer { Interval = BLINK_INTERVAL };
                blinkTimer.Tick += (s, e) =>
                {
                    blinkOn = !blinkOn;
                    // The tick reads the captured arrays, not the argument of a later call.
                    for (int i = 0; i < blinkLabels.Length; i++)
                        blinkLabels[i].BackColor = blinkOn ? BLINK_COLOR : blinkLabelColors[i];
                };
            }
            // While the timer runs, later calls keep the labels captured by the first call. A
            // different set of labels only takes effect after blinkLabelEnd has stopped the timer.
            if (!blinkTimer.Enabled)
            {
                blinkLabels = labels;
                blinkLabelColors = Array.ConvertAll(labels, l => l.BackColor);
                blinkOn = false;
                blinkTimer.Start();
            }
            System.Threading.Thread.Sleep(10);
        }

        private void blinkLabelEnd(Label[] labels)
        {
            // Returns early if blinking never started or has already ended, so a second call does
            // nothing.
            if (blinkTimer == null || !blinkTimer.Enabled) return;
            blinkTimer.Stop();
            // Restores the labels captured at start, not the array passed in.
            for (int i = 0; i < blinkLabels.Length; i++)
                blinkLabels[i].BackColor = blinkLabelColors[i];
        }
        #endregion

        #region 標準チャート表示
        /// <summary>
        /// Tag のカメラの標準チャート画像を読み、検査と同じく 4 パターンを探して基準点・角度・交点の
        /// ラベルに入れ、結果を描いた画像を表示する。
        /// </summary>
        private void btnShowStandardImage_Click(object sender, EventArgs e)
        {
            // Tag holds 1, 2 or 3 as text, matching CamId. Any other number matches no branch, and
            // nothing happens.
            CamId cam = (CamId)int.Parse(((Button)sender).Tag.ToString());
            if (cam == CamId.IN)
            {
                showStandardImage(cam, setting.Inspection_Camera_IN_GetTestImage_CHART_Path.get(), ref iplImagePtr_IN, ref iplImagePtrDest_IN, ref iplImagePtrDest_IN_2, pictureBoxStandardChart_IN,
                                  new Label[] { lblStandardChart_IN_Pattern_point_1, lblStandardChart_IN_Pattern_point_2, lblStandardChart_IN_Pattern_point_3, lblStandardChart_IN_Pattern_point_4 },
                                  lblStandardChart_IN_Pattern_theta_1, lblStandardChart_IN_Pattern_theta_2, lblStandardChart_IN_Pattern_point_Intersection,
                                  btnInspection_Camera_IN_CheckOpticalAxisGaps_SettingThreshold, btnInspection_Camera_IN_CheckColor_SettingArea);
            }
            else if (cam == CamId.OL)
            {
                showStandardImage(cam, setting.Inspection_Camera_OL_GetTestImage_CHART_Path.get(), ref iplImagePtr_OL, ref iplImagePtrDest_OL, ref iplImagePtrDest_OL_2, pictureBoxStandardChart_OL,
                                  new Label[] { lblStandardChart_OL_Pattern_point_1, lblStandardChart_OL_Pattern_point_2, lblStandardChart_OL_Pattern_point_3, lblStandardChart_OL_Pattern_point_4 },
                                  lblStandardChart_OL_Pattern_theta_1, lblStandardChart_OL_Pattern_theta_2, lblStandardChart_OL_Pattern_point_Intersection,
                                  btnInspection_Camera_OL_CheckOpticalAxisGaps_SettingThreshold, btnInspection_Camera_OL_CheckColor_SettingArea);
            }
            else if (cam == CamId.OR)
            {
                showStandardImage(cam, setting.Inspection_Camera_OR_GetTestImage_CHART_Path.get(), ref iplImagePtr_OR, ref iplImagePtrDest_OR, ref iplImagePtrDest_OR_2, pictureBoxStandardChart_OR,
                                  new Label[] { lblStandardChart_OR_Pattern_point_1, lblStandardChart_OR_Pattern_point_2, lblStandardChart_OR_Pattern_point_3, lblStandardChart_OR_Pattern_point_4 },
                                  lblStandardChart_OR_Pattern_theta_1, lblStandardChart_OR_Pattern_theta_2, lblStandardChart_OR_Pattern_point_Intersection,
                                  btnInspection_Camera_OR_CheckOpticalAxisGaps_SettingThreshold, btnInspection_Camera_OR_CheckColor_SettingArea);
            }
        }

        private bool showStandardImage(CamId cam, string chartPath, ref IntPtr iplImagePtr, ref IntPtr iplImagePtrDest, ref IntPtr iplImagePtrDest2, PictureBox pictureBox,
                                       Label[] lblPattern_points, Label lblPattern_theta_1, Label lblPattern_theta_2, Label lblPattern_point_Intersection,
                                       Button btnSettingThreshold, Button btnSettingArea)
        {
            // 最後の検査で撮影したチャート画像。設定のパスは '\' 区切り
            string path = chartPath.Replace('\\', Path.DirectorySeparatorChar);
            // Checked before anything is released, so a missing file leaves the previous chart on
            // screen.
            if (!File.Exists(path))
            {
                MessageBox.Show("Chart image not found.\n" + chartPath);
                return false;
            }

            // The old bitmap is disposed and all three previous images are released before
            // loading. Repeated clicks therefore replace the native images instead of piling them
            // up.
            if (pictureBox.Image != null) pictureBox.Image.Dispose();
            pictureBox.Image = null;
            cvReleaseImage(ref iplImagePtrDest2);
            cvReleaseImage(ref iplImagePtrDest);
            cvReleaseImage(ref iplImagePtr);
            iplImagePtr = cvLoadImage(path, cvLoadImageColor.CV_LOAD_IMAGE_COLOR);
            // On a load failure the picture box is already empty and the two setting buttons keep
            // their state.
            if (iplImagePtr == IntPtr.Zero)
            {
                MessageBox.Show("Can not load Image.\n" + path);
                return false;
            }

            // 検査 (clsInspectionCameraCheckOpticalAxisGaps) と同じテンプレートで探す
            IntPtr[] templates = new IntPtr[4];
            // Template i is loaded from the app setting StandardChartPatPath_(i+1), so the keys
            // run from _1 to _4.
            for (int i = 0; i < templates.Length; i++)
            {
                templates[i] = cvLoadImage(ConfigurationSettings.AppSettings["StandardChartPatPath_" + (i + 1)], cvLoadImageColor.CV_LOAD_IMAGE_COLOR);
            }
            PatternsMatchingResult[] results;
            int ret = patternsMatching(iplImagePtr, templates, out results);
            // The templates are released right after matching; only the results are used after
            // this point.
            for (int i = 0; i < templates.Length; i++) cvReleaseImage(ref templates[i]);

            // The display image is a clone, so the overlay drawn below never touches the loaded
            // source.
            iplImagePtrDest = cvCloneImage(iplImagePtr);
            if (ret == 0)
            {
                // Result i goes to point label i, so results must hold at least as many entries as
                // there are labels.
                for (int i = 0; i < lblPattern_points.Length; i++)
                {
                    setLblPattern_point(results[i].boxCenter, lblPattern_points[i]);
                }
                // theta_1 uses results 0 and 1, and theta_2 uses results 2 and 3. The intersection
                // is calculated from the same two pairs.
                lblPattern_theta_1.Text = getTheta(results[0].boxCenter, results[1].boxCenter).ToString();
                lblPattern_theta_2.Text = getTheta(results[2].boxCenter, results[3].boxCenter).ToString();
                CvPoint intersection = calcIntersection(results[0].boxCenter, results[1].boxCenter, results[2].boxCenter, results[3].boxCenter);
                setLblPattern_point(intersection, lblPattern_point_Intersection);
                // 基準画像なので角度のずれは 0
                drawPatternsMatchingCalibRot(iplImagePtrDest, results, cvPoint2D32f(intersection.x, intersection.y), 0.0f);
            }
            // The image is shown before the result check, so after a failure the user still sees
            // the plain chart.
            pictureBox.Image = iplImagePtrToBitmap(iplImagePtrDest);
            pictureBox.Refresh();

            // Only a negative result counts as failure. Zero and positive results both enable the
            // buttons, but the labels and overlay are only set for zero.
            if (ret < 0)
            {
                MessageBox.Show("Failed to patternsMatching.");
                return false;
            }
            btnSettingThreshold.Enabled = true;
            btnSettingArea.Enabled = true;
            return true;
        }
        #endregion

        #region 色検査エリア表示
        /// <summary>
        /// 交点 (lblPattern_point) からの相対位置 x, y に一辺 rect の検査エリアを描き、text (r/g/b) を添えて表示する。
        /// </summary>
        private void showRectWithText(Label lblPattern_point, TextBox txtX, TextBox txtY, TextBox txtRect,
                                      IntPtr iplImagePtrSrc, ref IntPtr iplImagePtrDest, PictureBox pictureBox, string text)
        {
            int x, y, rect;
            // Returns without drawing when there is no source image or any box is not an integer,
            // leaving the current picture in place.
            if (iplImagePtrSrc == IntPtr.Zero) return;
            if (!int.TryParse(txtX.Text, out x) || !int.TryParse(txtY.Text, out y) || !int.TryParse(txtRect.Text, out rect)) return;

            CvPoint pattern = getLblPattern_point(lblPattern_point);
            // The box is placed relative to the intersection. With an intersection at (200, 150),
            // x = -10, y = 20 and rect = 30, it runs from (190, 170) to (220, 200), and the letter
            // sits at y = 202.
            CvPoint lefttop = cvPoint(pattern.x + x, pattern.y + y);
            CvPoint rightbottom = cvPoint(lefttop.x + rect, lefttop.y + rect);
            // "r" gives red and "g" gives lime; any other text, including "b", gives blue.
            Color color = text == "r" ? Color.Red : text == "g" ? Color.Lime : Color.Blue;

            if (pictureBox.Image != null) pictureBox.Image.Dispose();
            pictureBox.Image = null;
            cvReleaseImage(ref iplImagePtrDest);
            iplImagePtrDest = cvCloneImage(iplImagePtrSrc);
            // 同じ色の上でも見えるよう黒で縁取る
            cvRectangle(iplImagePtrDest, lefttop, rightbottom, cvScalar(0, 0, 0), 3);
            // OpenCV scalars are in BGR order, so the Color components are passed in reverse.
            cvRectangle(iplImagePtrDest, lefttop, rightbottom, cvScalar(color.B, color.G, color.R), 1);

            Bitmap bitmap = iplImagePtrToBitmap(iplImagePtrDest);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold))
            using (Brush brush = new SolidBrush(color))
            {
                // The letter is left-aligned with the box, 2 pixels below its bottom edge.
                g.DrawString(text, font, brush, lefttop.x, rightbottom.y + 2);
            }
            pictureBox.Image = bitmap;
            pictureBox.Refresh();
        }

        /// <summary>
        /// 検査エリア (交点からの相対位置 lefttop..rightbottom) の色相を hueOffset だけずらして表示する。
        /// 色相のずれがどこまで許せるかを見ながら hue_min / hue_max を決めるため。
        /// </summary>
        private void setHueOffset(Label lblPattern_point, Label lblLefttop, Label lblRightbottom, TextBox txtHueOffset,
                                  IntPtr iplImagePtrSrc, ref IntPtr iplImagePtrDest, PictureBox pictureBox)
        {
            int hueOffset;
            // Nothing changes when there is no source image or the offset is not an integer.
            if (iplImagePtrSrc == IntPtr.Zero || !int.TryParse(txtHueOffset.Text, out hueOffset)) return;

            CvPoint pattern = getLblPattern_point(lblPattern_point);
            CvPoint lefttop = getLblPattern_point(lblLefttop);
            CvPoint rightbottom = getLblPattern_point(lblRightbottom);

            if (pictureBox.Image != null) pictureBox.Image.Dispose();
            pictureBox.Image = null;
            cvReleaseImage(ref iplImagePtrDest);
            iplImagePtrDest = cvCloneImage(iplImagePtrSrc);

            IplImage image = iplImagePtrToStructure(iplImagePtrDest);
            // Corners are relative to the intersection and clamped to the image. With an
            // intersection at (100, 50), lefttop (-20, 10) and rightbottom (30, 40), the region is
            // x 80..130 and y 60..90, which is 50 by 30 pixels.
            int x0 = Math.Max(pattern.x + lefttop.x, 0);
            int y0 = Math.Max(pattern.y + lefttop.y, 0);
            int x1 = Math.Min(pattern.x + rightbottom.x, image.width);
            int y1 = Math.Min(pattern.y + rightbottom.y, image.height);
            // A region that is empty, or lies entirely outside the image, is skipped; the clone is
            // then shown without changes.
            if (x0 < x1 && y0 < y1)
            {
                // The HSV buffer has the size of the clamped region. With the ROI set, both
                // conversions touch only that region.
                IntPtr hsv = cvCreateImage(cvSize(x1 - x0, y1 - y0), IPL_DEPTH_8U, 3);
                cvSetImageROI(iplImagePtrDest, cvRect(x0, y0, x1 - x0, y1 - y0));
                cvCvtColor(iplImagePtrDest, hsv, cvCvtColorCode.CV_BGR2HSV);
                IplImage h = iplImagePtrToStructure(hsv);
                for (int j = 0; j < h.height; j++)
                {
                    for (int i = 0; i < h.width; i++)
                    {
                        // Hue is the first of the three bytes of each pixel. Rows are stepped by
                        // widthStep because a row can be longer than width * 3.
                        int offset = j * h.widthStep + i * 3;
                        int hue = Marshal.ReadByte(h.imageData, offset);
                        // Wraps within the 8-bit OpenCV hue range 0..179. For example, 170 + 20
                        // gives 10, and 10 - 30 gives -20 % 180 = -20, then 160.
                        Marshal.WriteByte(h.imageData, offset, (byte)(((hue + hueOffset) % 180 + 180) % 180));
                    }
                }
                cvCvtColor(hsv, iplImagePtrDest, cvCvtColorCode.CV_HSV2BGR);
                cvResetImageROI(iplImagePtrDest);
                cvReleaseImage(ref hsv);
                // The white frame is drawn one pixel outside the top-left of the region so that it
                // does not cover the shifted pixels there.
                cvRectangle(iplImagePtrDest, cvPoint(x0 - 1, y0 - 1), cvPoint(x1, y1), cvScalar(255, 255, 255), 1);
            }
            pictureBox.Image = iplImagePtrToBitmap(iplImagePtrDest);
            pictureBox.Refresh();
        }
        #endregion
    }
}
