/*
 * Sets the form title and file-name label from setting, and disables the overwrite button when
 * there is no file name.
 */
using System.Windows.Forms;

using WeldaRa;
using MioCommon;


namespace FR_CAM_IF
{
    /// <summary>
    /// パラメータ編集フォーム
    /// </summary>
    public partial class FormParameter : MioForm 
    {
        #region 初期化関数

        /// <summary>
        /// フォームの初期化
        /// </summary>
        private void Init()
        {
            this.Text =  setting.getFormTitle();
            lblFileName.Text = setting.fileName;

            // Null is checked first, so Length is never read on a null name.
            if( setting.fileName == null ||  setting.fileName.Length == 0 ){
                   btnOverWriteFile.Enabled = false;
            }

        }
        #endregion
    }





}
