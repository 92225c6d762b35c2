/*
 * Group settings on top of SettingBaseTmp that add two plain string fields, fileSequence and
 * fileParameter.
 */
using WeldaRa;

namespace WeldaRa
{
    public class SettingGroupCR_WA : SettingBaseTmp
    {
        public string fileSequence;
        public string fileParameter;
    }
}
