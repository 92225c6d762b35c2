/*
 * Drives the camera inspection steps on pictures drawn in the test. Each picture is saved as a
 * PNG, loaded by the get-test-image step into the shared inspectProperty, and then checked by the
 * colour, stain, optical axis or resolution step. newStep gives every step the same log, form and
 * inspectProperty, so a later step sees the images, intersection and tilt an earlier one left. run
 * then calls Entry, Do and Exit in that order. Outcomes are read from sequenceResult, the result
 * label, the SummaryCsv header values, the states array and NtdErrorCodeFR.LastErrorCode, which
 * errorCode rebuilds for comparison.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MioCommon;
using WeldaRa;
using Xunit;
using static MioCommon.MioOpenCVWrapper;

namespace FR_CAM_IF.Tests
{
    /// <summary>
    /// The camera steps (get test image, colour, stain) and the judgement dialog on pictures the
    /// tests draw themselves. Needs an X display (DISPLAY=:99). In the "FRUnit" collection because
    /// it uses the static stand-in unit and the static error code state.
    /// The judgement dialog that an NG opens is answered from a timer, as the operator would.
    /// </summary>
    [Collection("FRUnit")]
    public class CameraStepsTests : IDisposable
    {
        /// <summary>
        /// Index of the IN white and chart pictures in the per-image arrays of inspectProperty and
        /// states.
        /// </summary>
        private const uint WHITE_IN = Define.IMAGE_INDEX_WHITE_IN;
        private const uint CHART_IN = Define.IMAGE_INDEX_CHART_IN;

        /// <summary>
        /// All steps and NtdErrorCodeFR write to this one in-memory log, so a test can search it
        /// with GetLog.
        /// </summary>
        private readonly MioLogWriterString log = new MioLogWriterString();
        private readonly Form form = new Form();
        private readonly clsPropertyInspection inspectProperty = new clsPropertyInspection();
        /// <summary>
        /// One state per image index, handed by reference to each step as visualInspectionResults
        /// so assertions read what the step set.
        /// </summary>
        private readonly Define.VisualInspectionState[] states = new Define.VisualInspectionState[Define.IMAGE_INDEX_COUNT];
        /// <summary>
        /// Every path from tempPath, whether created or not, is listed here for Dispose.
        /// </summary>
        private readonly List<string> tempFiles = new List<string>();

        public CameraStepsTests()
        {
            // NtdErrorCodeFR is static, so its logger, form and last code are reset for each test.
            // Otherwise a code left by an earlier test could satisfy an assertion.
            NtdErrorCodeFR.LOGGER = new NtdLogger(log);
            NtdErrorCodeFR.MAIN_FORM = null;
            NtdErrorCodeFR.LastErrorCode = "";
        }

        public void Dispose()
        {
            // Frees the images the steps loaded. File.Delete does not throw for a path never
            // created, such as missing.png.
            inspectProperty.deleteAllImages();
            foreach (string file in tempFiles) File.Delete(file);
            form.Dispose();
        }

        private T newStep<T>() where T : clsProcessFR_CAM_IF, new()
        {
            // A fresh empty header means the keys a test reads were written by this step alone.
            // isRunProcess true makes the step really run; SkippedCaptureShowsSkip turns it off.
            return new T
            {
                Logger = new NtdLogger(log),
                inspectProperty = inspectProperty,
                SummaryCsv = new NtdDefine.SummaryCsvStruct { Header = new Dictionary<string, string>() },
                lblResult = new Label(),
                ownControl = form,
                isRunProcess = true,
                sequenceTitle = typeof(T).Name,
                ErrorLocation = 200,
            };
        }

        private static void run(clsProcessFR_CAM_IF proc)
        {
            // Entry before Do and Exit after, with each step object used for one run.
            proc.Entry();
            proc.Do();
            proc.Exit();
        }

        private static string errorCode(Define.PROCESSID process, int ret)
        {
            // e.g. process id 7 and return code 3 give the system prefix followed by 07, 03 and
            // 0000. "00" pads to two digits but does not cut a longer number.
            return NtdErrorCodeFR.SYSTEM_NO_ERROR_CODE + ((int)process).ToString("00") + ret.ToString("00") + "0000";
        }

        private string tempPath(string name)
        {
            // GetRandomFileName keeps names apart between tests and runs; the path is listed
            // before any file exists.
            string path = Path.Combine(Path.GetTempPath(), "frcamif_" + Path.GetRandomFileName() + "_" + name);
            tempFiles.Add(path);
            return path;
        }

        /// <summary>640x480 picture drawn by draw, saved as PNG</summary>
        private string picture(Action<Graphics> draw)
        {
            string path = tempPath("picture.png");
            using (Bitmap bmp = new Bitmap(640, 480, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    // No anti-aliasing, so ellipse edges keep the drawn colour instead of blending
                    // into the background.
                    g.SmoothingMode = SmoothingMode.None;
                    draw(g);
                }
                // PNG is lossless, so the step reads back exactly the drawn pixel values.
                bmp.Save(path, ImageFormat.Png);
            }
            return path;
        }

        private clsInspectionCameraGetTestImage newGetTestImage(uint imageIndex, string debugPath)
        {
            clsInspectionCameraGetTestImage proc = newStep<clsInspectionCameraGetTestImage>();
            proc.imageIndex = imageIndex;
            // With no debug path, this id is the file name, e.g. IN-CHART.png, that the unit looks
            // for in its image folder.
            proc.getTestImageId = imageIndex == CHART_IN ? "IN-CHART" : "IN-WHITE";
            proc.getTestImagePath = tempPath(proc.getTestImageId + ".png");
            proc.picImage = new PictureBox();
            // With a path, the step loads that file, and a missing one gives LOAD_IMAGE_error.
            // With null, it goes through comFR, and an unanswered unit gives GET_IMAGE_error.
            proc.DebugGetTestImagePath = debugPath;
            proc.visualInspectionResults = states;
            return proc;
        }

        private void load(uint imageIndex, string path)
        {
            clsInspectionCameraGetTestImage proc = newGetTestImage(imageIndex, path);
            run(proc);
            // Asserted here so that a failed load stops the test at once, not as a wrong result of
            // the step under test.
            Assert.Equal(ResultType.OK, proc.sequenceResult);
        }

        private NtdCommunicateFR newComFR()
        {
            // Small wait, time-out and retry values so that an unanswered unit fails quickly.
            return new NtdCommunicateFR { COMMAND_LOOP_WAIT = 5, CALLBACK_TIME_OUT = 50, CommandRetryLimit = 2, Logger = new NtdLogger(log) };
        }

        #region GetTestImage

        [Fact]
        public void DebugPictureIsLoadedKeptForDrawingAndShown()
        {
            clsInspectionCameraGetTestImage proc = newGetTestImage(CHART_IN, picture(g => g.Clear(Color.White)));
            // Set to AUTO_NG first, so the assertion below proves that loading resets the state to
            // UNDEFINE.
            states[CHART_IN] = Define.VisualInspectionState.AUTO_NG;
            run(proc);

            Assert.Equal(ResultType.OK, proc.sequenceResult);
            Assert.NotEqual(IntPtr.Zero, inspectProperty.iplImagePtrSrc[CHART_IN]);
            Assert.NotEqual(IntPtr.Zero, inspectProperty.iplImagePtrDest[CHART_IN]);
            // Src and Dest are two separate images, not one pointer twice.
            Assert.NotEqual(inspectProperty.iplImagePtrSrc[CHART_IN], inspectProperty.iplImagePtrDest[CHART_IN]);
            Assert.Equal(new Size(640, 480), proc.picImage.Image.Size);
            Assert.Equal(Define.VisualInspectionState.UNDEFINE, states[CHART_IN]);
            // The label shows the loaded size as width x height on a green background.
            Assert.Equal("640x480", proc.lblResult.Text);
            Assert.Equal(Color.LimeGreen, proc.lblResult.BackColor);
        }

        [Fact]
        public void MissingPictureIsErrorAndNotGetImage()
        {
            // This file is never written, so loading fails.
            clsInspectionCameraGetTestImage proc = newGetTestImage(CHART_IN, tempPath("missing.png"));
            run(proc);

            Assert.Equal(ResultType.ERROR, proc.sequenceResult);
            // No image is kept after a failed load.
            Assert.Equal(IntPtr.Zero, inspectProperty.iplImagePtrSrc[CHART_IN]);
            Assert.Equal(Define.VisualInspectionState.NOT_GET_IMAGE, states[CHART_IN]);
            Assert.Equal(errorCode(Define.PROCESSID.Inspection_Camera_GetTestImageCHART_IN, (int)Define.RET_Inspection_Camera_GetTestImage.LOAD_IMAGE_error), NtdErrorCodeFR.LastErrorCode);
        }

        [Fact]
        public void UnpluggedUnitGivesNoPicture()
        {
            clsInspectionCameraGetTestImage proc = newGetTestImage(WHITE_IN, null);
            proc.comFR = newComFR();
            // FRUnit.Write returns without queuing any answer while its settings say Unplugged=1,
            // so the host never gets a reply.
            using (new StationTests.UnitSetting("Unplugged=1")) run(proc);

            Assert.Equal(ResultType.ERROR, proc.sequenceResult);
            Assert.Equal(Define.VisualInspectionState.NOT_GET_IMAGE, states[WHITE_IN]);
            Assert.Equal(errorCode(Define.PROCESSID.Inspection_Camera_GetTestImageWHITE_IN, (int)Define.RET_Inspection_Camera_GetTestImage.GET_IMAGE_error), NtdErrorCodeFR.LastErrorCode);
        }

        [Fact]
        public void SkippedCaptureShowsSkip()
        {
            clsInspectionCameraGetTestImage proc = newGetTestImage(CHART_IN, picture(g => g.Clear(Color.White)));
            // With isRunProcess false, the step only reports SKIP and loads nothing.
            proc.isRunProcess = false;
            run(proc);

            Assert.Equal(ResultType.SKIP, proc.sequenceResult);
            Assert.Equal("SKIP", proc.lblResult.Text);
            Assert.Equal(IntPtr.Zero, inspectProperty.iplImagePtrSrc[CHART_IN]);
            Assert.Equal(Define.VisualInspectionState.NOT_GET_IMAGE, states[CHART_IN]);
        }

        #endregion

        #region CheckColor

        // Patches 40x40 below the intersection (320, 240); the check areas are their 20x20 middles.
        private static readonly int[] PatchX = { 230, 300, 370 };
        private const int PatchY = 260;

        private string colorChart(Color red)
        {
            return picture(g =>
            {
                g.Clear(Color.White);
                // Green and blue are pure, hue 60 and 120 on OpenCV's 0 to 179 scale; only the red
                // patch varies between tests.
                Color[] colors = { red, Color.FromArgb(0, 255, 0), Color.FromArgb(0, 0, 255) };
                for (int c = 0; c < 3; c++)
                {
                    using (Brush brush = new SolidBrush(colors[c])) g.FillRectangle(brush, PatchX[c], PatchY, 40, 40);
                }
            });
        }

        private static SettingParameterFR_CAM_IF.SettingCheckColorThreshold colorThreshold(int c, double hueAve)
        {
            SettingParameterFR_CAM_IF.SettingCheckColorThreshold threshold = new SettingParameterFR_CAM_IF.SettingCheckColorThreshold();
            // For red (c = 0), lefttop is (230 + 10 - 320, 260 + 10 - 240) = (-80, 30) and
            // rightbottom is (-60, 50), relative to the intersection (320, 240).
            threshold.ref_point_lefttop.x.set(PatchX[c] + 10 - 320);
            threshold.ref_point_lefttop.y.set(PatchY + 10 - 240);
            threshold.ref_point_rightbottom.x.set(PatchX[c] + 30 - 320);
            threshold.ref_point_rightbottom.y.set(PatchY + 30 - 240);
            threshold.hue_ave.set(hueAve);
            // Limits of -10 and 10 around hueAve: a patch at hue 15 against reference 0 fails, and
            // hue 179 (difference -1) passes.
            threshold.hue_min.set(-10);
            threshold.hue_max.set(10);
            return threshold;
        }

        /// <summary>Loads the picture and stands in for the optical axis check (intersection, tilt).</summary>
        private clsInspectionCameraCheckColor newCheckColor(string chart, int intersectionX = 320, int intersectionY = 240, float theta = 0)
        {
            load(CHART_IN, chart);
            // Sets the values the optical axis step would have measured, so the colour step can
            // run without it.
            inspectProperty.intersection[CHART_IN] = cvPoint(intersectionX, intersectionY);
            inspectProperty.diffThetaAve[CHART_IN] = theta;
            // All four pattern results must be present; ColorWithoutOpticalAxisResultIsError
            // removes one to get the error.
            for (int i = 0; i < 4; i++) inspectProperty.matchingResults[i, CHART_IN] = new PatternsMatchingResult();
            return newColorStep();
        }

        /// <summary>The colour check of the loaded chart, with the patch areas below the intersection.</summary>
        private clsInspectionCameraCheckColor newColorStep()
        {
            clsInspectionCameraCheckColor proc = newStep<clsInspectionCameraCheckColor>();
            proc.imageIndex = CHART_IN;
            proc.picChart = new PictureBox();
            // Reference hues 0, 60 and 120 for the red, green and blue patches.
            proc.Inspection_Camera_CheckColorRed_Threshold = colorThreshold(0, 0);
            proc.Inspection_Camera_CheckColorGreen_Threshold = colorThreshold(1, 60);
            proc.Inspection_Camera_CheckColorBlue_Threshold = colorThreshold(2, 120);
            proc.visualInspectionResults = states;
            return proc;
        }

        [Fact]
        public void AreaFollowsTheMeasuredIntersectionAndTilt()
        {
            // the chart as seen 15 degrees turned about an intersection at (300, 250); its red is hue 179
            string chart = picture(g =>
            {
                g.Clear(Color.White);
                g.TranslateTransform(300, 250);
                g.RotateTransform(15);
                Color[] colors = { Color.FromArgb(255, 0, 8), Color.FromArgb(0, 255, 0), Color.FromArgb(0, 0, 255) };
                for (int c = 0; c < 3; c++)
                {
                    using (Brush brush = new SolidBrush(colors[c])) g.FillRectangle(brush, PatchX[c] - 320, PatchY - 240, 40, 40);
                }
            });
            // The same intersection and tilt used for drawing go in here, so the check areas land
            // on the patches only if the step shifts and turns its offsets by them.
            clsInspectionCameraCheckColor proc = newCheckColor(chart, 300, 250, 15);
            run(proc);

            Assert.Equal(ResultType.OK, proc.sequenceResult);
            // Green is read inside its turned patch at exactly its reference hue.
            Assert.Equal("60.00", proc.SummaryCsv.Header["IN hue ave green"]);
            // hue 179 against the reference 0 is 1 step below it, not 179 above
            Assert.Equal("-1.00", proc.SummaryCsv.Header["IN diff hue ave red"]);
            Assert.Equal(Define.VisualInspectionState.AUTO_OK, states[CHART_IN]);
        }

        [Fact]
        public void ChangedPatchIsNG()
        {
            // (255, 128, 0) has hue 15, which is 15 steps from the red reference 0 and outside the
            // limit of 10.
            clsInspectionCameraCheckColor proc = newCheckColor(colorChart(Color.FromArgb(255, 128, 0)));
            // Judge("NG") answers the judgement dialog that the NG opens with NG, so the result
            // stays NG.
            using (StationTests.Judge("NG")) run(proc);

            Assert.Equal(ResultType.NG, proc.sequenceResult);
            Assert.Equal("15.00", proc.SummaryCsv.Header["IN diff hue ave red"]);
            // One NG description for red; green and blue stay within their limits.
            Assert.Single(inspectProperty.ngDescriptions_CheckColor[CHART_IN]);
            Assert.Equal(errorCode(Define.PROCESSID.Inspection_Camera_CheckColor_IN, (int)Define.RET_Inspection_Camera_CheckColor.red_hue), NtdErrorCodeFR.LastErrorCode);
            Assert.Equal(Color.Red, proc.lblResult.BackColor);
        }

        [Fact]
        public void NGOpensTheJudgementAndOperatorOKMakesItHandOK()
        {
            clsInspectionCameraCheckColor proc = newCheckColor(colorChart(Color.FromArgb(255, 128, 0)));
            string[] shown = null;
            // Timer is the Windows Forms timer, so Tick runs on this thread and only while
            // messages are pumped, as they are while run waits in the dialog.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    FormVisualJudgement dialog = Application.OpenForms.OfType<FormVisualJudgement>().FirstOrDefault();
                    // Ticks before the dialog appears do nothing.
                    if (dialog == null) return;
                    // Stopped first, so a later tick cannot click a second time.
                    timer.Stop();
                    // Read before the click, since OK closes the dialog.
                    shown = dialog.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray();
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                };
                timer.Start();
                run(proc);
            }

            // The dialog lists exactly one NG description, the red hue one.
            Assert.Single(shown);
            Assert.Contains("red hue", shown[0]);
            Assert.Equal(ResultType.OK, proc.sequenceResult);
            // An operator OK turns the NG into OK, with HAND_OK as the state and its own label
            // colour.
            Assert.Equal(Define.VisualInspectionState.HAND_OK, states[CHART_IN]);
            Assert.Equal(Define.COLOR_HAND_OK, proc.lblResult.BackColor);
        }

        [Fact]
        public void ColorWithoutOpticalAxisResultIsError()
        {
            clsInspectionCameraCheckColor proc = newCheckColor(colorChart(Color.FromArgb(255, 0, 0)));
            // One missing pattern result is enough for the colour step to stop with an error and
            // ask for the optical axis check.
            inspectProperty.matchingResults[2, CHART_IN] = null;
            run(proc);

            Assert.Equal(ResultType.ERROR, proc.sequenceResult);
            Assert.Contains("Please inspect [Check Optical Axis Gaps]", log.GetLog());
        }

        #endregion

        #region CheckStain

        /// <summary>A white picture with soft shading (215 at the left to 235 at the right).</summary>
        private string white(Action<Graphics> spots = null)
        {
            return picture(g =>
            {
                // Angle 0 makes the gradient horizontal, so brightness rises from 215 at the left
                // edge to 235 at the right, below the over-exposure limit of 250.
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, 640, 480), Color.FromArgb(215, 215, 215), Color.FromArgb(235, 235, 235), 0f))
                {
                    g.FillRectangle(brush, 0, 0, 640, 480);
                }
                // Spots are drawn over the shading.
                if (spots != null) spots(g);
            });
        }

        private clsInspectionCameraCheckStain newCheckStain(string white)
        {
            load(WHITE_IN, white);
            clsInspectionCameraCheckStain proc = newStep<clsInspectionCameraCheckStain>();
            proc.imageIndex = WHITE_IN;
            proc.picWhite = new PictureBox();
            // With a limit of 1, three spots are NG; one spot passes only after the limit is
            // raised to 2 below.
            proc.Inspection_Camera_CheckStain_NGStainNum = 1;
            proc.Inspection_Camera_CheckStain_SrcGamma = 2.0;
            proc.Inspection_Camera_CheckStain_RaduisStepMaxCount = 5;
            proc.Inspection_Camera_CheckStain_DestGamma = 0.5;
            proc.Inspection_Camera_CheckStain_BlurSize = 51;
            // The 2 x 2 square has an area of 4, below this 10, so it is not counted.
            proc.Inspection_Camera_CheckStain_SkipAreaMin = 10;
            proc.Inspection_Camera_CheckStain_InBoxCountThresh = 10;
            // A picture whose average brightness is above 250 makes the step an error, as in
            // OverExposedWhiteIsError.
            proc.Inspection_Camera_CheckStain_ErrorOverExposureBrightnessAveThresh = 250;
            proc.visualInspectionResults = states;
            return proc;
        }

        [Fact]
        public void DarkSpotsAreStains()
        {
            clsInspectionCameraCheckStain proc = newCheckStain(white(g =>
            {
                using (Brush dark = new SolidBrush(Color.FromArgb(150, 150, 150)))
                {
                    // Grey 150 is about 70 to 80 below the shading at these positions, so these
                    // three 12-pixel spots stand out clearly.
                    g.FillEllipse(dark, 194, 144, 12, 12);
                    g.FillEllipse(dark, 414, 294, 12, 12);
                    g.FillEllipse(dark, 324, 244, 12, 12);
                    // in the corner, outside the last radius step: ignored
                    g.FillEllipse(dark, 14, 14, 12, 12);
                    // smaller than SkipAreaMin: skipped
                    g.FillRectangle(dark, 300, 200, 2, 2);
                }
            }));
            using (StationTests.Judge("NG")) run(proc);

            Assert.Equal(ResultType.NG, proc.sequenceResult);
            // Only the three inner spots are counted.
            Assert.Equal("3", proc.SummaryCsv.Header["IN CheckStain StainNum"]);
            // All stains share one NG description.
            Assert.Single(inspectProperty.ngDescriptions_CheckStain[WHITE_IN]);
            Assert.Equal(errorCode(Define.PROCESSID.Inspection_Camera_CheckStain_IN, (int)Define.RET_Inspection_Camera_CheckStain.stain_num), NtdErrorCodeFR.LastErrorCode);

            // below NGStainNum the same picture passes
            clsInspectionCameraCheckStain again = newCheckStain(white(g =>
            {
                using (Brush dark = new SolidBrush(Color.FromArgb(150, 150, 150))) g.FillEllipse(dark, 194, 144, 12, 12);
            }));
            // Raised after newCheckStain has set 1, before the step runs.
            again.Inspection_Camera_CheckStain_NGStainNum = 2;
            run(again);
            Assert.Equal(ResultType.OK, again.sequenceResult);
            Assert.Equal("1", again.SummaryCsv.Header["IN CheckStain StainNum"]);
        }

        [Fact]
        public void OverExposedWhiteIsError()
        {
            // Pure white averages 255, above the limit of 250.
            clsInspectionCameraCheckStain proc = newCheckStain(picture(g => g.Clear(Color.White)));
            run(proc);

            Assert.Equal(ResultType.ERROR, proc.sequenceResult);
            Assert.Equal(errorCode(Define.PROCESSID.Inspection_Camera_CheckStain_IN, (int)Define.RET_Inspection_Camera_CheckStain.over_exposure), NtdErrorCodeFR.LastErrorCode);
            // The state stays as the load left it.
            Assert.Equal(Define.VisualInspectionState.UNDEFINE, states[WHITE_IN]);
            // No stain count is written when the step stops on over-exposure.
            Assert.False(proc.SummaryCsv.Header.ContainsKey("IN CheckStain StainNum"));
        }

        #endregion

        #region Shipped pictures

        /// <summary>The reference values for the shipped chart (stubs/FRUnit/images/*-CHART.png).</summary>
        private clsInspectionCameraCheckOpticalAxisGaps newOpticalAxis()
        {
            SettingParameterFR_CAM_IF.SettingStandardChart chart = new SettingParameterFR_CAM_IF.SettingStandardChart();
            // Patterns 1 and 2 lie on the horizontal line through (320, 240), and patterns 3 and 4
            // on the vertical one.
            chart.Pattern_point_1.x.set(100); chart.Pattern_point_1.y.set(240);
            chart.Pattern_point_2.x.set(540); chart.Pattern_point_2.y.set(240);
            chart.Pattern_point_3.x.set(320); chart.Pattern_point_3.y.set(80);
            chart.Pattern_point_4.x.set(320); chart.Pattern_point_4.y.set(400);
            chart.Pattern_theta_1.set(0.0);
            chart.Pattern_theta_2.set(90.0);
            chart.Pattern_point_Intersection.x.set(320); chart.Pattern_point_Intersection.y.set(240);
            SettingParameterFR_CAM_IF.SettingCheckOpticalAxisGapsThreshold threshold = new SettingParameterFR_CAM_IF.SettingCheckOpticalAxisGapsThreshold();
            // Limits of -10 to 10 pixels on the intersection offset and -1 to 1 on the tilt.
            threshold.point_min.x.set(-10); threshold.point_min.y.set(-10);
            threshold.point_max.x.set(10); threshold.point_max.y.set(10);
            threshold.theta_min.set(-1.0);
            threshold.theta_max.set(1.0);

            clsInspectionCameraCheckOpticalAxisGaps proc = newStep<clsInspectionCameraCheckOpticalAxisGaps>();
            proc.imageIndex = CHART_IN;
            proc.picChart = new PictureBox();
            proc.Inspection_Camera_StandardChartSetting = chart;
            proc.Inspection_Camera_CheckOpticalAxisGaps_Threshold = threshold;
            proc.visualInspectionResults = states;
            return proc;
        }

        private clsInspectionCameraCheckResolution newResolution()
        {
            clsInspectionCameraCheckResolution proc = newStep<clsInspectionCameraCheckResolution>();
            proc.imageIndex = CHART_IN;
            proc.picChart = new PictureBox();
            // Each region's NG white-area percentage is 20, and Binlevel is 100.
            proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentCenter = 20;
            proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentLeftTop = 20;
            proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentLeftBottom = 20;
            proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentRightTop = 20;
            proc.Inspection_Camera_CheckResolution_NGWhiteAreaPercentRightBottom = 20;
            proc.Inspection_Camera_CheckResolution_Binlevel = 100;
            proc.visualInspectionResults = states;
            return proc;
        }

        [Fact]
        public void ShiftedChartFailsTheAxisAndBlurredChartTheResolution()
        {
            // The chart in FRUnit/images under the test's base directory, the folder the unit
            // reads its images from.
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FRUnit", "images", "IN-CHART.png");
            string shifted = picture(g =>
            {
                // Drawn 15 pixels to the right, so the chart's intersection moves from x 320 to
                // 335.
                using (Image chart = Image.FromFile(shipped)) g.DrawImage(chart, new Rectangle(15, 0, 640, 480));
            });
            load(CHART_IN, shifted);
            clsInspectionCameraCheckOpticalAxisGaps axis = newOpticalAxis();
            using (StationTests.Judge("NG")) run(axis);
            Assert.Equal(ResultType.NG, axis.sequenceResult);
            // An offset of 15 pixels is outside the limit of 10.
            Assert.Equal(15, inspectProperty.diffIntersectionX[CHART_IN]);
            // the colour areas follow the measured intersection
            clsInspectionCameraCheckColor color = newColorStep();
            run(color);
            Assert.Equal(ResultType.OK, color.sequenceResult);

            load(CHART_IN, shipped);
            // Gaussian 9 x 9 with sigma 2.5, applied in place to the loaded source image before
            // any check sees it.
            cvSmooth(inspectProperty.iplImagePtrSrc[CHART_IN], inspectProperty.iplImagePtrSrc[CHART_IN], cvSmoothType.CV_GAUSSIAN, 9, 9, 2.5, 2.5);
            // Run only to store the intersection the resolution step needs; its own result is not
            // checked.
            run(newOpticalAxis());
            clsInspectionCameraCheckResolution resolution = newResolution();
            using (StationTests.Judge("NG")) run(resolution);
            Assert.Equal(ResultType.NG, resolution.sequenceResult);
            // One NG description for each of the five regions.
            Assert.Equal(5, inspectProperty.ngDescriptions_CheckResolution[CHART_IN].Count);
        }

        #endregion

    }
}
