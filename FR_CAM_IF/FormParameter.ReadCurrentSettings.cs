/*
 * Copies the values currently shown on the parameter form into the `setting` object, one field per
 * control. `ReadCurrentSettings` is the only method here. It hands each `Text` from the
 * txt-prefixed and lbl-prefixed controls to the matching field's `set` method. Coordinates are
 * fetched through `getLblPattern_point` as a `CvPoint` and split into separate x and y fields. The
 * order runs through fixed groups: tester threshold, test image paths, standard chart geometry,
 * optical-axis gap limits, resolution, colour check areas and stain options, mostly repeated for
 * the IN, OL and OR cameras.
 */
using System.Windows.Forms;


using System.Xml.Serialization;

using MioCommon;
using static MioCommon.MioOpenCVWrapper;
using System.Timers;

namespace FR_CAM_IF
{
    public partial class FormParameter : MioForm
    {

        /// <summary>
        /// Writes straight into `setting` with no validation or rollback of its own, so any range
        /// checking or string conversion happens inside the various `set` overloads. If any `set`
        /// or `getLblPattern_point` call throws part way down, every field assigned before that
        /// call keeps its new value and every later field keeps its old one. It reads control
        /// properties, so, as with any WinForms control access, it belongs on the thread that owns
        /// the form.
        /// </summary>
        private void ReadCurrentSettings()
        {

            // The version threshold for the tester's DUT connection check is not tied to a camera,
            // so it is copied once and ahead of the per-camera groups.
            setting.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.set(txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.Text);

            // Six path fields, a CHART and a WHITE entry for each of IN, OL and OR, each taken
            // verbatim from its text box as a string.
            setting.Inspection_Camera_IN_GetTestImage_CHART_Path.set(txtInspection_Camera_IN_GetTestImage_CHART_Path.Text);
            setting.Inspection_Camera_IN_GetTestImage_WHITE_Path.set(txtInspection_Camera_IN_GetTestImage_WHITE_Path.Text);
            setting.Inspection_Camera_OL_GetTestImage_CHART_Path.set(txtInspection_Camera_OL_GetTestImage_CHART_Path.Text);
            setting.Inspection_Camera_OL_GetTestImage_WHITE_Path.set(txtInspection_Camera_OL_GetTestImage_WHITE_Path.Text);
            setting.Inspection_Camera_OR_GetTestImage_CHART_Path.set(txtInspection_Camera_OR_GetTestImage_CHART_Path.Text);
            setting.Inspection_Camera_OR_GetTestImage_WHITE_Path.set(txtInspection_Camera_OR_GetTestImage_WHITE_Path.Text);

            // A single `CvPoint` local is reused for every coordinate pair below; each
            // `getLblPattern_point` call overwrites it before its x and y are written.
            CvPoint point;

            // Every point follows the same three-line pattern: fetch from the lbl control, then
            // store x and y into the named point's own fields. If the fetch is removed or moved
            // below its two `set` calls, those calls silently store the previous point's values
            // instead.
            point = getLblPattern_point(lblStandardChart_IN_Pattern_point_1);
            setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_1.x.set(point.x);
            setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_1.y.set(point.y);

            point = getLblPattern_point(lblStandardChart_IN_Pattern_point_2);
            setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_2.x.set(point.x);
            setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_2.y.set(point.y);

            point = getLblPattern_point(lblStandardChart_IN_Pattern_point_3);
            setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_3.x.set(point.x);
            setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_3.y.set(point.y);

            point = getLblPattern_point(lblStandardChart_IN_Pattern_point_4);
            setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_4.x.set(point.x);
            setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_4.y.set(point.y);

            // The two theta values are handed over as raw label text, unlike the points, which go
            // through `getLblPattern_point` first.
            setting.Inspection_Camera_StandardChartSetting_IN.Pattern_theta_1.set(lblStandardChart_IN_Pattern_theta_1.Text);
            setting.Inspection_Camera_StandardChartSetting_IN.Pattern_theta_2.set(lblStandardChart_IN_Pattern_theta_2.Text);

            // The intersection point is stored with the same x/y split as points 1 to 4 and goes
            // into its own `Pattern_point_Intersection` field.
            point = getLblPattern_point(lblStandardChart_IN_Pattern_point_Intersection);
            setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_Intersection.x.set(point.x);
            setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_Intersection.y.set(point.y);



            // The OL standard chart group mirrors the IN group field for field: four pattern
            // points, two thetas, then the intersection, each from its own OL-named control.
            point = getLblPattern_point(lblStandardChart_OL_Pattern_point_1);
            setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_1.x.set(point.x);
            setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_1.y.set(point.y);

            point = getLblPattern_point(lblStandardChart_OL_Pattern_point_2);
            setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_2.x.set(point.x);
            setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_2.y.set(point.y);

            point = getLblPattern_point(lblStandardChart_OL_Pattern_point_3);
            setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_3.x.set(point.x);
            setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_3.y.set(point.y);

            point = getLblPattern_point(lblStandardChart_OL_Pattern_point_4);
            setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_4.x.set(point.x);
            setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_4.y.set(point.y);

            setting.Inspection_Camera_StandardChartSetting_OL.Pattern_theta_1.set(lblStandardChart_OL_Pattern_theta_1.Text);
            setting.Inspection_Camera_StandardChartSetting_OL.Pattern_theta_2.set(lblStandardChart_OL_Pattern_theta_2.Text);

            point = getLblPattern_point(lblStandardChart_OL_Pattern_point_Intersection);
            setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_Intersection.x.set(point.x);
            setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_Intersection.y.set(point.y);

            // The OR standard chart group repeats the same layout again; adding a field to one
            // camera's chart setting means adding the matching lines to all three groups by hand.
            point = getLblPattern_point(lblStandardChart_OR_Pattern_point_1);
            setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_1.x.set(point.x);
            setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_1.y.set(point.y);

            point = getLblPattern_point(lblStandardChart_OR_Pattern_point_2);
            setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_2.x.set(point.x);
            setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_2.y.set(point.y);

            point = getLblPattern_point(lblStandardChart_OR_Pattern_point_3);
            setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_3.x.set(point.x);
            setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_3.y.set(point.y);

            point = getLblPattern_point(lblStandardChart_OR_Pattern_point_4);
            setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_4.x.set(point.x);
            setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_4.y.set(point.y);

            setting.Inspection_Camera_StandardChartSetting_OR.Pattern_theta_1.set(lblStandardChart_OR_Pattern_theta_1.Text);
            setting.Inspection_Camera_StandardChartSetting_OR.Pattern_theta_2.set(lblStandardChart_OR_Pattern_theta_2.Text);

            point = getLblPattern_point(lblStandardChart_OR_Pattern_point_Intersection);
            setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_Intersection.x.set(point.x);
            setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_Intersection.y.set(point.y);

            // Optical-axis gap limits for IN are stored as a point_min / point_max pair; this
            // method copies both corners as displayed without checking that min is below max.
            point = getLblPattern_point(lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_point_min);
            setting.Inspection_Camera_IN_CheckOpticalAxisGaps_Threshold.point_min.x.set(point.x);
            setting.Inspection_Camera_IN_CheckOpticalAxisGaps_Threshold.point_min.y.set(point.y);

            point = getLblPattern_point(lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_point_max);
            setting.Inspection_Camera_IN_CheckOpticalAxisGaps_Threshold.point_max.x.set(point.x);
            setting.Inspection_Camera_IN_CheckOpticalAxisGaps_Threshold.point_max.y.set(point.y);

            // theta_min and theta_max come from label text, just like the chart thetas, and go
            // straight to `set` without any comparison between them.
            setting.Inspection_Camera_IN_CheckOpticalAxisGaps_Threshold.theta_min.set(lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_theta_min.Text);
            setting.Inspection_Camera_IN_CheckOpticalAxisGaps_Threshold.theta_max.set(lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_theta_max.Text);

            // Same four optical-axis gap fields for OL: point_min, point_max, theta_min,
            // theta_max, in that order.
            point = getLblPattern_point(lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_point_min);
            setting.Inspection_Camera_OL_CheckOpticalAxisGaps_Threshold.point_min.x.set(point.x);
            setting.Inspection_Camera_OL_CheckOpticalAxisGaps_Threshold.point_min.y.set(point.y);

            point = getLblPattern_point(lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_point_max);
            setting.Inspection_Camera_OL_CheckOpticalAxisGaps_Threshold.point_max.x.set(point.x);
            setting.Inspection_Camera_OL_CheckOpticalAxisGaps_Threshold.point_max.y.set(point.y);
            setting.Inspection_Camera_OL_CheckOpticalAxisGaps_Threshold.theta_min.set(lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_theta_min.Text);
            setting.Inspection_Camera_OL_CheckOpticalAxisGaps_Threshold.theta_max.set(lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_theta_max.Text);

            // Same four optical-axis gap fields for OR, copied in the same order as for IN and OL.
            point = getLblPattern_point(lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_point_min);
            setting.Inspection_Camera_OR_CheckOpticalAxisGaps_Threshold.point_min.x.set(point.x);
            setting.Inspection_Camera_OR_CheckOpticalAxisGaps_Threshold.point_min.y.set(point.y);

            point = getLblPattern_point(lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_point_max);
            setting.Inspection_Camera_OR_CheckOpticalAxisGaps_Threshold.point_max.x.set(point.x);
            setting.Inspection_Camera_OR_CheckOpticalAxisGaps_Threshold.point_max.y.set(point.y);
            setting.Inspection_Camera_OR_CheckOpticalAxisGaps_Threshold.theta_min.set(lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_theta_min.Text);

            // theta_max for OR is the final optical-axis entry, after which the method moves from
            // label-held geometry to text-box thresholds.
            setting.Inspection_Camera_OR_CheckOpticalAxisGaps_Threshold.theta_max.set(lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_theta_max.Text);


            // From here the resolution settings are grouped by field rather than by camera: each
            // block writes IN, OL and OR in turn. The first block covers the Center NG white-area
            // percentage.
            setting.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentCenter.set(txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentCenter.Text);
            setting.Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentCenter.set(txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentCenter.Text);
            setting.Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentCenter.set(txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentCenter.Text);

            // The four corner blocks (LeftTop, LeftBottom, RightTop, RightBottom) follow the same
            // IN/OL/OR order as the Center block. That makes five region percentages per camera,
            // fifteen in all.
            setting.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftTop.set(txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftTop.Text);
            setting.Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftTop.set(txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftTop.Text);
            setting.Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftTop.set(txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftTop.Text);

            setting.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftBottom.set(txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftBottom.Text);
            setting.Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftBottom.set(txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftBottom.Text);
            setting.Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftBottom.set(txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftBottom.Text);

            setting.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightTop.set(txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightTop.Text);
            setting.Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightTop.set(txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightTop.Text);
            setting.Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightTop.set(txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightTop.Text);

            setting.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightBottom.set(txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightBottom.Text);
            setting.Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightBottom.set(txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightBottom.Text);
            setting.Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightBottom.set(txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightBottom.Text);

            // Binlevel closes the resolution group; like the percentages, it is passed as unparsed
            // text, one value per camera.
            setting.Inspection_Camera_IN_CheckResolution_Binlevel.set(txtInspection_Camera_IN_CheckResolution_Binlevel.Text);
            setting.Inspection_Camera_OL_CheckResolution_Binlevel.set(txtInspection_Camera_OL_CheckResolution_Binlevel.Text);
            setting.Inspection_Camera_OR_CheckResolution_Binlevel.set(txtInspection_Camera_OR_CheckResolution_Binlevel.Text);

            // Each colour check area is a rectangle given by ref_point_lefttop and
            // ref_point_rightbottom. Both corners come through `getLblPattern_point` and are split
            // into x and y like the chart points.
            point = getLblPattern_point(lblInspection_Camera_IN_CheckColor_CheckAreaRed_ref_point_lefttop);
            setting.Inspection_Camera_IN_CheckColorRed_Threshold.ref_point_lefttop.x.set(point.x);
            setting.Inspection_Camera_IN_CheckColorRed_Threshold.ref_point_lefttop.y.set(point.y);

            point = getLblPattern_point(lblInspection_Camera_IN_CheckColor_CheckAreaRed_ref_point_rightbottom);
            setting.Inspection_Camera_IN_CheckColorRed_Threshold.ref_point_rightbottom.x.set(point.x);
            setting.Inspection_Camera_IN_CheckColorRed_Threshold.ref_point_rightbottom.y.set(point.y);

            // hue_ave, hue_min and hue_max for the IN red area come from label text. No check here
            // keeps hue_ave between the min and max.
            setting.Inspection_Camera_IN_CheckColorRed_Threshold.hue_ave.set(lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueAve.Text);
            setting.Inspection_Camera_IN_CheckColorRed_Threshold.hue_min.set(lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueMin.Text);
            setting.Inspection_Camera_IN_CheckColorRed_Threshold.hue_max.set(lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueMax.Text);


            // The IN green area uses the same layout as red: two rectangle corners, then the three
            // hue values, each from its own Green-named control.
            point = getLblPattern_point(lblInspection_Camera_IN_CheckColor_CheckAreaGreen_ref_point_lefttop);
            setting.Inspection_Camera_IN_CheckColorGreen_Threshold.ref_point_lefttop.x.set(point.x);
            setting.Inspection_Camera_IN_CheckColorGreen_Threshold.ref_point_lefttop.y.set(point.y);

            point = getLblPattern_point(lblInspection_Camera_IN_CheckColor_CheckAreaGreen_ref_point_rightbottom);
            setting.Inspection_Camera_IN_CheckColorGreen_Threshold.ref_point_rightbottom.x.set(point.x);
            setting.Inspection_Camera_IN_CheckColorGreen_Threshold.ref_point_rightbottom.y.set(point.y);

            setting.Inspection_Camera_IN_CheckColorGreen_Threshold.hue_ave.set(lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueAve.Text);
            setting.Inspection_Camera_IN_CheckColorGreen_Threshold.hue_min.set(lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueMin.Text);
            setting.Inspection_Camera_IN_CheckColorGreen_Threshold.hue_max.set(lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueMax.Text);

            // The IN blue area completes the red, green and blue set for IN. Each colour writes
            // into its own `_Threshold` object, so the three areas never share fields.
            point = getLblPattern_point(lblInspection_Camera_IN_CheckColor_CheckAreaBlue_ref_point_lefttop);
            setting.Inspection_Camera_IN_CheckColorBlue_Threshold.ref_point_lefttop.x.set(point.x);
            setting.Inspection_Camera_IN_CheckColorBlue_Threshold.ref_point_lefttop.y.set(point.y);

            point = getLblPattern_point(lblInspection_Camera_IN_CheckColor_CheckAreaBlue_ref_point_rightbottom);
            setting.Inspection_Camera_IN_CheckColorBlue_Threshold.ref_point_rightbottom.x.set(point.x);
            setting.Inspection_Camera_IN_CheckColorBlue_Threshold.ref_point_rightbottom.y.set(point.y);

            setting.Inspection_Camera_IN_CheckColorBlue_Threshold.hue_ave.set(lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueAve.Text);
            setting.Inspection_Camera_IN_CheckColorBlue_Threshold.hue_min.set(lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueMin.Text);
            setting.Inspection_Camera_IN_CheckColorBlue_Threshold.hue_max.set(lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueMax.Text);

            // The OL colour areas repeat the IN pattern for red, green and blue, writing to the
            // OL-named threshold objects.
            point = getLblPattern_point(lblInspection_Camera_OL_CheckColor_CheckAreaRed_ref_point_lefttop);
            setting.Inspection_Camera_OL_CheckColorRed_Threshold.ref_point_lefttop.x.set(point.x);
            setting.Inspection_Camera_OL_CheckColorRed_Threshold.ref_point_lefttop.y.set(point.y);

            point = getLblPattern_point(lblInspection_Camera_OL_CheckColor_CheckAreaRed_ref_point_rightbottom);
            setting.Inspection_Camera_OL_CheckColorRed_Threshold.ref_point_rightbottom.x.set(point.x);
            setting.Inspection_Camera_OL_CheckColorRed_Threshold.ref_point_rightbottom.y.set(point.y);

            setting.Inspection_Camera_OL_CheckColorRed_Threshold.hue_ave.set(lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueAve.Text);
            setting.Inspection_Camera_OL_CheckColorRed_Threshold.hue_min.set(lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueMin.Text);
            setting.Inspection_Camera_OL_CheckColorRed_Threshold.hue_max.set(lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueMax.Text);


            // OL green: corners, then hue average, minimum and maximum, in the same order as every
            // other colour block.
            point = getLblPattern_point(lblInspection_Camera_OL_CheckColor_CheckAreaGreen_ref_point_lefttop);
            setting.Inspection_Camera_OL_CheckColorGreen_Threshold.ref_point_lefttop.x.set(point.x);
            setting.Inspection_Camera_OL_CheckColorGreen_Threshold.ref_point_lefttop.y.set(point.y);

            point = getLblPattern_point(lblInspection_Camera_OL_CheckColor_CheckAreaGreen_ref_point_rightbottom);
            setting.Inspection_Camera_OL_CheckColorGreen_Threshold.ref_point_rightbottom.x.set(point.x);
            setting.Inspection_Camera_OL_CheckColorGreen_Threshold.ref_point_rightbottom.y.set(point.y);

            setting.Inspection_Camera_OL_CheckColorGreen_Threshold.hue_ave.set(lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueAve.Text);
            setting.Inspection_Camera_OL_CheckColorGreen_Threshold.hue_min.set(lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueMin.Text);
            setting.Inspection_Camera_OL_CheckColorGreen_Threshold.hue_max.set(lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueMax.Text);

            // OL blue, the last of the three OL colour areas.
            point = getLblPattern_point(lblInspection_Camera_OL_CheckColor_CheckAreaBlue_ref_point_lefttop);
            setting.Inspection_Camera_OL_CheckColorBlue_Threshold.ref_point_lefttop.x.set(point.x);
            setting.Inspection_Camera_OL_CheckColorBlue_Threshold.ref_point_lefttop.y.set(point.y);

            point = getLblPattern_point(lblInspection_Camera_OL_CheckColor_CheckAreaBlue_ref_point_rightbottom);
            setting.Inspection_Camera_OL_CheckColorBlue_Threshold.ref_point_rightbottom.x.set(point.x);
            setting.Inspection_Camera_OL_CheckColorBlue_Threshold.ref_point_rightbottom.y.set(point.y);

            setting.Inspection_Camera_OL_CheckColorBlue_Threshold.hue_ave.set(lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueAve.Text);
            setting.Inspection_Camera_OL_CheckColorBlue_Threshold.hue_min.set(lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueMin.Text);
            setting.Inspection_Camera_OL_CheckColorBlue_Threshold.hue_max.set(lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueMax.Text);


            // The OR colour areas follow, again red, then green, then blue, each as two corners
            // plus three hue values. That makes nine colour blocks across the three cameras.
            point = getLblPattern_point(lblInspection_Camera_OR_CheckColor_CheckAreaRed_ref_point_lefttop);
            setting.Inspection_Camera_OR_CheckColorRed_Threshold.ref_point_lefttop.x.set(point.x);
            setting.Inspection_Camera_OR_CheckColorRed_Threshold.ref_point_lefttop.y.set(point.y);

            point = getLblPattern_point(lblInspection_Camera_OR_CheckColor_CheckAreaRed_ref_point_rightbottom);
            setting.Inspection_Camera_OR_CheckColorRed_Threshold.ref_point_rightbottom.x.set(point.x);
            setting.Inspection_Camera_OR_CheckColorRed_Threshold.ref_point_rightbottom.y.set(point.y);

            setting.Inspection_Camera_OR_CheckColorRed_Threshold.hue_ave.set(lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueAve.Text);
            setting.Inspection_Camera_OR_CheckColorRed_Threshold.hue_min.set(lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueMin.Text);
            setting.Inspection_Camera_OR_CheckColorRed_Threshold.hue_max.set(lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueMax.Text);

            // OR green, same structure as the other colour blocks.
            point = getLblPattern_point(lblInspection_Camera_OR_CheckColor_CheckAreaGreen_ref_point_lefttop);
            setting.Inspection_Camera_OR_CheckColorGreen_Threshold.ref_point_lefttop.x.set(point.x);
            setting.Inspection_Camera_OR_CheckColorGreen_Threshold.ref_point_lefttop.y.set(point.y);

            point = getLblPattern_point(lblInspection_Camera_OR_CheckColor_CheckAreaGreen_ref_point_rightbottom);
            setting.Inspection_Camera_OR_CheckColorGreen_Threshold.ref_point_rightbottom.x.set(point.x);
            setting.Inspection_Camera_OR_CheckColorGreen_Threshold.ref_point_rightbottom.y.set(point.y);

            setting.Inspection_Camera_OR_CheckColorGreen_Threshold.hue_ave.set(lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueAve.Text);
            setting.Inspection_Camera_OR_CheckColorGreen_Threshold.hue_min.set(lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueMin.Text);
            setting.Inspection_Camera_OR_CheckColorGreen_Threshold.hue_max.set(lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueMax.Text);

            // OR blue ends the colour group; after this, every remaining value is text-box text
            // grouped by field and camera.
            point = getLblPattern_point(lblInspection_Camera_OR_CheckColor_CheckAreaBlue_ref_point_lefttop);
            setting.Inspection_Camera_OR_CheckColorBlue_Threshold.ref_point_lefttop.x.set(point.x);
            setting.Inspection_Camera_OR_CheckColorBlue_Threshold.ref_point_lefttop.y.set(point.y);

            point = getLblPattern_point(lblInspection_Camera_OR_CheckColor_CheckAreaBlue_ref_point_rightbottom);
            setting.Inspection_Camera_OR_CheckColorBlue_Threshold.ref_point_rightbottom.x.set(point.x);
            setting.Inspection_Camera_OR_CheckColorBlue_Threshold.ref_point_rightbottom.y.set(point.y);

            setting.Inspection_Camera_OR_CheckColorBlue_Threshold.hue_ave.set(lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueAve.Text);
            setting.Inspection_Camera_OR_CheckColorBlue_Threshold.hue_min.set(lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueMin.Text);
            setting.Inspection_Camera_OR_CheckColorBlue_Threshold.hue_max.set(lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueMax.Text);

            // Stain settings, like resolution, are written one field at a time across IN, OL and
            // OR. NGStainNum is taken first.
            setting.Inspection_Camera_IN_CheckStain_NGStainNum.set(txtInspection_Camera_IN_CheckStain_NGStainNum.Text);
            setting.Inspection_Camera_OL_CheckStain_NGStainNum.set(txtInspection_Camera_OL_CheckStain_NGStainNum.Text);
            setting.Inspection_Camera_OR_CheckStain_NGStainNum.set(txtInspection_Camera_OR_CheckStain_NGStainNum.Text);


            // SrcGamma text per camera, passed without parsing.
            setting.Inspection_Camera_IN_CheckStain_SrcGamma.set(txtInspection_Camera_IN_CheckStain_SrcGamma.Text);
            setting.Inspection_Camera_OL_CheckStain_SrcGamma.set(txtInspection_Camera_OL_CheckStain_SrcGamma.Text);
            setting.Inspection_Camera_OR_CheckStain_SrcGamma.set(txtInspection_Camera_OR_CheckStain_SrcGamma.Text);

            // The field name `RaduisStepMaxCount` is used as spelled in both the setting and the
            // control name, so renaming one side means renaming the other.
            setting.Inspection_Camera_IN_CheckStain_RaduisStepMaxCount.set(txtInspection_Camera_IN_CheckStain_RaduisStepMaxCount.Text);
            setting.Inspection_Camera_OL_CheckStain_RaduisStepMaxCount.set(txtInspection_Camera_OL_CheckStain_RaduisStepMaxCount.Text);
            setting.Inspection_Camera_OR_CheckStain_RaduisStepMaxCount.set(txtInspection_Camera_OR_CheckStain_RaduisStepMaxCount.Text);

            // DestGamma per camera, with the same IN, OL, OR ordering as SrcGamma.
            setting.Inspection_Camera_IN_CheckStain_DestGamma.set(txtInspection_Camera_IN_CheckStain_DestGamma.Text);
            setting.Inspection_Camera_OL_CheckStain_DestGamma.set(txtInspection_Camera_OL_CheckStain_DestGamma.Text);
            setting.Inspection_Camera_OR_CheckStain_DestGamma.set(txtInspection_Camera_OR_CheckStain_DestGamma.Text);

            // BlurSize per camera, copied as text; any rule on its value is not enforced in this
            // method.
            setting.Inspection_Camera_IN_CheckStain_BlurSize.set(txtInspection_Camera_IN_CheckStain_BlurSize.Text);
            setting.Inspection_Camera_OL_CheckStain_BlurSize.set(txtInspection_Camera_OL_CheckStain_BlurSize.Text);
            setting.Inspection_Camera_OR_CheckStain_BlurSize.set(txtInspection_Camera_OR_CheckStain_BlurSize.Text);

            // SkipAreaMin per camera.
            setting.Inspection_Camera_IN_CheckStain_SkipAreaMin.set(txtInspection_Camera_IN_CheckStain_SkipAreaMin.Text);
            setting.Inspection_Camera_OL_CheckStain_SkipAreaMin.set(txtInspection_Camera_OL_CheckStain_SkipAreaMin.Text);
            setting.Inspection_Camera_OR_CheckStain_SkipAreaMin.set(txtInspection_Camera_OR_CheckStain_SkipAreaMin.Text);

            // InBoxCountThresh per camera.
            setting.Inspection_Camera_IN_CheckStain_InBoxCountThresh.set(txtInspection_Camera_IN_CheckStain_InBoxCountThresh.Text);
            setting.Inspection_Camera_OL_CheckStain_InBoxCountThresh.set(txtInspection_Camera_OL_CheckStain_InBoxCountThresh.Text);
            setting.Inspection_Camera_OR_CheckStain_InBoxCountThresh.set(txtInspection_Camera_OR_CheckStain_InBoxCountThresh.Text);

            // The over-exposure brightness average threshold is the last value copied. Nothing
            // runs after it, so the method ends with `setting` holding whatever the form showed
            // for every field listed above.
            setting.Inspection_Camera_IN_CheckStain_ErrorOverExposureBrightnessAveThresh.set(txtInspection_Camera_IN_CheckStain_ErrorOverExposureBrightnessAveThresh.Text);
            setting.Inspection_Camera_OL_CheckStain_ErrorOverExposureBrightnessAveThresh.set(txtInspection_Camera_OL_CheckStain_ErrorOverExposureBrightnessAveThresh.Text);
            setting.Inspection_Camera_OR_CheckStain_ErrorOverExposureBrightnessAveThresh.set(txtInspection_Camera_OR_CheckStain_ErrorOverExposureBrightnessAveThresh.Text);

        }

    }
}
