/*
 * Turns one automatic inspection result into a visual-inspection state and, on NG, lets the
 * operator override it. judgeAutoResult records AUTO_OK or AUTO_NG in the caller's array. For NG
 * it opens this form modally with the drawn result image, a limit-sample image named in App.config
 * and the item's NG description list. After the dialog closes, an OK choice upgrades the entry to
 * HAND_OK and the returned result to OK; otherwise the NG stands.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using static MioCommon.MioOpenCVWrapper;

namespace FR_CAM_IF
{
    /// <summary>
    /// 自動判定NG時の目視判定画面：検査結果を描いた画像、その検査のNG内容、限度見本を表示し、
    /// 作業者がOK（visualInspectionResult = true）かNG（false）を選ぶ。Enter = OK、Esc = NG。
    /// </summary>
    public class FormVisualJudgement : Form
    {
        /// <summary>作業者の判定（OK : true、NG・表示のみ : false）</summary>
        public bool visualInspectionResult;

        private static readonly string[] imageTitles = { "White IN", "White OL", "White OR", "Chart IN", "Chart OL", "Chart OR" };

        /// <summary>
        /// 自動判定の結果を目視判定の状態にする。NGの時はこの画面で作業者に判定させ、OKならHAND_OKにしてOKを返す。
        /// 画像の無い(NOT_GET_IMAGE)カメラはそのまま。限度見本はApp.configの
        /// FormVisualJudgement_LimitSampleImagePath_(検査項目)_(カメラ)。
        /// </summary>
        public static WeldaRa.ResultType judgeAutoResult(clsPropertyInspection inspectProperty, uint imageIndex, Define.VisualInspectionState[] visualInspectionResults,
            WeldaRa.ResultType result, Define.CameraInspectItem item, string camera)
        {
            // With no image, the state and the incoming result are both returned untouched.
            if (visualInspectionResults[imageIndex] == Define.VisualInspectionState.NOT_GET_IMAGE) return result;
            if (result == WeldaRa.ResultType.OK)
            {
                visualInspectionResults[imageIndex] = Define.VisualInspectionState.AUTO_OK;
            }
            else if (result == WeldaRa.ResultType.NG)
            {
                visualInspectionResults[imageIndex] = Define.VisualInspectionState.AUTO_NG;
                // The key is built from the enum name and the camera string, so item CheckColor
                // with camera "IN" gives FormVisualJudgement_LimitSampleImagePath_CheckColor_IN. A
                // missing key yields null, which the constructor treats as no sample.
                string limitSampleImagePath = System.Configuration.ConfigurationSettings.AppSettings["FormVisualJudgement_LimitSampleImagePath_" + item + "_" + camera];
                FormVisualJudgement visualJudgementForm = new FormVisualJudgement(inspectProperty, imageIndex, false, limitSampleImagePath, item);
                visualJudgementForm.ShowDialog();
                visualJudgementForm.Dispose();
                // The field keeps its value after Dispose. Closing with the window's X leaves it
                // at its default false, so the NG is kept.
                if (visualJudgementForm.visualInspectionResult)
                {
                    visualInspectionResults[imageIndex] = Define.VisualInspectionState.HAND_OK;
                    result = WeldaRa.ResultType.OK;
                }
            }
            // Results other than OK and NG pass through with the state unchanged.
            return result;
        }

        /// <summary>
        /// imageIndex の表示用画像（iplImagePtrDest、検査の描画入り）と item のNG内容を表示する
        /// </summary>
        /// <param name="inspectProperty">検査の画像とNG内容</param>
        /// <param name="imageIndex">画像の要素番号（0-2:白画像 IN/OL/OR、3-5:チャート画像 IN/OL/OR）</param>
        /// <param name="isViewOnly">呼び出し元はどれも false（作業者がOK/NGを判定する）</param>
        /// <param name="limitSampleImagePath">限度見本の画像。空・無いファイルなら表示しない。</param>
        /// <param name="item">NG内容を表示する検査</param>
        public FormVisualJudgement(clsPropertyInspection inspectProperty, uint imageIndex, bool isViewOnly,
                                   string limitSampleImagePath, Define.CameraInspectItem item)
        {
            // An index beyond imageTitles falls back to the raw number in the title.
            Text = "Visual Judgement : " + item + " " + (imageIndex < imageTitles.Length ? imageTitles[imageIndex] : imageIndex.ToString());
            ClientSize = new Size(1000, 560);
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;

            // 検査結果を描いた画像
            PictureBox pbImage = new PictureBox { Location = new Point(10, 10), Size = new Size(640, 480), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
            pbImage.Image = iplImagePtrToBitmap(inspectProperty.iplImagePtrDest[imageIndex]);
            Controls.Add(pbImage);

            // 限度見本
            Controls.Add(new Label { Text = "Limit sample", Location = new Point(660, 10), Size = new Size(330, 20) });
            PictureBox pbLimitSample = new PictureBox { Location = new Point(660, 30), Size = new Size(330, 248), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
            if (!string.IsNullOrEmpty(limitSampleImagePath) && File.Exists(limitSampleImagePath))
            {
                // 写しを表示してファイルを掴んだままにしない
                using (Image image = Image.FromFile(limitSampleImagePath)) pbLimitSample.Image = new Bitmap(image);
            }
            Controls.Add(pbLimitSample);

            // NG内容
            Controls.Add(new Label { Text = "NG", Location = new Point(660, 288), Size = new Size(330, 20) });
            ListBox lstNgDescriptions = new ListBox { Name = "lstNgDescriptions", Location = new Point(660, 308), Size = new Size(330, 182), HorizontalScrollbar = true };
            // Each item has its own lists, indexed by imageIndex. An item without a list gives
            // null, which is handled below.
            List<string> descriptions = getNgDescriptions(inspectProperty, imageIndex, item);
            if (descriptions != null)
            {
                foreach (string description in descriptions) lstNgDescriptions.Items.Add(description);
            }
            Controls.Add(lstNgDescriptions);

            Button btnOK = new Button { Text = "OK", Location = new Point(660, 505), Size = new Size(160, 45), BackColor = Color.LimeGreen, DialogResult = DialogResult.OK };
            Button btnNG = new Button { Text = "NG", Location = new Point(830, 505), Size = new Size(160, 45), BackColor = Color.Red, DialogResult = DialogResult.Cancel };
            // Enter and Esc reach these handlers through AcceptButton and CancelButton, which
            // click the buttons, so the field is set before the form closes.
            btnOK.Click += (s, e) => { visualInspectionResult = true; Close(); };
            btnNG.Click += (s, e) => { visualInspectionResult = false; Close(); };
            Controls.Add(btnOK);
            Controls.Add(btnNG);
            AcceptButton = btnOK;
            CancelButton = btnNG;

            // PictureBox does not dispose its Image, so the bitmaps created in this constructor
            // are released when the form closes.
            FormClosed += (s, e) =>
            {
                if (pbImage.Image != null) pbImage.Image.Dispose();
                if (pbLimitSample.Image != null) pbLimitSample.Image.Dispose();
            };
        }

        /// <summary>
        /// Only the four items in the switch have NG lists. Any other item returns null and the
        /// list box stays empty.
        /// </summary>
        private static List<string> getNgDescriptions(clsPropertyInspection inspectProperty, uint imageIndex, Define.CameraInspectItem item)
        {
            switch (item)
            {
                case Define.CameraInspectItem.CheckStain: return inspectProperty.ngDescriptions_CheckStain[imageIndex];
                case Define.CameraInspectItem.CheckOpticalAxisGaps: return inspectProperty.ngDescriptions_CheckOpticalAxisGaps[imageIndex];
                case Define.CameraInspectItem.CheckResolution: return inspectProperty.ngDescriptions_CheckResolution[imageIndex];
                case Define.CameraInspectItem.CheckColor: return inspectProperty.ngDescriptions_CheckColor[imageIndex];
                default: return null;
            }
        }
    }
}
