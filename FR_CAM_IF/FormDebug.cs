using System.Drawing;
using System.Windows.Forms;

namespace FR_CAM_IF
{
    /// <summary>
    /// デバッグ画面（トレース出力を表示する）
    /// 閉じるボタンでは隠すだけで、CloseFormで本当に閉じる。
    /// </summary>
    public class FormDebug : Form
    {
        public TextBox txtTrace;
        private bool isClosing;

        public FormDebug()
        {
            txtTrace = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9F), Name = "txtTrace" };
            Controls.Add(txtTrace);
            Text = "Debug";
            ClientSize = new Size(800, 500);
            ShowInTaskbar = false;
            FormClosing += (s, e) =>
            {
                if (!isClosing)
                {
                    e.Cancel = true;
                    Visible = false;
                }
            };
            CreateHandle();
        }

        public void CloseForm()
        {
            isClosing = true;
            Close();
        }
    }
}
