/*
 * Fetches one camera image into the shared inspection state at imageIndex. It either makes the
 * unit save the image and reads the saved file, or, when DebugGetTestImagePath is set, reads that
 * file directly. Work happens only while sequenceResult is OK: the step first frees the previous
 * pass's images at this index and clears their matches, then loads the file as a 3-channel colour
 * image. The source is kept for measurement, and a clone is shown in picImage for later steps to
 * draw on. The per-image state is reset before anything else, so a skipped or failed fetch leaves
 * the image marked as not obtained.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MioCommon;
using WeldaRa;
using static MioCommon.MioOpenCVWrapper;

namespace FR_CAM_IF
{
    /// <summary>
    /// カメラの検査画像を取得する。FRユニットに getTestImageId のカメラ画像を getTestImagePath へ
    /// 保存させて読み込む（DebugGetTestImagePath が設定されている時はユニットに頼まずそのファイルを読む）。
    /// 画像は iplImagePtrSrc[imageIndex]、描画用の複製は iplImagePtrDest[imageIndex] に置き、
    /// picImage に表示する。画像が無い時は ERROR で、その画像は NOT_GET_IMAGE になる。
    /// </summary>
    public class clsInspectionCameraGetTestImage : clsProcessFR_CAM_IF
    {
        /// <summary>ユニットに画像を保存させるパス（パラメータファイル）</summary>
        public string getTestImagePath;
        /// <summary>カメラ画像のID（IN-CHART, IN-WHITE, OL-CHART, ...）</summary>
        public string getTestImageId;
        /// <summary>画像の要素番号（0-2:白画像 IN/OL/OR、3-5:チャート画像 IN/OL/OR）</summary>
        public uint imageIndex;
        /// <summary>
        /// Target for the clone display; when it is null, showImage returns without storing the
        /// image or redrawing.
        /// </summary>
        public PictureBox picImage;
        /// <summary>空でない時はユニットから取得せず、このファイルを読む</summary>
        public string DebugGetTestImagePath;
        /// <summary>
        /// Shared per-image judgement array indexed by imageIndex; this step only ever writes
        /// NOT_GET_IMAGE or UNDEFINE into it and leaves the final state to later checks.
        /// </summary>
        public Define.VisualInspectionState[] visualInspectionResults;

        public override bool Do()
        {
            Logger.WriteWithDateTime(NtdUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            // 取得しない時も、前の画像の判定が残らないよう「画像なし」にする
            visualInspectionResults[imageIndex] = Define.VisualInspectionState.NOT_GET_IMAGE;

            // Stays empty when the step is skipped; it is set only on the paths that lead to the
            // load below.
            string imagePath = "";
            // When an earlier step already failed, the previous pass's images at this index stay
            // in memory; only the state set above changes.
            if (sequenceResult == ResultType.OK)
            {
                // 前の検査（エージングの前の周）の画像と、その画像で測った結果を捨てる
                cvReleaseImage(ref inspectProperty.iplImagePtrSrc[imageIndex]);
                cvReleaseImage(ref inspectProperty.iplImagePtrDest[imageIndex]);
                // Each image holds four template matches, the first dimension of matchingResults;
                // clearing them stops a later check from reusing positions found on the old image.
                for (int i = 0; i < 4; i++)
                {
                    inspectProperty.matchingResults[i, imageIndex] = null;
                }

                if (!string.IsNullOrEmpty(DebugGetTestImagePath))
                {
                    imagePath = DebugGetTestImagePath;
                    Logger.WriteWithDateTime("[DEBUG] Load " + imagePath + " instead of the camera image." + Environment.NewLine);
                }
                else
                {
                    // カメラ画像を保存させる
                    F2USBCommand command = new F2USBCommand(NtdDefine.EnumFRCommand.カメラ画像取得, getTestImageId + "," + getTestImagePath);
                    // The argument is the ID and the save path joined by a comma, for example
                    // "IN-CHART," followed by the path; only when totalResult is true does that
                    // path become the file to load.
                    CommunicationResultF2USB res = comFR.SendCommandWithRetry(command);
                    if (res.totalResult)
                    {
                        imagePath = getTestImagePath;
                    }
                    else
                    {
                        // Every failure here, including a retry-out, counts as ERROR;
                        // SequenceError picks the error code from imageIndex.
                        sequenceResult = ResultType.ERROR;
                        SequenceError(Define.RET_Inspection_Camera_GetTestImage.GET_IMAGE_error, "[ERROR] Can not get the camera image " + getTestImageId + ". RSC = " + res.RSC);
                    }
                }
            }

            if (sequenceResult == ResultType.OK)
            {
                // パスは '\' 区切りで書かれていることがある（Windows以外では区切りを直す）
                imagePath = imagePath.Replace('\\', Path.DirectorySeparatorChar);
                // cvLoadImage returns IntPtr.Zero for a missing or unreadable file, so a unit that
                // answered OK but left no usable file still ends as a load error.
                inspectProperty.iplImagePtrSrc[imageIndex] = cvLoadImage(imagePath, cvLoadImageColor.CV_LOAD_IMAGE_COLOR);
                if (inspectProperty.iplImagePtrSrc[imageIndex] == IntPtr.Zero)
                {
                    sequenceResult = ResultType.ERROR;
                    SequenceError(Define.RET_Inspection_Camera_GetTestImage.LOAD_IMAGE_error, "[ERROR] Can not load Image " + imagePath);
                }
            }

            string resultString = "";
            if (sequenceResult == ResultType.OK)
            {
                // 検査の描画は複製に行い、元画像は測定に使う
                inspectProperty.iplImagePtrDest[imageIndex] = cvCloneImage(inspectProperty.iplImagePtrSrc[imageIndex]);
                // The clone's pointer goes into the PictureBox Tag, so drawings made later on
                // iplImagePtrDest show up on the next refresh.
                showImage(ownControl, picImage, inspectProperty.iplImagePtrDest[imageIndex]);

                CvSize size = cvGetSize(inspectProperty.iplImagePtrSrc[imageIndex]);
                // For a 1920 by 1080 image this gives "1920x1080", which is both logged and
                // written to the result label.
                resultString = size.width + "x" + size.height;
                Logger.WriteWithDateTime("Loaded " + imagePath + " (" + resultString + ")" + Environment.NewLine);

                // 画像が取れたので、この後の検査が判定する
                visualInspectionResults[imageIndex] = Define.VisualInspectionState.UNDEFINE;
            }

            // The label shows the image size on success and "-" when nothing was loaded.
            NtdUtility.WriteResultToResultLabel2(DelegateWriteText, ownControl, lblResult, sequenceResult, resultString != "" ? resultString : "-");
            return false;
        }

        /// <summary>
        /// imageIndex（0-2:白画像、3-5:チャート画像）とカメラに応じた工程IDでエラーコードを出す
        /// </summary>
        private void SequenceError(Define.RET_Inspection_Camera_GetTestImage ret, string message)
        {
            // The order must match imageIndex: 0-2 are white IN/OL/OR and 3-5 are chart IN/OL/OR.
            // An imageIndex of 6 or more throws IndexOutOfRangeException here.
            Define.PROCESSID[] processIds = {
                Define.PROCESSID.Inspection_Camera_GetTestImageWHITE_IN, Define.PROCESSID.Inspection_Camera_GetTestImageWHITE_OL, Define.PROCESSID.Inspection_Camera_GetTestImageWHITE_OR,
                Define.PROCESSID.Inspection_Camera_GetTestImageCHART_IN, Define.PROCESSID.Inspection_Camera_GetTestImageCHART_OL, Define.PROCESSID.Inspection_Camera_GetTestImageCHART_OR };
            NtdErrorCodeFR.SequenceError((int)processIds[imageIndex], (int)ret, 0, 0, message);
        }

        /// <summary>
        /// 画像をピクチャーボックスに表示する。表示は画像の写しなので、画像に描画した後は
        /// refreshで表示し直す。
        /// </summary>
        public static void showImage(Control owner, PictureBox pictureBox, IntPtr image)
        {
            // Without a PictureBox nothing is stored or redrawn, and the image itself is left as
            // it is.
            if (pictureBox == null) return;
            // 画像をTagに持たせると、refreshのたびに画像(描画結果を含む)を表示し直す
            pictureBox.Tag = image;
            // refresh rebuilds a Bitmap from the Tag image on the owner's UI thread and disposes
            // the Bitmap shown before it.
            new MioDelegateWriteText().refresh(owner, pictureBox);
        }
    }
}
