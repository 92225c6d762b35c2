/*
 * Edits which inspection steps run for the IN, OL and OR cameras and for the result stage, and
 * which test mode is used. SetSequence copies setting.Sequence and testMode into the check boxes
 * and radio buttons on Load. ReadCurrentSettings copies them back, and saveFile calls it right
 * before writing, so the file gets what the screen shows. The ALL check boxes set their groups at
 * once. The top camera ALL drives each per-camera ALL box and every camera item directly. Both
 * save buttons close the dialog with OK after writing, and Cancel closes it without saving.
 */
using System;
using System.IO;
using System.Windows.Forms;

using WeldaRa;
using MioCommon;

namespace FR_CAM_IF
{
    /// <summary>
    /// シーケンス編集フォーム: 表示、ALL チェック、保存
    /// </summary>
    public partial class FormSequence : MioForm
    {
        /// <summary>
        /// The test mode values stored in the setting. Comparisons against them are exact and case
        /// sensitive.
        /// </summary>
        private const string TEST_MODE_LINE = "LINE";
        private const string TEST_MODE_QC_CHART = "QC_CHART";
        private const string TEST_MODE_QC_WHITE = "QC_WHITE";
        private const string TEST_MODE_CHECK = "CHECK";

        /// <summary>
        /// Only stores the setting. The controls are filled in the Load event through SetSequence.
        /// </summary>
        public FormSequence(SettingSequenceFR_CAM_IF setting)
        {
            InitializeComponent();
            this.setting = setting;
        }

        #region 画面イベント
        private void FormSequence_Load(object sender, EventArgs e)
        {
            // The title and file name label come from the setting as it was opened; saveFile
            // refreshes both after a save.
            this.Text = setting.getFormTitle();
            lblFileName.Text = setting.fileName;
            // ファイル名が無ければ上書きできない
            btnOverWriteFile.Enabled = !string.IsNullOrEmpty(setting.fileName);
            SetSequence();
        }

        /// <summary>新しい名前で保存</summary>
        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            // When the path is null, nothing is saved and the form stays open for further edits.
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
            // This button is only enabled when a file name exists.
            saveFile(Path.Combine(clsMngSetting.SettingFolder, setting.fileName));
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Sets all six result steps, including the visual inspection and the OK/NG log, to the ALL
        /// state.
        /// </summary>
        private void chkInspection_Result_ALL_CheckedChanged(object sender, EventArgs e)
        {
            setChecked(chkInspection_Result_ALL.Checked,
                       chkInspection_Result_ScanSerialNumber, chkInspection_Result_CheckDUTConnection,
                       chkInspection_Result_WriteSerialNumber, chkInspection_Result_WriteInspectionLogStart,
                       chkInspection_Result_VisualInspect, chkInspection_Result_WriteInspectionLogOKNG);
        }

        private void chkInspection_Camera_ALL_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = chkInspection_Camera_ALL.Checked;
            // カメラごとの ALL が既に同じ値だとそのイベントは起きないので、各カメラの項目もここで切り替える
            setChecked(isChecked, chkInspection_Camera_IN_ALL, chkInspection_Camera_OL_ALL, chkInspection_Camera_OR_ALL);
            // Setting a camera ALL box can fire its own handler, which sets the same seven items
            // again. The end state is the same either way.
            setChecked(isChecked, chkInspection_Camera_IN_GetTestImageCHART, chkInspection_Camera_IN_CheckOpticalAxisGaps, chkInspection_Camera_IN_CheckResolution, chkInspection_Camera_IN_CheckColor, chkInspection_Camera_IN_GetTestImageWHITE, chkInspection_Camera_IN_CheckStain, chkInspection_Camera_IN_DeleteTestImage);
            setChecked(isChecked, chkInspection_Camera_OL_GetTestImageCHART, chkInspection_Camera_OL_CheckOpticalAxisGaps, chkInspection_Camera_OL_CheckResolution, chkInspection_Camera_OL_CheckColor, chkInspection_Camera_OL_GetTestImageWHITE, chkInspection_Camera_OL_CheckStain, chkInspection_Camera_OL_DeleteTestImage);
            setChecked(isChecked, chkInspection_Camera_OR_GetTestImageCHART, chkInspection_Camera_OR_CheckOpticalAxisGaps, chkInspection_Camera_OR_CheckResolution, chkInspection_Camera_OR_CheckColor, chkInspection_Camera_OR_GetTestImageWHITE, chkInspection_Camera_OR_CheckStain, chkInspection_Camera_OR_DeleteTestImage);
        }

        /// <summary>
        /// Each per-camera ALL box sets the seven steps of that camera only, from chart capture to
        /// test image deletion.
        /// </summary>
        private void chkInspection_Camera_IN_ALL_CheckedChanged(object sender, EventArgs e)
        {
            setChecked(chkInspection_Camera_IN_ALL.Checked, chkInspection_Camera_IN_GetTestImageCHART, chkInspection_Camera_IN_CheckOpticalAxisGaps, chkInspection_Camera_IN_CheckResolution, chkInspection_Camera_IN_CheckColor, chkInspection_Camera_IN_GetTestImageWHITE, chkInspection_Camera_IN_CheckStain, chkInspection_Camera_IN_DeleteTestImage);
        }

        private void chkInspection_Camera_OL_ALL_CheckedChanged(object sender, EventArgs e)
        {
            setChecked(chkInspection_Camera_OL_ALL.Checked, chkInspection_Camera_OL_GetTestImageCHART, chkInspection_Camera_OL_CheckOpticalAxisGaps, chkInspection_Camera_OL_CheckResolution, chkInspection_Camera_OL_CheckColor, chkInspection_Camera_OL_GetTestImageWHITE, chkInspection_Camera_OL_CheckStain, chkInspection_Camera_OL_DeleteTestImage);
        }

        private void chkInspection_Camera_OR_ALL_CheckedChanged(object sender, EventArgs e)
        {
            setChecked(chkInspection_Camera_OR_ALL.Checked, chkInspection_Camera_OR_GetTestImageCHART, chkInspection_Camera_OR_CheckOpticalAxisGaps, chkInspection_Camera_OR_CheckResolution, chkInspection_Camera_OR_CheckColor, chkInspection_Camera_OR_GetTestImageWHITE, chkInspection_Camera_OR_CheckStain, chkInspection_Camera_OR_DeleteTestImage);
        }
        #endregion

        /// <summary>
        /// Sets every given box to the same state. An empty list does nothing. Each change fires
        /// that box's CheckedChanged event, so an ALL box passed here cascades to its own items.
        /// </summary>
        private static void setChecked(bool isChecked, params CheckBox[] checkBoxes)
        {
            foreach (CheckBox checkBox in checkBoxes) checkBox.Checked = isChecked;
        }

        /// <summary>画面の値を setting に読み込み、path へ保存する</summary>
        private void saveFile(string path)
        {
            // Screen values go into setting first; without this the file would hold the values
            // from when the form opened.
            ReadCurrentSettings();
            setting.save(path);
            this.Text = setting.getFormTitle();
            lblFileName.Text = setting.fileName;
        }

        /// <summary>シーケンスを画面に反映</summary>
        private void SetSequence()
        {
            // Copies every flag to its check box in the order the steps appear on screen: result
            // start steps, the three cameras, then the closing result steps.
            SettingSequenceFR_CAM_IF.SettingSequenceStruct s = setting.Sequence;
            chkInspection_Result_ScanSerialNumber.Checked = s.Inspection_Result_ScanSerialNumber;
            chkInspection_Result_CheckDUTConnection.Checked = s.Inspection_Result_CheckDUTConnection;
            chkInspection_Result_WriteSerialNumber.Checked = s.Inspection_Result_WriteSerialNumber;
            chkInspection_Result_WriteInspectionLogStart.Checked = s.Inspection_Result_WriteInspectionLogStart;

            chkInspection_Camera_IN_GetTestImageCHART.Checked = s.Inspection_Camera_IN_GetTestImageCHART;
            chkInspection_Camera_IN_CheckOpticalAxisGaps.Checked = s.Inspection_Camera_IN_CheckOpticalAxisGaps;
            chkInspection_Camera_IN_CheckResolution.Checked = s.Inspection_Camera_IN_CheckResolution;
            chkInspection_Camera_IN_CheckColor.Checked = s.Inspection_Camera_IN_CheckColor;
            chkInspection_Camera_IN_GetTestImageWHITE.Checked = s.Inspection_Camera_IN_GetTestImageWHITE;
            chkInspection_Camera_IN_CheckStain.Checked = s.Inspection_Camera_IN_CheckStain;
            chkInspection_Camera_IN_DeleteTestImage.Checked = s.Inspection_Camera_IN_DeleteTestImage;

            chkInspection_Camera_OL_GetTestImageCHART.Checked = s.Inspection_Camera_OL_GetTestImageCHART;
            chkInspection_Camera_OL_CheckOpticalAxisGaps.Checked = s.Inspection_Camera_OL_CheckOpticalAxisGaps;
            chkInspection_Camera_OL_CheckResolution.Checked = s.Inspection_Camera_OL_CheckResolution;
            chkInspection_Camera_OL_CheckColor.Checked = s.Inspection_Camera_OL_CheckColor;
            chkInspection_Camera_OL_GetTestImageWHITE.Checked = s.Inspection_Camera_OL_GetTestImageWHITE;
            chkInspection_Camera_OL_CheckStain.Checked = s.Inspection_Camera_OL_CheckStain;
            chkInspection_Camera_OL_DeleteTestImage.Checked = s.Inspection_Camera_OL_DeleteTestImage;

            chkInspection_Camera_OR_GetTestImageCHART.Checked = s.Inspection_Camera_OR_GetTestImageCHART;
            chkInspection_Camera_OR_CheckOpticalAxisGaps.Checked = s.Inspection_Camera_OR_CheckOpticalAxisGaps;
            chkInspection_Camera_OR_CheckResolution.Checked = s.Inspection_Camera_OR_CheckResolution;
            chkInspection_Camera_OR_CheckColor.Checked = s.Inspection_Camera_OR_CheckColor;
            chkInspection_Camera_OR_GetTestImageWHITE.Checked = s.Inspection_Camera_OR_GetTestImageWHITE;
            chkInspection_Camera_OR_CheckStain.Checked = s.Inspection_Camera_OR_CheckStain;
            chkInspection_Camera_OR_DeleteTestImage.Checked = s.Inspection_Camera_OR_DeleteTestImage;

            chkInspection_Result_VisualInspect.Checked = s.Inspection_Result_VisualInspect;
            chkInspection_Result_WriteInspectionLogOKNG.Checked = s.Inspection_Result_WriteInspectionLogOKNG;

            // 知らない値 (既定の "QC" など) ではどれも選ばない
            string testMode = setting.testMode.get();
            // Each radio gets its own comparison result, so all four stay unchecked when the
            // stored value matches none of them.
            rdoTestModeLine.Checked = testMode == TEST_MODE_LINE;
            rdoTestModeQC_CHART.Checked = testMode == TEST_MODE_QC_CHART;
            rdoTestModeQC_WHITE.Checked = testMode == TEST_MODE_QC_WHITE;
            rdoTestModeCHECK.Checked = testMode == TEST_MODE_CHECK;
        }

        /// <summary>画面の値を setting に読み込む</summary>
        private void ReadCurrentSettings()
        {
            // Every flag is written into the local s, and s is then assigned back to
            // setting.Sequence in a single step at the end.
            SettingSequenceFR_CAM_IF.SettingSequenceStruct s = setting.Sequence;
            s.Inspection_Result_ScanSerialNumber = chkInspection_Result_ScanSerialNumber.Checked;
            s.Inspection_Result_CheckDUTConnection = chkInspection_Result_CheckDUTConnection.Checked;
            s.Inspection_Result_WriteSerialNumber = chkInspection_Result_WriteSerialNumber.Checked;
            s.Inspection_Result_WriteInspectionLogStart = chkInspection_Result_WriteInspectionLogStart.Checked;

            s.Inspection_Camera_IN_GetTestImageCHART = chkInspection_Camera_IN_GetTestImageCHART.Checked;
            s.Inspection_Camera_IN_CheckOpticalAxisGaps = chkInspection_Camera_IN_CheckOpticalAxisGaps.Checked;
            s.Inspection_Camera_IN_CheckResolution = chkInspection_Camera_IN_CheckResolution.Checked;
            s.Inspection_Camera_IN_CheckColor = chkInspection_Camera_IN_CheckColor.Checked;
            s.Inspection_Camera_IN_GetTestImageWHITE = chkInspection_Camera_IN_GetTestImageWHITE.Checked;
            s.Inspection_Camera_IN_CheckStain = chkInspection_Camera_IN_CheckStain.Checked;
            s.Inspection_Camera_IN_DeleteTestImage = chkInspection_Camera_IN_DeleteTestImage.Checked;

            s.Inspection_Camera_OL_GetTestImageCHART = chkInspection_Camera_OL_GetTestImageCHART.Checked;
            s.Inspection_Camera_OL_CheckOpticalAxisGaps = chkInspection_Camera_OL_CheckOpticalAxisGaps.Checked;
            s.Inspection_Camera_OL_CheckResolution = chkInspection_Camera_OL_CheckResolution.Checked;
            s.Inspection_Camera_OL_CheckColor = chkInspection_Camera_OL_CheckColor.Checked;
            s.Inspection_Camera_OL_GetTestImageWHITE = chkInspection_Camera_OL_GetTestImageWHITE.Checked;
            s.Inspection_Camera_OL_CheckStain = chkInspection_Camera_OL_CheckStain.Checked;
            s.Inspection_Camera_OL_DeleteTestImage = chkInspection_Camera_OL_DeleteTestImage.Checked;

            s.Inspection_Camera_OR_GetTestImageCHART = chkInspection_Camera_OR_GetTestImageCHART.Checked;
            s.Inspection_Camera_OR_CheckOpticalAxisGaps = chkInspection_Camera_OR_CheckOpticalAxisGaps.Checked;
            s.Inspection_Camera_OR_CheckResolution = chkInspection_Camera_OR_CheckResolution.Checked;
            s.Inspection_Camera_OR_CheckColor = chkInspection_Camera_OR_CheckColor.Checked;
            s.Inspection_Camera_OR_GetTestImageWHITE = chkInspection_Camera_OR_GetTestImageWHITE.Checked;
            s.Inspection_Camera_OR_CheckStain = chkInspection_Camera_OR_CheckStain.Checked;
            s.Inspection_Camera_OR_DeleteTestImage = chkInspection_Camera_OR_DeleteTestImage.Checked;

            s.Inspection_Result_VisualInspect = chkInspection_Result_VisualInspect.Checked;
            s.Inspection_Result_WriteInspectionLogOKNG = chkInspection_Result_WriteInspectionLogOKNG.Checked;
            // Assigns all flags back together. If this assignment were dropped, the changes made
            // on s might never reach the setting.
            setting.Sequence = s;

            // どれも選ばれていなければ元の値のまま
            if (rdoTestModeLine.Checked) setting.testMode.set(TEST_MODE_LINE);
            else if (rdoTestModeQC_CHART.Checked) setting.testMode.set(TEST_MODE_QC_CHART);
            else if (rdoTestModeQC_WHITE.Checked) setting.testMode.set(TEST_MODE_QC_WHITE);
            else if (rdoTestModeCHECK.Checked) setting.testMode.set(TEST_MODE_CHECK);
        }
    }
}
