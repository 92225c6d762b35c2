using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WeldaRa;
using Xunit;

namespace FR_CAM_IF.Tests
{
    /// <summary>
    /// The settings screens driven through their own (private) methods on forms that are never
    /// shown. Needs an X display (DISPLAY=:99).
    /// </summary>
    public class SettingScreensTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, Private).Invoke(form, args);
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        private static string TempPath(string name)
        {
            return Path.Combine(Path.GetTempPath(), "frcamif_" + Path.GetRandomFileName() + "_" + name);
        }

        [Fact]
        public void SequenceEditorShowsStepsAndSavesOneSwitchedOff()
        {
            SettingSequenceFR_CAM_IF setting = new SettingSequenceFR_CAM_IF();
            SettingSequenceFR_CAM_IF.SettingSequenceStruct steps = setting.Sequence;
            steps.Inspection_Result_ScanSerialNumber = true;
            steps.Inspection_Camera_IN_CheckColor = true;
            setting.Sequence = steps;
            setting.testMode.set("CHECK");
            string path = TempPath("sequence.xml");

            using (FormSequence form = new FormSequence(setting))
            {
                Call(form, "FormSequence_Load", null, EventArgs.Empty);
                CheckBox color = Field<CheckBox>(form, "chkInspection_Camera_IN_CheckColor");
                Assert.True(color.Checked);
                Assert.False(Field<CheckBox>(form, "chkInspection_Camera_OL_CheckColor").Checked);
                Assert.True(Field<RadioButton>(form, "rdoTestModeCHECK").Checked);

                color.Checked = false;
                Call(form, "saveFile", path);
            }

            SettingSequenceFR_CAM_IF read = SettingBase.load<SettingSequenceFR_CAM_IF>(path);
            Assert.False(read.Sequence.Inspection_Camera_IN_CheckColor);
            Assert.True(read.Sequence.Inspection_Result_ScanSerialNumber);
            Assert.Equal("CHECK", read.testMode.get());
            Assert.False(setting.Sequence.Inspection_Camera_IN_CheckColor);
            Assert.Equal(read.CRC, setting.CRC);
            File.Delete(path);
        }

        [Fact]
        public void ParameterEditorShowsValuesAndSavesAChangedResolutionLimit()
        {
            SettingParameterFR_CAM_IF setting = new SettingParameterFR_CAM_IF();
            setting.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentCenter.set(10.0);
            setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_1.x.set(123);
            setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_1.y.set(45);
            string path = TempPath("parameter.xml");

            using (FormParameter form = new FormParameter(setting))
            {
                Call(form, "FormParameter_Load", null, EventArgs.Empty);
                TextBox center = Field<TextBox>(form, "txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentCenter");
                Assert.Equal("10", center.Text);
                Assert.Equal("(123, 45)", Field<Label>(form, "lblStandardChart_IN_Pattern_point_1").Text);

                center.Text = "12.5";
                Call(form, "saveFile", path);
            }

            SettingParameterFR_CAM_IF read = SettingBase.load<SettingParameterFR_CAM_IF>(path);
            Assert.Equal(12.5, read.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentCenter.get(0d));
            Assert.Equal(123, read.Inspection_Camera_StandardChartSetting_IN.Pattern_point_1.x.get(0));
            Assert.Equal(45, read.Inspection_Camera_StandardChartSetting_IN.Pattern_point_1.y.get(0));
            File.Delete(path);
        }

        [Fact]
        public void GroupFileScreenListsGroupsAndShowsTheirFilesWithCrcs()
        {
            string folder = TempPath("setting");
            Directory.CreateDirectory(folder);
            SettingSequenceFR_CAM_IF sequence = new SettingSequenceFR_CAM_IF();
            sequence.save(Path.Combine(folder, "seq.xml"));
            SettingParameterFR_CAM_IF parameter = new SettingParameterFR_CAM_IF();
            parameter.save(Path.Combine(folder, "par.xml"));
            SettingGroupFR_CAM_IF group = new SettingGroupFR_CAM_IF { fileSequence = "seq.xml", fileParameter = "par.xml" };
            group.save(Path.Combine(folder, "group.xml"));

            using (FormGroupFile form = new FormGroupFile())
            {
                typeof(FormGroupFile).GetField("folder", Private).SetValue(form, folder);
                Call(form, "listGroupFiles");
                ListBox groups = Field<ListBox>(form, "lstGroupFile");
                Assert.Equal(new[] { "group.xml" }, groups.Items.Cast<string>().ToArray());

                groups.SelectedIndex = -1;
                groups.SelectedItem = "group.xml";
                Assert.Equal("seq.xml", Field<Label>(form, "lblSequenceFile").Text);
                Assert.Equal(sequence.CRC, Field<Label>(form, "lblCRCSequence").Text);
                Assert.Equal("par.xml", Field<Label>(form, "lblParameterFile").Text);
                Assert.Equal(parameter.CRC, Field<Label>(form, "lblCRCParameter").Text);
            }
            Directory.Delete(folder, true);
        }
    }
}
