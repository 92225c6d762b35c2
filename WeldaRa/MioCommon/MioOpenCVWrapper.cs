using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace MioCommon
{
    /// <summary>
    /// OpenCV の C API (Debian の OpenCV 4.6: libopencv_core.so.406 / libopencv_imgproc.so.406) の
    /// 宣言と、カメラ検査で使う画像処理ヘルパー。画像は IplImage* (IntPtr) で受け渡す。
    /// Structs passed by value are blittable and laid out like the C structs, so the C calling
    /// convention of x86-64 and arm64 passes them as OpenCV expects.
    /// OpenCV reports bad arguments with a C++ exception, which ends the process when it crosses
    /// the P/Invoke boundary, so the helpers check their inputs before calling it.
    /// </summary>
    public static class MioOpenCVWrapper
    {
        private const string CORE = "libopencv_core.so.406";
        private const string IMGPROC = "libopencv_imgproc.so.406";

        public const int IPL_DEPTH_8U = 8;
        public const int IPL_DEPTH_16S = unchecked((int)0x80000010);
        public const int IPL_DEPTH_32F = 32;
        private const int CV_32FC1 = 5;
        private const int CV_TM_CCOEFF_NORMED = 5;
        public const int CV_FILLED = -1;

        #region ---- 構造体 ----
        [StructLayout(LayoutKind.Sequential)]
        public struct CvPoint { public int x; public int y; }

        [StructLayout(LayoutKind.Sequential)]
        public struct CvPoint2D32f { public float x; public float y; }

        [StructLayout(LayoutKind.Sequential)]
        public struct CvSize { public int width; public int height; }

        [StructLayout(LayoutKind.Sequential)]
        public struct CvRect { public int x; public int y; public int width; public int height; }

        /// <summary>C の double val[4]。並びは B, G, R, (未使用) / H, S, V。</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct CvScalar { public double val0; public double val1; public double val2; public double val3; }

        /// <summary>OpenCV の IplImage と同じ並び (64 bit で 144 byte)。読み取り専用のコピーとして使う。</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct IplImage
        {
            public int nSize;
            public int ID;
            public int nChannels;
            public int alphaChannel;
            public int depth;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] colorModel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] channelSeq;
            public int dataOrder;
            public int origin;
            public int align;
            public int width;
            public int height;
            public IntPtr roi;
            public IntPtr maskROI;
            public IntPtr imageId;
            public IntPtr tileInfo;
            public int imageSize;
            public IntPtr imageData;
            public int widthStep;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public int[] BorderMode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public int[] BorderConst;
            public IntPtr imageDataOrigin;
        }

        /// <summary>
        /// One template's best match: the matched box in source coordinates, its centre and the
        /// normalised correlation score (-1..1, 1 = identical).
        /// </summary>
        public class PatternsMatchingResult
        {
            public CvRect box;
            public CvPoint boxCenter;
            public double score;

            public void copy(PatternsMatchingResult src)
            {
                box = src.box;
                boxCenter = src.boxCenter;
                score = src.score;
            }
        }
        #endregion

        #region ---- 列挙 ----
        public enum cvCvtColorCode
        {
            CV_BGR2GRAY = 6,
            CV_BGR2HSV = 40,
            CV_HSV2BGR = 54,
        }

        public enum cvThresholdType
        {
            CV_THRESH_BINARY = 0,
        }

        public enum cvLoadImageColor
        {
            CV_LOAD_IMAGE_GRAYSCALE = 0,
            CV_LOAD_IMAGE_COLOR = 1,
        }

        public enum cvSmoothType
        {
            CV_BLUR = 1,
            CV_GAUSSIAN = 2,
        }
        #endregion

        #region ---- OpenCV C API (core) ----
        [DllImport(CORE)] public static extern IntPtr cvCreateImage(CvSize size, int depth, int channels);
        [DllImport(CORE, EntryPoint = "cvReleaseImage")] private static extern void cvReleaseImageNative(ref IntPtr image);
        [DllImport(CORE, EntryPoint = "cvCloneImage")] private static extern IntPtr cvCloneImageNative(IntPtr image);
        [DllImport(CORE)] public static extern CvSize cvGetSize(IntPtr arr);
        [DllImport(CORE, EntryPoint = "cvSetZero")] public static extern void cvZero(IntPtr arr);
        [DllImport(CORE)] public static extern void cvAnd(IntPtr src1, IntPtr src2, IntPtr dst, IntPtr mask = default(IntPtr));
        [DllImport(CORE)] public static extern CvScalar cvAvg(IntPtr arr, IntPtr mask = default(IntPtr));
        [DllImport(CORE)] public static extern int cvCountNonZero(IntPtr arr);
        [DllImport(CORE)] public static extern void cvSetImageROI(IntPtr image, CvRect rect);
        [DllImport(CORE)] public static extern void cvResetImageROI(IntPtr image);
        [DllImport(CORE)] public static extern void cvMinMaxLoc(IntPtr arr, out double minVal, out double maxVal, out CvPoint minLoc, out CvPoint maxLoc, IntPtr mask = default(IntPtr));
        [DllImport(CORE)] public static extern void cvConvertScaleAbs(IntPtr src, IntPtr dst, double scale = 1, double shift = 0);
        [DllImport(CORE)] private static extern IntPtr cvCreateMat(int rows, int cols, int type);
        [DllImport(CORE)] private static extern void cvReleaseMat(ref IntPtr mat);
        [DllImport(CORE)] private static extern void cvSetReal2D(IntPtr arr, int idx0, int idx1, double value);

        /// <summary>画像を解放して image を IntPtr.Zero にする。IntPtr.Zero を渡しても良い。常に 0 を返す。</summary>
        public static int cvReleaseImage(ref IntPtr image)
        {
            cvReleaseImageNative(ref image);
            return 0;
        }

        /// <summary>画像の複製 (ROI ごと)。IntPtr.Zero には IntPtr.Zero を返す。</summary>
        public static IntPtr cvCloneImage(IntPtr image)
        {
            return image == IntPtr.Zero ? IntPtr.Zero : cvCloneImageNative(image);
        }
        #endregion

        #region ---- OpenCV C API (imgproc) ----
        [DllImport(IMGPROC)] public static extern void cvCvtColor(IntPtr src, IntPtr dst, cvCvtColorCode code);
        [DllImport(IMGPROC)] public static extern void cvLaplace(IntPtr src, IntPtr dst, int apertureSize = 3);
        [DllImport(IMGPROC)] public static extern double cvThreshold(IntPtr src, IntPtr dst, double threshold, double maxValue, int thresholdType);
        [DllImport(IMGPROC)] public static extern void cvSmooth(IntPtr src, IntPtr dst, cvSmoothType smoothType = cvSmoothType.CV_GAUSSIAN, int size1 = 3, int size2 = 0, double sigma1 = 0, double sigma2 = 0);
        [DllImport(IMGPROC)] public static extern void cvGetRectSubPix(IntPtr src, IntPtr dst, CvPoint2D32f center);
        [DllImport(IMGPROC)] public static extern void cvGetQuadrangleSubPix(IntPtr src, IntPtr dst, IntPtr mapMatrix);
        [DllImport(IMGPROC)] public static extern void cvMatchTemplate(IntPtr image, IntPtr templ, IntPtr result, int method);
        [DllImport(IMGPROC)] public static extern void cvLine(IntPtr img, CvPoint pt1, CvPoint pt2, CvScalar color, int thickness = 1, int lineType = 8, int shift = 0);
        [DllImport(IMGPROC)] public static extern void cvRectangle(IntPtr img, CvPoint pt1, CvPoint pt2, CvScalar color, int thickness = 1, int lineType = 8, int shift = 0);
        [DllImport(IMGPROC)] public static extern void cvCircle(IntPtr img, CvPoint center, int radius, CvScalar color, int thickness = 1, int lineType = 8, int shift = 0);
        [DllImport(IMGPROC)] public static extern void cvFillConvexPoly(IntPtr img, CvPoint[] pts, int npts, CvScalar color, int lineType = 8, int shift = 0);
        #endregion

        #region ---- 値の作成・変換 ----
        public static CvPoint cvPoint(int x, int y)
        {
            return new CvPoint { x = x, y = y };
        }

        /// <summary>int も float もそのまま渡せるよう double で受ける。</summary>
        public static CvPoint2D32f cvPoint2D32f(double x, double y)
        {
            return new CvPoint2D32f { x = (float)x, y = (float)y };
        }

        public static CvSize cvSize(int width, int height)
        {
            return new CvSize { width = width, height = height };
        }

        public static CvRect cvRect(int x, int y, int width, int height)
        {
            return new CvRect { x = x, y = y, width = width, height = height };
        }

        /// <summary>色は B, G, R の順。</summary>
        public static CvScalar cvScalar(double v0, double v1 = 0, double v2 = 0, double v3 = 0)
        {
            return new CvScalar { val0 = v0, val1 = v1, val2 = v2, val3 = v3 };
        }

        public static CvPoint2D32f cnvCP2CPF(CvPoint p)
        {
            return cvPoint2D32f(p.x, p.y);
        }

        /// <summary>小数部は切り捨てる (呼び出し側の (int) キャストと同じ値になる)。</summary>
        public static CvPoint cnvCPF2CP(CvPoint2D32f p)
        {
            return cvPoint((int)p.x, (int)p.y);
        }

        public static IplImage iplImagePtrToStructure(IntPtr iplImagePtr)
        {
            return Marshal.PtrToStructure<IplImage>(iplImagePtr);
        }
        #endregion

        #region ---- 画像の読み込み・表示 ----
        /// <summary>
        /// OpenCV 4 has no cvLoadImage: the file is read with System.Drawing and copied into a new
        /// 8-bit BGR image (1 channel for CV_LOAD_IMAGE_GRAYSCALE). Returns IntPtr.Zero when the
        /// file is missing or is not a readable picture.
        /// </summary>
        public static IntPtr cvLoadImage(string filename, cvLoadImageColor iscolor)
        {
            if (string.IsNullOrEmpty(filename) || !File.Exists(filename)) return IntPtr.Zero;
            Bitmap bmp;
            try
            {
                // 32bppArgb に描き直したコピー。元ファイルのロックはすぐ外れる。
                using (Image img = Image.FromFile(filename)) bmp = new Bitmap(img);
            }
            catch (Exception)
            {
                return IntPtr.Zero;
            }

            IntPtr dst = cvCreateImage(cvSize(bmp.Width, bmp.Height), IPL_DEPTH_8U, 3);
            IplImage ipl = iplImagePtrToStructure(dst);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            unsafe
            {
                for (int y = 0; y < ipl.height; y++)
                {
                    byte* s = (byte*)data.Scan0 + y * data.Stride;
                    byte* d = (byte*)ipl.imageData + y * ipl.widthStep;
                    for (int x = 0; x < ipl.width; x++, s += 4, d += 3)
                    {
                        d[0] = s[0];
                        d[1] = s[1];
                        d[2] = s[2];
                    }
                }
            }
            bmp.UnlockBits(data);
            bmp.Dispose();

            if (iscolor == cvLoadImageColor.CV_LOAD_IMAGE_GRAYSCALE)
            {
                IntPtr gray = cvCreateImage(cvSize(ipl.width, ipl.height), IPL_DEPTH_8U, 1);
                cvCvtColor(dst, gray, cvCvtColorCode.CV_BGR2GRAY);
                cvReleaseImage(ref dst);
                dst = gray;
            }
            return dst;
        }

        /// <summary>
        /// A new Bitmap copied from an 8-bit image: 24bpp for 3 channels (BGR), 8bpp grey for
        /// 1 channel. It is a copy (libgdiplus cannot draw a 24bpp Bitmap over foreign memory), so
        /// drawing into the image later needs a new Bitmap to show. Returns null for IntPtr.Zero.
        /// </summary>
        public static Bitmap iplImagePtrToBitmap(IntPtr iplImagePtr)
        {
            if (iplImagePtr == IntPtr.Zero) return null;
            IplImage ipl = iplImagePtrToStructure(iplImagePtr);
            bool color = ipl.nChannels == 3;
            Bitmap bmp = new Bitmap(ipl.width, ipl.height, color ? PixelFormat.Format24bppRgb : PixelFormat.Format8bppIndexed);
            if (!color)
            {
                ColorPalette palette = bmp.Palette;
                for (int i = 0; i < 256; i++) palette.Entries[i] = Color.FromArgb(i, i, i);
                bmp.Palette = palette;
            }
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, ipl.width, ipl.height), ImageLockMode.WriteOnly, bmp.PixelFormat);
            byte[] row = new byte[ipl.width * ipl.nChannels];
            for (int y = 0; y < ipl.height; y++)
            {
                Marshal.Copy(ipl.imageData + y * ipl.widthStep, row, 0, row.Length);
                Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
            }
            bmp.UnlockBits(data);
            return bmp;
        }
        #endregion

        #region ---- 回転 ----
        /// <summary>
        /// p を centre の周りに angle 度回した点 (画像座標、y 下向き; 正の角度は画面上で時計回り)。
        /// imageRotation(angle) moves the content at p to calcRotationPoint(p, -angle, centre).
        /// </summary>
        public static CvPoint2D32f calcRotationPoint(CvPoint2D32f p, float angle, CvPoint2D32f centre)
        {
            double rad = angle * Math.PI / 180.0;
            double dx = p.x - centre.x;
            double dy = p.y - centre.y;
            return cvPoint2D32f(centre.x + dx * Math.Cos(rad) - dy * Math.Sin(rad),
                                centre.y + dx * Math.Sin(rad) + dy * Math.Cos(rad));
        }

        /// <summary>
        /// dst(q) = src(calcRotationPoint(q, angle, centre)), sub-pixel sampled, with dst in the
        /// same coordinates as src (dst is normally the same size). Pixels from outside src repeat
        /// its border. src and dst must differ; imageRotation allows them to be the same.
        /// </summary>
        public static void cvGetQuadrangleSubPix(IntPtr src, IntPtr dst, float angle, CvPoint2D32f centre)
        {
            double rad = angle * Math.PI / 180.0;
            double cos = Math.Cos(rad);
            double sin = Math.Sin(rad);
            // cvGetQuadrangleSubPix は dst の中心 ((w-1)/2, (h-1)/2) を原点とした座標で map を掛ける。
            CvSize size = cvGetSize(dst);
            double dx = (size.width - 1) * 0.5 - centre.x;
            double dy = (size.height - 1) * 0.5 - centre.y;

            IntPtr map = cvCreateMat(2, 3, CV_32FC1);
            cvSetReal2D(map, 0, 0, cos);
            cvSetReal2D(map, 0, 1, -sin);
            cvSetReal2D(map, 0, 2, centre.x + cos * dx - sin * dy);
            cvSetReal2D(map, 1, 0, sin);
            cvSetReal2D(map, 1, 1, cos);
            cvSetReal2D(map, 1, 2, centre.y + sin * dx + cos * dy);
            cvGetQuadrangleSubPix(src, dst, map);
            cvReleaseMat(ref map);
        }

        /// <summary>src を centre の周りに angle 度回して dst に書く。src == dst でも良い。</summary>
        public static void imageRotation(IntPtr src, IntPtr dst, float angle, CvPoint2D32f centre)
        {
            IntPtr tmp = cvCloneImage(src);
            cvGetQuadrangleSubPix(tmp, dst, angle, centre);
            cvReleaseImage(ref tmp);
        }
        #endregion

        #region ---- 計測 ----
        /// <summary>
        /// 2 値画像で、4 点 (四角形の周に沿った順) が囲む領域 (境界を含む) のうち白 (非 0) の画素の割合 [%]。
        /// The area is clipped to the image; an empty area gives 0. binImage is not changed.
        /// </summary>
        public static double getWhiteAreaPercentInBinImage(IntPtr binImage, CvPoint p1, CvPoint p2, CvPoint p3, CvPoint p4)
        {
            IntPtr mask = cvCreateImage(cvGetSize(binImage), IPL_DEPTH_8U, 1);
            cvZero(mask);
            cvFillConvexPoly(mask, new[] { p1, p2, p3, p4 }, 4, cvScalar(255));
            int area = cvCountNonZero(mask);
            cvAnd(binImage, mask, mask);
            int white = cvCountNonZero(mask);
            cvReleaseImage(ref mask);
            return area == 0 ? 0 : white * 100.0 / area;
        }

        /// <summary>
        /// HSV 画像 (8 bit, H = 0..179) の矩形 (x, y, width, height) の平均色相。
        /// Each hue is taken relative to hue_zero ((h - hue_zero) mod 180) before averaging and
        /// shifted back afterwards, so a colour that straddles the wrap point (red: 178 and 2) can
        /// be averaged correctly by choosing hue_zero away from it (e.g. 90 for red gives 0).
        /// The rectangle is clipped to the image; an empty rectangle gives 0.
        /// </summary>
        public static float getHueInHSV2(IntPtr hsvImage, int x, int y, int width, int height, int hue_zero)
        {
            IplImage ipl = iplImagePtrToStructure(hsvImage);
            int x0 = Math.Max(x, 0), y0 = Math.Max(y, 0);
            int x1 = Math.Min(x + width, ipl.width), y1 = Math.Min(y + height, ipl.height);
            if (x1 <= x0 || y1 <= y0) return 0;

            long sum = 0;
            unsafe
            {
                for (int j = y0; j < y1; j++)
                {
                    byte* row = (byte*)ipl.imageData + j * ipl.widthStep;
                    for (int i = x0; i < x1; i++)
                    {
                        sum += ((row[i * ipl.nChannels] - hue_zero) % 180 + 180) % 180;
                    }
                }
            }
            double average = (double)sum / ((x1 - x0) * (y1 - y0));
            return (float)(((average + hue_zero) % 180 + 180) % 180);
        }

        /// <summary>
        /// Finds each template in src (cvMatchTemplate, CV_TM_CCOEFF_NORMED) and stores the best
        /// match's box, centre and score. results always gets one entry per template (zeros for a
        /// template that could not be matched). Returns 0, or -1 when src or a template is missing,
        /// a template is larger than src or differs from it in depth or channels.
        /// </summary>
        public static int patternsMatching(IntPtr src, IntPtr[] templates, out PatternsMatchingResult[] results)
        {
            int count = templates == null ? 0 : templates.Length;
            results = new PatternsMatchingResult[count];
            for (int i = 0; i < count; i++) results[i] = new PatternsMatchingResult();
            if (src == IntPtr.Zero || count == 0) return -1;

            IplImage image = iplImagePtrToStructure(src);
            int ret = 0;
            for (int i = 0; i < count; i++)
            {
                if (templates[i] == IntPtr.Zero) { ret = -1; continue; }
                IplImage templ = iplImagePtrToStructure(templates[i]);
                if (templ.width > image.width || templ.height > image.height
                    || templ.nChannels != image.nChannels || templ.depth != image.depth) { ret = -1; continue; }

                IntPtr score = cvCreateImage(cvSize(image.width - templ.width + 1, image.height - templ.height + 1), IPL_DEPTH_32F, 1);
                cvMatchTemplate(src, templates[i], score, CV_TM_CCOEFF_NORMED);
                double minVal, maxVal;
                CvPoint minLoc, maxLoc;
                cvMinMaxLoc(score, out minVal, out maxVal, out minLoc, out maxLoc);
                cvReleaseImage(ref score);

                results[i].box = cvRect(maxLoc.x, maxLoc.y, templ.width, templ.height);
                results[i].boxCenter = cvPoint(maxLoc.x + templ.width / 2, maxLoc.y + templ.height / 2);
                results[i].score = maxVal;
            }
            return ret;
        }

        /// <summary>a から b へ向かう線の角度 [度] (atan2(dy, dx)、y 下向きなので正は時計回り)。</summary>
        public static float getTheta(CvPoint a, CvPoint b)
        {
            return (float)(Math.Atan2(b.y - a.y, b.x - a.x) * 180.0 / Math.PI);
        }

        /// <summary>直線 p1-p2 と直線 p3-p4 の交点 (四捨五入)。平行なら (0, 0)。</summary>
        public static CvPoint calcIntersection(CvPoint p1, CvPoint p2, CvPoint p3, CvPoint p4)
        {
            double d = (double)(p1.x - p2.x) * (p3.y - p4.y) - (double)(p1.y - p2.y) * (p3.x - p4.x);
            if (d == 0) return new CvPoint();
            double a = (double)p1.x * p2.y - (double)p1.y * p2.x;
            double b = (double)p3.x * p4.y - (double)p3.y * p4.x;
            double x = (a * (p3.x - p4.x) - (p1.x - p2.x) * b) / d;
            double y = (a * (p3.y - p4.y) - (p1.y - p2.y) * b) / d;
            return cvPoint((int)Math.Round(x), (int)Math.Round(y));
        }
        #endregion

        #region ---- 描画 ----
        /// <summary>
        /// Draws the matching result on the display image: each matched box (green), the lines
        /// 1-2 and 3-4 through the box centres (red), and at centre (the intersection) a circle and
        /// a cross tilted by theta degrees (blue).
        /// </summary>
        public static void drawPatternsMatchingCalibRot(IntPtr dest, PatternsMatchingResult[] results, CvPoint2D32f centre, float theta)
        {
            if (dest == IntPtr.Zero || results == null) return;
            CvScalar green = cvScalar(0, 255, 0), red = cvScalar(0, 0, 255), blue = cvScalar(255, 0, 0);

            foreach (PatternsMatchingResult r in results)
            {
                cvRectangle(dest, cvPoint(r.box.x, r.box.y), cvPoint(r.box.x + r.box.width - 1, r.box.y + r.box.height - 1), green, 2);
                cvCircle(dest, r.boxCenter, 3, green, CV_FILLED);
            }
            if (results.Length >= 4)
            {
                cvLine(dest, results[0].boxCenter, results[1].boxCenter, red, 1);
                cvLine(dest, results[2].boxCenter, results[3].boxCenter, red, 1);
            }

            CvSize size = cvGetSize(dest);
            float len = Math.Min(size.width, size.height) / 8;
            cvCircle(dest, cnvCPF2CP(centre), 5, blue, 2);
            cvLine(dest, cnvCPF2CP(calcRotationPoint(cvPoint2D32f(centre.x - len, centre.y), theta, centre)),
                         cnvCPF2CP(calcRotationPoint(cvPoint2D32f(centre.x + len, centre.y), theta, centre)), blue, 1);
            cvLine(dest, cnvCPF2CP(calcRotationPoint(cvPoint2D32f(centre.x, centre.y - len), theta, centre)),
                         cnvCPF2CP(calcRotationPoint(cvPoint2D32f(centre.x, centre.y + len), theta, centre)), blue, 1);
        }
        #endregion
    }
}
