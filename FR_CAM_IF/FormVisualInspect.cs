/*
 * Shows the six inspection images in a 3-by-2 grid and lets the operator flip each verdict by
 * clicking its picture or label, or by pressing its assigned key. The caller's
 * visualInspectionResults array is edited in place, so the caller reads the final verdicts from it
 * after the dialog closes. toggle changes one entry and showState repaints its label. Close or
 * Enter ends the dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static MioCommon.MioOpenCVWrapper;

namespace FR_CAM_IF
{
    /// <summary>
    /// 目視検査画面：白画像・チャート画像（IN, OL, OR）の6枚を表示し、
    /// クリックまたはテンキー(4-9)で各画像をHAND-OK / HAND-NGに切り替える。
    /// </summary>
    public class FormVisualInspect : Form
    {
        /// <summary>
        /// This is the same array object the caller passed in, not a copy. Indices 0-2 are the
        /// white images and 3-5 the chart images, matching titles and keys.
        /// </summary>
        private readonly Define.VisualInspectionState[] results;
        private readonly Label[] lblStates = new Label[Define.IMAGE_INDEX_COUNT];
        private static readonly string[] titles = { "White IN", "White OL", "White OR", "Chart IN", "Chart OL", "Chart OR" };
        private static readonly Keys[] keys = {
            Define.NUMKEYPAD_ASSIGNMENT_WHITE_IN, Define.NUMKEYPAD_ASSIGNMENT_WHITE_OL, Define.NUMKEYPAD_ASSIGNMENT_WHITE_OR,
            Define.NUMKEYPAD_ASSIGNMENT_CHART_IN, Define.NUMKEYPAD_ASSIGNMENT_CHART_OL, Define.NUMKEYPAD_ASSIGNMENT_CHART_OR };

        public FormVisualInspect(clsPropertyInspection inspectProperty, Define.VisualInspectionState[] visualInspectionResults)
        {
            results = visualInspectionResults;
            for (int i = 0; i < Define.IMAGE_INDEX_COUNT; i++)
            {
                // Copy of the loop variable for the lambdas below. A for loop shares one i across
                // all iterations, so without this copy every handler would toggle index
                // IMAGE_INDEX_COUNT.
                int index = i;
                // Columns are 420 px apart and rows 360 px apart. For i = 4, x = 10 + 1*420 = 430
                // and y = 10 + 1*360 = 370, and the picture sits 25 px lower, under its label.
                int x = 10 + (i % 3) * 420;
                int y = 10 + (i / 3) * 360;
                PictureBox pb = new PictureBox { Location = new Point(x, y + 25), Size = new Size(410, 300), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
                // A zero pointer leaves the box empty and skips the conversion.
                if (inspectProperty.iplImagePtrDest[i] != IntPtr.Zero) pb.Image = iplImagePtrToBitmap(inspectProperty.iplImagePtrDest[i]);
                lblStates[i] = new Label { Location = new Point(x, y), Size = new Size(410, 24), TextAlign = ContentAlignment.MiddleCenter };
                pb.Click += (s, e) => toggle(index);
                lblStates[i].Click += (s, e) => toggle(index);
                Controls.Add(pb);
                Controls.Add(lblStates[i]);
                showState(i);
            }
            Button btnClose = new Button { Text = "Close", Location = new Point(1170, 730), Size = new Size(100, 30), DialogResult = DialogResult.OK };
            Controls.Add(btnClose);
            AcceptButton = btnClose;
            KeyPreview = true;
            KeyDown += FormVisualInspect_KeyDown;
            Text = "Visual Inspection";
            ClientSize = new Size(1280, 770);
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void FormVisualInspect_KeyDown(object sender, KeyEventArgs e)
        {
            int index = Array.IndexOf(keys, e.KeyCode);
            // Fallback for keypad keys: NumPad0 - D0 is 96 - 48 = 48, so NumPad7 (103) is looked
            // up as D7 (55).
            if (index < 0) index = Array.IndexOf(keys, e.KeyCode - (Keys.NumPad0 - Keys.D0));
            if (index >= 0)
            {
                toggle(index);
                e.Handled = true;
            }
        }

        /// <summary>
        /// 画像の判定を HAND-OK と HAND-NG の間で切り替える（画像の無いものは変えない）
        /// </summary>
        private void toggle(int index)
        {
            if (results[index] == Define.VisualInspectionState.NOT_GET_IMAGE) return;
            // AUTO_OK and HAND_OK become HAND_NG, while AUTO_NG, HAND_NG and any other state
            // become HAND_OK, so repeated presses alternate.
            bool isOk = results[index] == Define.VisualInspectionState.HAND_OK || results[index] == Define.VisualInspectionState.AUTO_OK;
            results[index] = isOk ? Define.VisualInspectionState.HAND_NG : Define.VisualInspectionState.HAND_OK;
            showState(index);
        }

        private void showState(int index)
        {
            string text;
            Color color;
            switch (results[index])
            {
                case Define.VisualInspectionState.AUTO_OK: text = Define.LABEL_AUTO_OK; color = Color.LimeGreen; break;
                case Define.VisualInspectionState.AUTO_NG: text = Define.LABEL_AUTO_NG; color = Color.Red; break;
                case Define.VisualInspectionState.HAND_OK: text = Define.LABEL_HAND_OK; color = Define.COLOR_HAND_OK; break;
                case Define.VisualInspectionState.HAND_NG: text = Define.LABEL_HAND_NG; color = Color.Red; break;
                case Define.VisualInspectionState.NOT_GET_IMAGE: text = Define.LABEL_SHORT_NOT_GET_IMAGE; color = Color.Gray; break;
                default: text = Define.LABEL_SHORT_UNDEFINE; color = Color.White; break;
            }
            // Subtracting Keys.D0 gives the key's digit, so D7 is shown as [7].
            lblStates[index].Text = titles[index] + " : " + text + "  [" + (keys[index] - Keys.D0) + "]";
            lblStates[index].BackColor = color;
        }
    }
}
