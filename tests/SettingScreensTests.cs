/*
 * Tests the sequence, parameter and group-file settings forms by calling their private handlers
 * and reading their private controls by reflection, without ever showing the forms. Call and Field
 * look members up by name among non-public instance members, and TempPath gives every test its own
 * file names. A typical test runs the form's Load handler to fill the controls from a settings
 * object, changes a control, saves through the form's saveFile, then reloads the file with
 * SettingBase.load and compares it. The message-box test closes the dialogs that appear by polling
 * Application.OpenForms from a Windows Forms timer.
 */
using System;
using System.Collections.Generic;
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
        /// <summary>
        /// Only non-public instance members match. A wrong name makes GetMethod or GetField return
        /// null, and the next call then throws NullReferenceException.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Exceptions thrown inside the invoked method reach the test wrapped in
        /// TargetInvocationException.
        /// </summary>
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
            // The random part keeps test runs apart, and the given name stays at the end, so the
            // .xml extension is kept.
            return Path.Combine(Path.GetTempPath(), "frcamif_" + Path.GetRandomFileName() + "_" + name);
        }

        [Fact]
        public void SequenceEditorShowsStepsAndSavesOneSwitchedOff()
        {
            SettingSequenceFR_CAM_IF setting = new SettingSequenceFR_CAM_IF();
            SettingSequenceFR_CAM_IF.SettingSequenceStruct steps = setting.Sequence;
            steps.Inspection_Result_ScanSerialNumber = true;
            steps.Inspection_Camera_IN_CheckColor = true;
            // The changed steps are written back through the Sequence property before the form
            // reads the setting.
            setting.Sequence = steps;
            setting.testMode.set("CHECK");
            string path = TempPath("sequence.xml");

            using (FormSequence form = new FormSequence(setting))
            {
                // Calling the Load handler directly, with a null sender, fills the controls from
                // the setting without showing the form.
                Call(form, "FormSequence_Load", null, EventArgs.Empty);
                CheckBox color = Field<CheckBox>(form, "chkInspection_Camera_IN_CheckColor");
                Assert.True(color.Checked);
                Assert.False(Field<CheckBox>(form, "chkInspection_Camera_OL_CheckColor").Checked);
                Assert.True(Field<RadioButton>(form, "rdoTestModeCHECK").Checked);

                color.Checked = false;
                // saveFile is called only after the checkbox change, so the file reflects the
                // edited state.
                Call(form, "saveFile", path);
            }

            SettingSequenceFR_CAM_IF read = SettingBase.load<SettingSequenceFR_CAM_IF>(path);
            Assert.False(read.Sequence.Inspection_Camera_IN_CheckColor);
            Assert.True(read.Sequence.Inspection_Result_ScanSerialNumber);
            Assert.Equal("CHECK", read.testMode.get());
            // Saving also updated the setting object passed to the form, not only the file.
            Assert.False(setting.Sequence.Inspection_Camera_IN_CheckColor);
            // Equal CRCs show that the saved file and the in-memory setting agree.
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
                // 10.0 is shown without a decimal part.
                Assert.Equal("10", center.Text);
                Assert.Equal("(123, 45)", Field<Label>(form, "lblStandardChart_IN_Pattern_point_1").Text);

                center.Text = "12.5";
                // The edited text is read when saving, so 12.5 reaches the file with no Leave
                // event.
                Call(form, "saveFile", path);
            }

            SettingParameterFR_CAM_IF read = SettingBase.load<SettingParameterFR_CAM_IF>(path);
            Assert.Equal(12.5, read.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentCenter.get(0d));
            // The pattern point was not edited and survives the save unchanged.
            Assert.Equal(123, read.Inspection_Camera_StandardChartSetting_IN.Pattern_point_1.x.get(0));
            Assert.Equal(45, read.Inspection_Camera_StandardChartSetting_IN.Pattern_point_1.y.get(0));
            File.Delete(path);
        }

        [Fact]
        public void ChartSettingsWithoutAStandardImageStopAtTheMessage()
        {
            using (FormParameter form = new FormParameter(new SettingParameterFR_CAM_IF()))
            using (Timer boxes = new Timer { Interval = 50 })
            {
                Call(form, "FormParameter_Load", null, EventArgs.Empty);
                GroupBox controller = Field<GroupBox>(form, "gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController");
                HashSet<Form> shown = new HashSet<Form>();
                // A Windows Forms timer ticks only while a message loop runs; the dialogs' own
                // modal loops let it close each box even though the test thread is blocked inside
                // Call.
                boxes.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                    {
                        // A HashSet counts a box only once even if it is still open on a later
                        // tick.
                        shown.Add(box);
                        box.Close();
                    }
                    // A setting that starts all the same waits for the operator: cancel it.
                    if (controller.Enabled) Call(form, "btnInspection_Camera_Controller_Cancel_Click", null, EventArgs.Empty);
                };
                boxes.Start();
                Call(form, "btnInspection_Camera_CheckOpticalAxisGaps_SettingThreshold_Click", Field<Button>(form, "btnInspection_Camera_IN_CheckOpticalAxisGaps_SettingThreshold"), EventArgs.Empty);
                // One message box, and the setting stops there.
                Assert.Single(shown);
                // Red, green and blue: each announced, then stopped at the empty image.
                Call(form, "btnInspection_Camera_CheckColor_SettingArea_Click", Field<Button>(form, "btnInspection_Camera_IN_CheckColor_SettingArea"), EventArgs.Empty);
                // Seven in all: the one before, plus six new ones, two for each of the three
                // colours.
                Assert.Equal(7, shown.Count);
            }
        }

        [Fact]
        public void ControllerClampsTypedValuesToTheBars()
        {
            using (FormParameter form = new FormParameter(new SettingParameterFR_CAM_IF()))
            {
                Call(form, "FormParameter_Load", null, EventArgs.Empty);
                TextBox x = Field<TextBox>(form, "txtInspection_Camera_Controller_x");
                x.Text = "5000";
                Call(form, "txtInspection_Camera_CheckOpticalAxisGaps_Controller_x_Leave", x, EventArgs.Empty);
                // 5000 is clamped to the bar's maximum of 1000, and the text box is rewritten to
                // match.
                Assert.Equal(1000, Field<TrackBar>(form, "tbInspection_Camera_Controller_x").Value);
                Assert.Equal("1000", x.Text);

                TextBox theta = Field<TextBox>(form, "txtInspection_Camera_Controller_Theta");
                theta.Text = "-200";
                Call(form, "txtInspection_Camera_CheckOpticalAxisGaps_Controller_t_Leave", theta, EventArgs.Empty);
                // The theta bar holds tenths of a degree: -200 is clamped to -90 degrees, which is
                // -900 on the bar.
                Assert.Equal(-900, Field<TrackBar>(form, "tbInspection_Camera_Controller_Theta").Value);
                Assert.Equal(-90f, float.Parse(theta.Text));

                TextBox hue = Field<TextBox>(form, "txtInspection_Camera_Controller_HueOffset");
                hue.Text = "500";
                // No Leave handler is called here; setting Text alone is enough to clamp the hue
                // bar to 180.
                Assert.Equal(180, Field<TrackBar>(form, "tbInspection_Camera_Controller_HueOffset").Value);
                Assert.Equal("180", hue.Text);
            }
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
            // The group file names its sequence and parameter files relative to the same folder.
            group.save(Path.Combine(folder, "group.xml"));

            using (FormGroupFile form = new FormGroupFile())
            {
                // The folder field is set before listGroupFiles runs, so the list reads this
                // test's folder.
                typeof(FormGroupFile).GetField("folder", Private).SetValue(form, folder);
                Call(form, "listGroupFiles");
                ListBox groups = Field<ListBox>(form, "lstGroupFile");
                // Only group.xml is listed, although seq.xml and par.xml lie in the same folder.
                Assert.Equal(new[] { "group.xml" }, groups.Items.Cast<string>().ToArray());

                // Clearing the selection first makes the next assignment a real change, so the
                // form's selection handling runs.
                groups.SelectedIndex = -1;
                groups.SelectedItem = "group.xml";
                Assert.Equal("seq.xml", Field<Label>(form, "lblSequenceFile").Text);
                // The CRC labels must equal the CRCs of the objects that wrote the files.
                Assert.Equal(sequence.CRC, Field<Label>(form, "lblCRCSequence").Text);
                Assert.Equal("par.xml", Field<Label>(form, "lblParameterFile").Text);
                Assert.Equal(parameter.CRC, Field<Label>(form, "lblCRCParameter").Text);
            }
            // Recursive delete removes the folder together with the three files.
            Directory.Delete(folder, true);
        }
    }
}
