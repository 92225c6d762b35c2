/*
 * Edits four application settings and can reset the test counter, in a modal dialog built entirely
 * in code. The constructor copies the current values from Program.clsMngApp.application into the
 * controls. Nothing changes until OK, where btnOK_Click writes every control back to that same
 * object and saves it to the settings file. Cancel closes with DialogResult.Cancel and writes
 * nothing, so a requested counter clear is dropped as well.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WeldaRa;

namespace FR_CAM_IF
{
    /// <summary>
    /// アプリケーション設定画面（判定方法、Loop設定、検査機ID、台数クリア）
    /// </summary>
    public class FormSetting : Form
    {
        private CheckBox chkNGSetting;
        private CheckBox chkLoopSettingEnable;
        private NumericUpDown numLoopSettingCount;
        private TextBox txtInspectionMachineID;
        private Button btnClearCount;
        private Button btnOK;
        /// <summary>
        /// Set by Clear Counter. The reset waits until OK, so Cancel can still abandon it.
        /// </summary>
        private bool isClearCount;

        public FormSetting()
        {
            SettingApplicationFR_CAM_IF app = Program.clsMngApp.application;
            chkNGSetting = new CheckBox { Text = "Continue aging after NG (NG Setting)", Checked = app.NGSetting.get(), Location = new Point(20, 20), AutoSize = true };
            chkLoopSettingEnable = new CheckBox { Text = "Loop (aging)", Checked = app.LoopSettingEnable.get(), Location = new Point(20, 55), AutoSize = true };
            // NumericUpDown rejects a Value below its Minimum of 1, so a stored 0 or negative
            // count is raised to 1 before it is assigned.
            numLoopSettingCount = new NumericUpDown { Minimum = 1, Maximum = 100000, Value = Math.Max(1, app.LoopSettingCount.get(1)), Location = new Point(200, 53) };
            Label lblMachine = new Label { Text = "Inspection Machine ID", Location = new Point(20, 92), AutoSize = true };
            txtInspectionMachineID = new TextBox { Text = app.InspectionMachineID.get(), Location = new Point(200, 89), Width = 150 };
            btnClearCount = new Button { Text = "Clear Counter", Location = new Point(20, 130), Width = 120 };
            // This only marks the clear. Disabling the button shows that the clear has been
            // requested and stops it being pressed again in this dialog.
            btnClearCount.Click += (s, e) => { isClearCount = true; btnClearCount.Enabled = false; };
            btnOK = new Button { Text = "OK", Location = new Point(190, 180) };
            btnOK.Click += btnOK_Click;
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(275, 180) };
            Controls.AddRange(new Control[] { chkNGSetting, chkLoopSettingEnable, numLoopSettingCount, lblMachine, txtInspectionMachineID, btnClearCount, btnOK, btnCancel });
            CancelButton = btnCancel;
            Text = "Setting";
            ClientSize = new Size(370, 220);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// 画面の値をアプリケーション設定に反映し、設定ファイルを保存する
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            SettingApplicationFR_CAM_IF app = Program.clsMngApp.application;
            app.NGSetting.set(chkNGSetting.Checked);
            app.LoopSettingEnable.set(chkLoopSettingEnable.Checked);
            app.LoopSettingCount.set((int)numLoopSettingCount.Value);
            app.InspectionMachineID.set(txtInspectionMachineID.Text);
            if (isClearCount)
            {
                // A new ExecuteTestCountFR_CAM_IF replaces the old counter object, and
                // ClearSetting records that the clear came from the button.
                app.ExecuteTestCount = new ExecuteTestCountFR_CAM_IF();
                app.ClearSetting = SettingApplicationFR_CAM_IF.CLEAR_SETTING.BUTTON_CLICK;
            }
            // Saves the whole settings object, including the values set above, before the dialog
            // reports OK.
            Program.clsMngApp.write(Program.clsMngApp.settingApplicationFilePath, app);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
