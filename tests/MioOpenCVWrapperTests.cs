/*
 * Tests the OpenCV wrapper functions on images drawn with System.Drawing and loaded through a
 * temporary PNG, or made directly with cvCreateImage. MakeChart draws four black squares of
 * different sizes on a white 320x240 chart and cuts a 40x40 template around each one, so the
 * matching test can expect every template back at its own square's centre. Fill, Px and Gray give
 * filled rectangles, raw byte reads through the IplImage header and black single-channel images
 * with one white rectangle. Each test releases the native images it creates with cvReleaseImage.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;
using static MioCommon.MioOpenCVWrapper;

namespace FR_CAM_IF.Tests
{
    /// <summary>
    /// MioOpenCVWrapper on pictures the tests make themselves, with Debian's OpenCV 4.6 underneath.
    /// </summary>
    public class MioOpenCVWrapperTests
    {
        // 白地に大きさの違う黒い四角 (中心, 一辺)。テンプレートは各四角の周り 40x40 を切り出す。
        static readonly int[,] Squares = { { 60, 50, 10 }, { 260, 190, 14 }, { 260, 50, 18 }, { 60, 190, 22 } };

        /// <summary>
        /// Saves the bitmap as a PNG and reads it back as a three-channel colour image. The
        /// temporary file is deleted in the finally block whether or not loading succeeds, so the
        /// caller owns only the returned native image and must release it.
        /// </summary>
        static IntPtr LoadViaPng(Bitmap bmp)
        {
            // A new Guid in each name keeps images loaded one after another from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            try
            {
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Png);
                // The return value is evaluated before the finally block runs, so the file still
                // exists while OpenCV reads it.
                return cvLoadImage(path, cvLoadImageColor.CV_LOAD_IMAGE_COLOR);
            }
            finally { File.Delete(path); }
        }

        /// <summary>The chart, and in templates the 40x40 around each square.</summary>
        static IntPtr MakeChart(IntPtr[] templates)
        {
            // Every 40x40 cut around a centre in Squares stays inside 320x240; for example (260,
            // 190) gives x 240..279 and y 170..209.
            using (Bitmap bmp = new Bitmap(320, 240))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    for (int i = 0; i < 4; i++)
                    {
                        int s = Squares[i, 2];
                        // Integer halving sets the top-left corner; s = 14 at (260, 190) fills x
                        // 253..266 and y 183..196. Every square, up to 22 wide, fits inside its
                        // 40x40 template.
                        g.FillRectangle(Brushes.Black, Squares[i, 0] - s / 2, Squares[i, 1] - s / 2, s, s);
                    }
                }
                // The templates are cut only after drawing, so each one holds a whole square with
                // a white margin around it.
                for (int i = 0; i < 4; i++)
                {
                    // The cut bitmap is disposed once its PNG has been loaded, and the native
                    // template is stored in the caller's array, which then owns it.
                    using (Bitmap cut = bmp.Clone(new Rectangle(Squares[i, 0] - 20, Squares[i, 1] - 20, 40, 40), bmp.PixelFormat)) templates[i] = LoadViaPng(cut);
                }
                return LoadViaPng(bmp);
            }
        }

        /// <summary>
        /// cvRectangle takes inclusive corners, so the far corner is width - 1 and height - 1.
        /// cvRect(80, 50, 1, 1) therefore paints a single pixel.
        /// </summary>
        static void Fill(IntPtr img, CvRect rect, CvScalar value)
        {
            cvRectangle(img, cvPoint(rect.x, rect.y), cvPoint(rect.x + rect.width - 1, rect.y + rect.height - 1), value, CV_FILLED);
        }

        /// <summary>
        /// Reads one byte at y * widthStep + x * nChannels + channel, which suits 8-bit images
        /// only. widthStep counts any row padding, so it can exceed width * nChannels. For a BGR
        /// image, channel 0 is blue.
        /// </summary>
        static byte Px(IntPtr img, int x, int y, int channel = 0)
        {
            IplImage ipl = iplImagePtrToStructure(img);
            return Marshal.ReadByte(ipl.imageData, y * ipl.widthStep + x * ipl.nChannels + channel);
        }

        /// <summary>
        /// cvZero clears the buffer that cvCreateImage allocates, so every pixel outside the white
        /// rectangle is 0.
        /// </summary>
        static IntPtr Gray(int w, int h, CvRect white)
        {
            IntPtr img = cvCreateImage(cvSize(w, h), IPL_DEPTH_8U, 1);
            cvZero(img);
            Fill(img, white, cvScalar(255));
            return img;
        }

        /// <summary>
        /// A missing file and a text file both have to give IntPtr.Zero, not an exception.
        /// </summary>
        [Fact]
        public void LoadImage_GivesBgrImage_OrZeroWhenUnreadable()
        {
            Assert.Equal(IntPtr.Zero, cvLoadImage(Path.Combine(Path.GetTempPath(), "no-such-chart.png"), cvLoadImageColor.CV_LOAD_IMAGE_COLOR));
            string text = Path.GetTempFileName();
            File.WriteAllText(text, "not a picture");
            Assert.Equal(IntPtr.Zero, cvLoadImage(text, cvLoadImageColor.CV_LOAD_IMAGE_COLOR));
            File.Delete(text);

            IntPtr img;
            using (Bitmap bmp = new Bitmap(7, 5))
            {
                bmp.SetPixel(3, 2, Color.FromArgb(200, 100, 50));
                img = LoadViaPng(bmp);
            }
            IplImage ipl = iplImagePtrToStructure(img);
            // nSize equal to the marshalled size shows that the managed IplImage covers the whole
            // native header.
            Assert.Equal(Marshal.SizeOf(typeof(IplImage)), ipl.nSize);   // 構造体の並びが OpenCV と同じ
            Assert.Equal(new[] { 7, 5, 3, IPL_DEPTH_8U }, new[] { ipl.width, ipl.height, ipl.nChannels, ipl.depth });
            // A row needs at least 7 * 3 = 21 bytes, and imageSize has to cover all five rows at
            // that stride.
            Assert.True(ipl.widthStep >= 21 && ipl.imageSize == ipl.widthStep * 5);
            // Red 200, green 100 and blue 50 come back in BGR order as 50, 100, 200.
            Assert.Equal(new byte[] { 50, 100, 200 }, new[] { Px(img, 3, 2, 0), Px(img, 3, 2, 1), Px(img, 3, 2, 2) });

            // iplImagePtrToBitmap gives a copy: 24bpp for colour, 8bpp grey for one channel.
            using (Bitmap shown = iplImagePtrToBitmap(img))
            {
                // The native pixels are cleared while the Bitmap is still alive, and the pixel
                // still has its old colour, so the Bitmap has its own pixel data.
                cvZero(img);
                Assert.Equal(System.Drawing.Imaging.PixelFormat.Format24bppRgb, shown.PixelFormat);
                Assert.Equal(Color.FromArgb(200, 100, 50).ToArgb(), shown.GetPixel(3, 2).ToArgb());
            }
            // One white pixel at (3, 2) on black: in the 8bpp result, 255 must show as white and 0
            // as black.
            IntPtr gray = Gray(7, 5, cvRect(3, 2, 1, 1));
            using (Bitmap shown = iplImagePtrToBitmap(gray))
            {
                Assert.Equal(Color.White.ToArgb(), shown.GetPixel(3, 2).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), shown.GetPixel(4, 2).ToArgb());
            }
            cvReleaseImage(ref gray);
            // A null image pointer gives a null Bitmap instead of throwing.
            Assert.Null(iplImagePtrToBitmap(IntPtr.Zero));
            cvReleaseImage(ref img);
            // cvReleaseImage takes the pointer by ref and sets the caller's variable to zero.
            Assert.Equal(IntPtr.Zero, img);
        }

        [Fact]
        public void PatternsMatching_FindsEachTemplateCentre_AndDrawsTheResult()
        {
            IntPtr[] templates = new IntPtr[4];
            IntPtr chart = MakeChart(templates);

            PatternsMatchingResult[] results;
            // 0 means that every template was matched.
            Assert.Equal(0, patternsMatching(chart, templates, out results));
            Assert.Equal(4, results.Length);
            for (int i = 0; i < 4; i++)
            {
                Assert.Equal(cvPoint(Squares[i, 0], Squares[i, 1]), results[i].boxCenter);
                // The reported box is the same 40x40 rectangle the template was cut from.
                Assert.Equal(cvRect(Squares[i, 0] - 20, Squares[i, 1] - 20, 40, 40), results[i].box);
                // Each template is an exact crop of the chart, so its score is close to 1.
                Assert.True(results[i].score > 0.99);
            }
            PatternsMatchingResult copied = new PatternsMatchingResult();
            // copy takes over the fields of another result; boxCenter is the field checked here.
            copied.copy(results[2]);
            Assert.Equal(results[2].boxCenter, copied.boxCenter);

            // 1-2 と 3-4 は対角線: 交点はチャートの中心、傾きは atan2(140, 200)。
            CvPoint cross = calcIntersection(results[0].boxCenter, results[1].boxCenter, results[2].boxCenter, results[3].boxCenter);
            // The diagonals (60,50)-(260,190) and (260,50)-(60,190) both pass through their shared
            // midpoint (160, 120).
            Assert.Equal(cvPoint(160, 120), cross);
            // The angle is in degrees: 200 across and 140 down give atan(0.7) = 34.992, checked to
            // three decimal places.
            Assert.Equal(34.992, getTheta(results[0].boxCenter, results[1].boxCenter), 3);

            // Drawing goes onto a clone, so the chart stays unchanged for the failure cases below.
            IntPtr display = cvCloneImage(chart);
            drawPatternsMatchingCalibRot(display, results, cnvCP2CPF(cross), 0);
            // (40, 30) is the top-left corner of the first box (60 - 20, 50 - 20) and is drawn
            // green in BGR; the intersection at (160, 120) is drawn blue.
            Assert.Equal(new byte[] { 0, 255, 0 }, new[] { Px(display, 40, 30, 0), Px(display, 40, 30, 1), Px(display, 40, 30, 2) });
            Assert.Equal(new byte[] { 255, 0, 0 }, new[] { Px(display, 160, 120, 0), Px(display, 160, 120, 1), Px(display, 160, 120, 2) });
            cvReleaseImage(ref display);

            // Failures give a negative result but still one entry per template.
            IntPtr big = cvCreateImage(cvSize(400, 10), IPL_DEPTH_8U, 3);
            // The 400-wide template is wider than the 320-wide chart and cannot be matched, but
            // the first template is still located.
            Assert.True(patternsMatching(chart, new[] { templates[0], big }, out results) < 0);
            Assert.Equal(2, results.Length);
            Assert.Equal(cvPoint(Squares[0, 0], Squares[0, 1]), results[0].boxCenter);
            // A null chart also gives a negative result, with four entries still returned.
            Assert.True(patternsMatching(IntPtr.Zero, templates, out results) < 0);
            Assert.Equal(4, results.Length);

            cvReleaseImage(ref big);
            // The templates were filled in by MakeChart and are released here by ref, one at a
            // time.
            for (int i = 0; i < 4; i++) cvReleaseImage(ref templates[i]);
            cvReleaseImage(ref chart);
        }

        [Fact]
        public void WhiteAreaPercent_CountsWhiteShareInsideTheQuadrilateral()
        {
            IntPtr bin = Gray(100, 100, cvRect(0, 0, 50, 100));   // 左半分が白
            // The corners run clockwise from the top-left. Here the far edge is 100, one past the
            // last pixel, and the result is still exactly half.
            Assert.Equal(50.0, getWhiteAreaPercentInBinImage(bin, cvPoint(0, 0), cvPoint(100, 0), cvPoint(100, 100), cvPoint(0, 100)), 6);
            // x 10..49 lies wholly in the white half, and x 50..99 lies wholly in the black half.
            Assert.Equal(100.0, getWhiteAreaPercentInBinImage(bin, cvPoint(10, 10), cvPoint(49, 10), cvPoint(49, 89), cvPoint(10, 89)), 6);
            Assert.Equal(0.0, getWhiteAreaPercentInBinImage(bin, cvPoint(50, 0), cvPoint(99, 0), cvPoint(99, 99), cvPoint(50, 99)), 6);
            // 40x20 の横長の矩形で、白は左の 10 列 (x = 40..49) の 10/40。
            Assert.Equal(25.0, getWhiteAreaPercentInBinImage(bin, cvPoint(40, 0), cvPoint(79, 0), cvPoint(79, 19), cvPoint(40, 19)), 6);
            cvReleaseImage(ref bin);
        }

        [Fact]
        public void HueInHSV2_AveragesHue_AlsoAcrossTheRedWrap()
        {
            // 実画像: 緑 (BGR 0,255,0) は H = 60。
            IntPtr bgr = cvCreateImage(cvSize(40, 20), IPL_DEPTH_8U, 3);
            // In 8-bit HSV, OpenCV stores hue as degrees halved, so green at 120 degrees becomes H
            // = 60.
            Fill(bgr, cvRect(0, 0, 40, 20), cvScalar(0, 255, 0));
            IntPtr hsv = cvCreateImage(cvGetSize(bgr), IPL_DEPTH_8U, 3);
            cvCvtColor(bgr, hsv, cvCvtColorCode.CV_BGR2HSV);
            Assert.Equal(60f, getHueInHSV2(hsv, 5, 5, 10, 10, 0), 3);
            // A region of one hue averages to that hue with or without a shift, because shifting
            // and shifting back cancel out.
            Assert.Equal(60f, getHueInHSV2(hsv, 5, 5, 10, 10, 90), 3);

            // 赤の両側: 左半分 H = 176、右半分 H = 6。hue_zero = 90 では (86 + 96) / 2 + 90 = 181 -> 1。
            Fill(hsv, cvRect(0, 0, 20, 20), cvScalar(176, 255, 255));
            Fill(hsv, cvRect(20, 0, 20, 20), cvScalar(6, 255, 255));
            // x 10..29 takes ten columns from each half, so the two hues are weighted equally.
            Assert.Equal(1f, getHueInHSV2(hsv, 10, 0, 20, 20, 90), 3);
            // Without the shift, the plain mean (176 + 6) / 2 = 91 lands on the opposite side of
            // the hue circle.
            Assert.Equal(91f, getHueInHSV2(hsv, 10, 0, 20, 20, 0), 3);     // ずらさないと緑寄りの誤った平均
            // The rectangle from (-5, -5) of size 15 is cut down to x 0..9 and y 0..9, which is
            // all in the H = 176 half.
            Assert.Equal(176f, getHueInHSV2(hsv, -5, -5, 15, 15, 90), 3);   // はみ出した分は切り取る

            cvReleaseImage(ref bgr);
            cvReleaseImage(ref hsv);
        }

        [Fact]
        public void RotationAndShift_MoveTheContentWhereTheHelpersSay()
        {
            // 101x101 の黒地に (80, 50) の白い 1 画素 (90 度単位の回転と整数のずらしでは補間がぼかさない)。
            IntPtr img = Gray(101, 101, cvRect(80, 50, 1, 1));
            CvPoint2D32f centre = cvPoint2D32f(50, 50);
            double min, max;
            CvPoint minLoc, maxLoc;

            // 画面上で時計回りに 90 度回した画像を反時計回りに戻す: 内容は calcRotationPoint(p, -90) へ。
            imageRotation(img, img, 90, centre);
            // With one white pixel on black, maxLoc is where that pixel ended up.
            cvMinMaxLoc(img, out min, out max, out minLoc, out maxLoc);
            Assert.Equal(cnvCPF2CP(calcRotationPoint(cvPoint2D32f(80, 50), -90, centre)), maxLoc);
            Assert.Equal(cvPoint(50, 20), maxLoc);

            // 中心以外の回転中心、別の出力画像 (FormParameter の moveImage と同じ呼び方)。
            IntPtr rotated = cvCreateImage(cvGetSize(img), IPL_DEPTH_8U, 1);
            // Half a turn about (50, 30) moves the pixel at (50, 20) to (50, 40), in the same
            // coordinate frame.
            cvGetQuadrangleSubPix(img, rotated, 180, cvPoint2D32f(50, 30));
            cvMinMaxLoc(rotated, out min, out max, out minLoc, out maxLoc);
            Assert.Equal(cvPoint(50, 40), maxLoc);

            // cvGetRectSubPix の中心を (-10, -5) ずらすと内容は (+10, +5) 動く。
            cvGetRectSubPix(img, rotated, cvPoint2D32f(40, 45));
            cvMinMaxLoc(rotated, out min, out max, out minLoc, out maxLoc);
            Assert.Equal(cvPoint(60, 25), maxLoc);
            // The mean times 101 * 101 pixels equals 255, so exactly one full-white pixel is left
            // and nothing was blurred.
            Assert.Equal(255.0, cvAvg(rotated).val0 * 101 * 101, 3);

            cvReleaseImage(ref rotated);
            cvReleaseImage(ref img);
        }
    }
}
