using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace FR_CAM_IF
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    public class FormAbout : Form
    {
        private Label lblName;
        private Label lblVersion;

        public FormAbout()
        {
            System.Version version = Assembly.GetExecutingAssembly().GetName().Version;
            lblName = new Label { Text = Define.SYSTEM_NAME, Font = new Font(Font.FontFamily, 16F, FontStyle.Bold), Location = new Point(20, 20), AutoSize = true };
            lblVersion = new Label { Text = "Version " + version.Major + "." + version.Minor.ToString("00") + "." + version.Revision, Location = new Point(22, 60), AutoSize = true };
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(200, 100) };
            Controls.AddRange(new Control[] { lblName, lblVersion, btnOK });
            AcceptButton = btnOK;
            Text = "About";
            ClientSize = new Size(300, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
