/*
 * Holds the per-unit inspection state that steps share through inspectProperty: the serial number,
 * communication timings from App.config, the save paths of the six test images, the OpenCV images
 * and the measured values of each check. Most arrays are sized by Define.IMAGE_INDEX_COUNT and
 * indexed by imageIndex; some have a leading dimension of 4 or 2 per image. readAppConfigSetting
 * and readParameterSetting fill in the settings, and deleteAllImages frees every native image held
 * here. Images are native OpenCV memory, so a slot must be released with cvReleaseImage before it
 * is overwritten, as the camera step does.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using WeldaRa;
using static MioCommon.MioOpenCVWrapper;

namespace FR_CAM_IF
{
    /// <summary>
    /// バーコード読込の対象
    /// </summary>
    public enum ScanningBarcodeType
    {
        /// <summary>
        /// Default value: no barcode scan is pending.
        /// </summary>
        None,
        InspectResultSerialNumber,
    }

    /// <summary>
    /// 1台の検査で各工程が共有する情報（画像、測定値、NG内容、通信設定）
    /// 画像の配列は imageIndex（0-2:白画像 IN/OL/OR、3-5:チャート画像 IN/OL/OR）で引く。
    /// </summary>
    public class clsPropertyInspection
    {
        /// <summary>
        /// Empty until a serial number is assigned.
        /// </summary>
        public string SerialNo = "";
        public ScanningBarcodeType ScanningBarcodeType = ScanningBarcodeType.None;

        // 通信設定（App.config）
        public int COMMAND_LOOP_WAIT;
        public int CALLBACK_TIME_OUT;
        public int COMMAND_WAIT;
        public int WAIT_RECEIVED_FROM_CTR;
        /// <summary>
        /// Each of these timings stays 0 until readAppConfigSetting runs.
        /// </summary>
        public int CommandRetryLimit;

        // 検査画像の保存先（パラメータファイル）
        public string Inspection_Camera_IN_GetTestImage_CHART_Path = "";
        public string Inspection_Camera_IN_GetTestImage_WHITE_Path = "";
        public string Inspection_Camera_OL_GetTestImage_CHART_Path = "";
        public string Inspection_Camera_OL_GetTestImage_WHITE_Path = "";
        public string Inspection_Camera_OR_GetTestImage_CHART_Path = "";
        public string Inspection_Camera_OR_GetTestImage_WHITE_Path = "";

        // 画像
        public IntPtr[] iplImagePtrSrc = new IntPtr[Define.IMAGE_INDEX_COUNT];
        /// <summary>
        /// Display copies that checks draw on; they are cloned from iplImagePtrSrc so the source
        /// stays unchanged for measurement.
        /// </summary>
        public IntPtr[] iplImagePtrDest = new IntPtr[Define.IMAGE_INDEX_COUNT];
        /// <summary>
        /// Per-image result images, freed together with the other arrays by deleteAllImages.
        /// </summary>
        public IntPtr[] iplImagePtrCheckResolutionResult = new IntPtr[Define.IMAGE_INDEX_COUNT];
        /// <summary>
        /// Sized 4 rather than by image count, so this array is not indexed by imageIndex.
        /// </summary>
        public IntPtr[] iplImagePtrTemp = new IntPtr[4];

        // 光軸ずれ
        public PatternsMatchingResult[,] matchingResults = new PatternsMatchingResult[4, Define.IMAGE_INDEX_COUNT];
        public CvPoint[] intersection = new CvPoint[Define.IMAGE_INDEX_COUNT];
        /// <summary>
        /// The first index 0-3 runs over the same four templates as matchingResults; the second
        /// index is imageIndex.
        /// </summary>
        public int[,] diffX = new int[4, Define.IMAGE_INDEX_COUNT];
        public int[,] diffY = new int[4, Define.IMAGE_INDEX_COUNT];
        /// <summary>
        /// Two angles per image, while diffThetaAve holds one value per image.
        /// </summary>
        public float[,] diffTheta = new float[2, Define.IMAGE_INDEX_COUNT];
        public float[] diffThetaAve = new float[Define.IMAGE_INDEX_COUNT];
        public int[] diffIntersectionX = new int[Define.IMAGE_INDEX_COUNT];
        public int[] diffIntersectionY = new int[Define.IMAGE_INDEX_COUNT];

        // 解像度
        public double[] whiteAreaPercentCenter = new double[Define.IMAGE_INDEX_COUNT];
        public double[] whiteAreaPercentLeftTop = new double[Define.IMAGE_INDEX_COUNT];
        public double[] whiteAreaPercentLeftBottom = new double[Define.IMAGE_INDEX_COUNT];
        public double[] whiteAreaPercentRightTop = new double[Define.IMAGE_INDEX_COUNT];
        public double[] whiteAreaPercentRightBottom = new double[Define.IMAGE_INDEX_COUNT];

        // NG内容（判定画面に表示する）
        public List<string>[] ngDescriptions_CheckOpticalAxisGaps = new List<string>[Define.IMAGE_INDEX_COUNT];
        /// <summary>
        /// Each element is null until a list is assigned, because creating the array creates no
        /// lists.
        /// </summary>
        public List<string>[] ngDescriptions_CheckResolution = new List<string>[Define.IMAGE_INDEX_COUNT];
        public List<string>[] ngDescriptions_CheckColor = new List<string>[Define.IMAGE_INDEX_COUNT];
        public List<string>[] ngDescriptions_CheckStain = new List<string>[Define.IMAGE_INDEX_COUNT];

        /// <summary>
        /// 通信設定をApp.configから読む
        /// </summary>
        public void readAppConfigSetting()
        {
            // A missing key reads as null and converts to 0. A non-numeric value throws
            // FormatException and leaves the remaining keys unread.
            COMMAND_LOOP_WAIT = Convert.ToInt32(ConfigurationSettings.AppSettings["COMMAND_LOOP_WAIT"]);
            CALLBACK_TIME_OUT = Convert.ToInt32(ConfigurationSettings.AppSettings["CALLBACK_TIME_OUT"]);
            COMMAND_WAIT = Convert.ToInt32(ConfigurationSettings.AppSettings["COMMAND_WAIT"]);
            WAIT_RECEIVED_FROM_CTR = Convert.ToInt32(ConfigurationSettings.AppSettings["WAIT_RECEIVED_FROM_CTR"]);
            CommandRetryLimit = Convert.ToInt32(ConfigurationSettings.AppSettings["CommandRetryLimit"]);
        }

        /// <summary>
        /// 検査画像の保存先をパラメータから読む
        /// </summary>
        public void readParameterSetting(SettingParameterFR_CAM_IF parameter)
        {
            // Copies the six paths one by one; call this again for the copies to follow a
            // parameter change.
            Inspection_Camera_IN_GetTestImage_CHART_Path = parameter.Inspection_Camera_IN_GetTestImage_CHART_Path.get();
            Inspection_Camera_IN_GetTestImage_WHITE_Path = parameter.Inspection_Camera_IN_GetTestImage_WHITE_Path.get();
            Inspection_Camera_OL_GetTestImage_CHART_Path = parameter.Inspection_Camera_OL_GetTestImage_CHART_Path.get();
            Inspection_Camera_OL_GetTestImage_WHITE_Path = parameter.Inspection_Camera_OL_GetTestImage_WHITE_Path.get();
            Inspection_Camera_OR_GetTestImage_CHART_Path = parameter.Inspection_Camera_OR_GetTestImage_CHART_Path.get();
            Inspection_Camera_OR_GetTestImage_WHITE_Path = parameter.Inspection_Camera_OR_GetTestImage_WHITE_Path.get();
        }

        /// <summary>
        /// 全ての画像（OpenCVのメモリ）を解放する
        /// </summary>
        public void deleteAllImages()
        {
            // Frees all four arrays. Slots already at zero are skipped, so calling it twice does
            // no harm.
            releaseAll(iplImagePtrSrc);
            releaseAll(iplImagePtrDest);
            releaseAll(iplImagePtrCheckResolutionResult);
            releaseAll(iplImagePtrTemp);
        }

        private static void releaseAll(IntPtr[] images)
        {
            for (int i = 0; i < images.Length; i++)
            {
                // cvReleaseImage zeroes the slot through ref, so a later release of the same array
                // does not free that image again.
                if (images[i] != IntPtr.Zero) cvReleaseImage(ref images[i]);
            }
        }
    }
}
