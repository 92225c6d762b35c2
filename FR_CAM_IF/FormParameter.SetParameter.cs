/*
 * Fills the labels and text boxes of the parameter form with the stored inspection values for the
 * IN, OL and OR cameras. SetParameter runs top to bottom, and each step reads one value and writes
 * it to one control. Plain values become text through ToString, or are assigned directly when
 * get() takes no argument. Each point value is built in a local CvPoint and handed, together with
 * its target label, to setLblPattern_point. The hue-zero labels are the only values read from the
 * application's appSettings instead of `setting`. The method keeps no state of its own; it only
 * holds local scratch points while it runs.
 */
using System;
using System.Windows.Forms;
using System.Configuration;

using MioCommon;
using static MioCommon.MioOpenCVWrapper;

namespace FR_CAM_IF
{
    public partial class FormParameter : MioForm
    {
        //パラメータを画面に反映
        private void SetParameter()
        {
            // get() takes no argument here, and its result goes straight into Text without
            // ToString. So this threshold and the six image paths below are shown exactly as
            // `setting` returns them, unlike the numeric values further down.
            txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.Text = setting.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.get();
            // The path boxes follow the camera order IN, OL, OR, with CHART before WHITE for each
            // camera. Each line pairs one text box with the setting of the same name, and nothing
            // checks that pairing, so a mixed-up line would quietly show another camera's path.
            txtInspection_Camera_IN_GetTestImage_CHART_Path.Text = setting.Inspection_Camera_IN_GetTestImage_CHART_Path.get();
            txtInspection_Camera_IN_GetTestImage_WHITE_Path.Text = setting.Inspection_Camera_IN_GetTestImage_WHITE_Path.get();
            txtInspection_Camera_OL_GetTestImage_CHART_Path.Text = setting.Inspection_Camera_OL_GetTestImage_CHART_Path.get();
            txtInspection_Camera_OL_GetTestImage_WHITE_Path.Text = setting.Inspection_Camera_OL_GetTestImage_WHITE_Path.get();
            txtInspection_Camera_OR_GetTestImage_CHART_Path.Text = setting.Inspection_Camera_OR_GetTestImage_CHART_Path.get();
            txtInspection_Camera_OR_GetTestImage_WHITE_Path.Text = setting.Inspection_Camera_OR_GetTestImage_WHITE_Path.get();

            #region 標準チャート設定_IN
            // One scratch point is reused for every standard-chart position in the three regions
            // below. Each block must assign both x and y before calling setLblPattern_point, or
            // the call sees a coordinate left from the previous point. For example, dropping the y
            // line for Pattern_point_2 would pass Pattern_point_2.x with Pattern_point_1.y.
            CvPoint pattern_point = new CvPoint();

            // Coordinates are read one axis at a time with get(0), an int literal, while the theta
            // angles below pass 0d. Keep the literal's type as it is in the line you copy from
            // when adding a field.
            pattern_point.x = setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_1.x.get(0);
            pattern_point.y = setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_1.y.get(0);
            // How the point becomes label text is decided inside setLblPattern_point. This method
            // only chooses which point goes to which label.
            setLblPattern_point(pattern_point, lblStandardChart_IN_Pattern_point_1);

            pattern_point.x = setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_2.x.get(0);
            pattern_point.y = setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_2.y.get(0);
            setLblPattern_point(pattern_point, lblStandardChart_IN_Pattern_point_2);

            pattern_point.x = setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_3.x.get(0);
            pattern_point.y = setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_3.y.get(0);
            setLblPattern_point(pattern_point, lblStandardChart_IN_Pattern_point_3);

            pattern_point.x = setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_4.x.get(0);
            pattern_point.y = setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_4.y.get(0);
            setLblPattern_point(pattern_point, lblStandardChart_IN_Pattern_point_4);

            // The angles are turned into text with double.ToString() under the current culture. So
            // a stored 1.5 can show as "1,5" on a machine whose culture uses a comma as the
            // decimal separator.
            lblStandardChart_IN_Pattern_theta_1.Text = setting.Inspection_Camera_StandardChartSetting_IN.Pattern_theta_1.get(0d).ToString();
            // The second angle uses its own label; both angles of a camera are written before its
            // intersection point.
            lblStandardChart_IN_Pattern_theta_2.Text = setting.Inspection_Camera_StandardChartSetting_IN.Pattern_theta_2.get(0d).ToString();

            // The intersection point reuses the same scratch variable after the four pattern
            // points. It overwrites both coordinates before its label is set, so nothing from
            // Pattern_point_4 carries over.
            pattern_point.x = setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_Intersection.x.get(0);
            pattern_point.y = setting.Inspection_Camera_StandardChartSetting_IN.Pattern_point_Intersection.y.get(0);
            setLblPattern_point(pattern_point, lblStandardChart_IN_Pattern_point_Intersection);


            #endregion
            #region 標準チャート設定_OL
            // The OL block mirrors IN line for line, changing only the settings object and the _OL
            // labels. Nothing checks that a setting and a label belong to the same camera, so an
            // IN name left in an OL line would show one camera's value on the other's control.
            pattern_point.x = setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_1.x.get(0);
            pattern_point.y = setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_1.y.get(0);
            setLblPattern_point(pattern_point, lblStandardChart_OL_Pattern_point_1);

            pattern_point.x = setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_2.x.get(0);
            pattern_point.y = setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_2.y.get(0);
            setLblPattern_point(pattern_point, lblStandardChart_OL_Pattern_point_2);

            pattern_point.x = setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_3.x.get(0);
            pattern_point.y = setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_3.y.get(0);
            setLblPattern_point(pattern_point, lblStandardChart_OL_Pattern_point_3);

            pattern_point.x = setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_4.x.get(0);
            pattern_point.y = setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_4.y.get(0);
            setLblPattern_point(pattern_point, lblStandardChart_OL_Pattern_point_4);

            // The OL angles are formatted the same culture-dependent way as the IN angles.
            lblStandardChart_OL_Pattern_theta_1.Text = setting.Inspection_Camera_StandardChartSetting_OL.Pattern_theta_1.get(0d).ToString();
            lblStandardChart_OL_Pattern_theta_2.Text = setting.Inspection_Camera_StandardChartSetting_OL.Pattern_theta_2.get(0d).ToString();

            pattern_point.x = setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_Intersection.x.get(0);
            pattern_point.y = setting.Inspection_Camera_StandardChartSetting_OL.Pattern_point_Intersection.y.get(0);
            setLblPattern_point(pattern_point, lblStandardChart_OL_Pattern_point_Intersection);
            #endregion
            #region 標準チャート設定_OR
            // The OR block has the same shape. When it starts, pattern_point still holds the OL
            // intersection, which does no harm only because x and y are both assigned before the
            // first call.
            pattern_point.x = setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_1.x.get(0);
            pattern_point.y = setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_1.y.get(0);
            setLblPattern_point(pattern_point, lblStandardChart_OR_Pattern_point_1);

            pattern_point.x = setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_2.x.get(0);
            pattern_point.y = setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_2.y.get(0);
            setLblPattern_point(pattern_point, lblStandardChart_OR_Pattern_point_2);

            pattern_point.x = setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_3.x.get(0);
            pattern_point.y = setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_3.y.get(0);
            setLblPattern_point(pattern_point, lblStandardChart_OR_Pattern_point_3);

            pattern_point.x = setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_4.x.get(0);
            pattern_point.y = setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_4.y.get(0);
            setLblPattern_point(pattern_point, lblStandardChart_OR_Pattern_point_4);

            // The OR angles follow the same rules as the other two cameras.
            lblStandardChart_OR_Pattern_theta_1.Text = setting.Inspection_Camera_StandardChartSetting_OR.Pattern_theta_1.get(0d).ToString();
            lblStandardChart_OR_Pattern_theta_2.Text = setting.Inspection_Camera_StandardChartSetting_OR.Pattern_theta_2.get(0d).ToString();

            pattern_point.x = setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_Intersection.x.get(0);
            pattern_point.y = setting.Inspection_Camera_StandardChartSetting_OR.Pattern_point_Intersection.y.get(0);
            setLblPattern_point(pattern_point, lblStandardChart_OR_Pattern_point_Intersection);
            #endregion

            #region 光軸ずれ確認設定_IN
            // A second scratch point serves the optical-axis limits of all three cameras. As with
            // pattern_point, it is only correct once both coordinates of the current limit have
            // been assigned.
            CvPoint point = new CvPoint();

            // point_min and point_max go to separate labels and are copied as stored. Nothing here
            // checks that min is below max on either axis, so a swapped pair in the settings also
            // shows swapped on screen.
            point.x = setting.Inspection_Camera_IN_CheckOpticalAxisGaps_Threshold.point_min.x.get(0);
            point.y = setting.Inspection_Camera_IN_CheckOpticalAxisGaps_Threshold.point_min.y.get(0);
            setLblPattern_point(point, lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_point_min);

            point.x = setting.Inspection_Camera_IN_CheckOpticalAxisGaps_Threshold.point_max.x.get(0);
            point.y = setting.Inspection_Camera_IN_CheckOpticalAxisGaps_Threshold.point_max.y.get(0);
            setLblPattern_point(point, lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_point_max);

            // theta_min and theta_max are read with get(0d) and written with ToString. They follow
            // the same culture-dependent formatting as the chart angles.
            lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_theta_min.Text = setting.Inspection_Camera_IN_CheckOpticalAxisGaps_Threshold.theta_min.get(0d).ToString();
            lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_theta_max.Text = setting.Inspection_Camera_IN_CheckOpticalAxisGaps_Threshold.theta_max.get(0d).ToString();

            #endregion
            #region 光軸ずれ確認設定_OL
            // The OL limits come from the OL threshold object and go into the _OL labels, in the
            // same min, max and theta order as IN.
            point.x = setting.Inspection_Camera_OL_CheckOpticalAxisGaps_Threshold.point_min.x.get(0);
            point.y = setting.Inspection_Camera_OL_CheckOpticalAxisGaps_Threshold.point_min.y.get(0);
            setLblPattern_point(point, lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_point_min);

            point.x = setting.Inspection_Camera_OL_CheckOpticalAxisGaps_Threshold.point_max.x.get(0);
            point.y = setting.Inspection_Camera_OL_CheckOpticalAxisGaps_Threshold.point_max.y.get(0);
            setLblPattern_point(point, lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_point_max);

            lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_theta_min.Text = setting.Inspection_Camera_OL_CheckOpticalAxisGaps_Threshold.theta_min.get(0d).ToString();
            lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_theta_max.Text = setting.Inspection_Camera_OL_CheckOpticalAxisGaps_Threshold.theta_max.get(0d).ToString();
            #endregion
            #region 光軸ずれ確認設定_OR
            // The OR limits repeat the pattern; point still holds the OL point_max until both of
            // its coordinates are replaced here.
            point.x = setting.Inspection_Camera_OR_CheckOpticalAxisGaps_Threshold.point_min.x.get(0);
            point.y = setting.Inspection_Camera_OR_CheckOpticalAxisGaps_Threshold.point_min.y.get(0);
            setLblPattern_point(point, lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_point_min);

            point.x = setting.Inspection_Camera_OR_CheckOpticalAxisGaps_Threshold.point_max.x.get(0);
            point.y = setting.Inspection_Camera_OR_CheckOpticalAxisGaps_Threshold.point_max.y.get(0);
            setLblPattern_point(point, lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_point_max);

            lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_theta_min.Text = setting.Inspection_Camera_OR_CheckOpticalAxisGaps_Threshold.theta_min.get(0d).ToString();
            lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_theta_max.Text = setting.Inspection_Camera_OR_CheckOpticalAxisGaps_Threshold.theta_max.get(0d).ToString();
            #endregion


            #region 解像度判定


            // The NG white-area percentages are grouped by image region, and each group lists IN,
            // OL and OR in turn. Five regions (center and four corners) times three cameras give
            // fifteen text boxes, each read with get(0d) and written with ToString.
            txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentCenter.Text = setting.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentCenter.get(0d).ToString();
            txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentCenter.Text = setting.Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentCenter.get(0d).ToString();
            txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentCenter.Text = setting.Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentCenter.get(0d).ToString();

            // The left-top percentages for the three cameras.
            txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftTop.Text = setting.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftTop.get(0d).ToString();
            txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftTop.Text = setting.Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftTop.get(0d).ToString();
            txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftTop.Text = setting.Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftTop.get(0d).ToString();

            // The left-bottom group keeps the same IN, OL, OR order.
            txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftBottom.Text = setting.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentLeftBottom.get(0d).ToString();
            txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftBottom.Text = setting.Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentLeftBottom.get(0d).ToString();
            txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftBottom.Text = setting.Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentLeftBottom.get(0d).ToString();

            // The right-top group.
            txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightTop.Text = setting.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightTop.get(0d).ToString();
            txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightTop.Text = setting.Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightTop.get(0d).ToString();
            txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightTop.Text = setting.Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightTop.get(0d).ToString();

            // The right-bottom group, the last of the five regions.
            txtInspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightBottom.Text = setting.Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentRightBottom.get(0d).ToString();
            txtInspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightBottom.Text = setting.Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentRightBottom.get(0d).ToString();
            txtInspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightBottom.Text = setting.Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentRightBottom.get(0d).ToString();
            #region 2枚撮り時のみ
            // Binlevel is read with get(0) and shown through ToString. It is written on every
            // call, because SetParameter has no branch on capture mode.
            txtInspection_Camera_IN_CheckResolution_Binlevel.Text = setting.Inspection_Camera_IN_CheckResolution_Binlevel.get(0).ToString();
            txtInspection_Camera_OL_CheckResolution_Binlevel.Text = setting.Inspection_Camera_OL_CheckResolution_Binlevel.get(0).ToString();
            txtInspection_Camera_OR_CheckResolution_Binlevel.Text = setting.Inspection_Camera_OR_CheckResolution_Binlevel.get(0).ToString();

            #endregion
            #endregion

            #region 色味ムラ判定_IN
            // A third scratch point is used for the color-check rectangles. Each color has a
            // left-top and a right-bottom corner, so each color sets four coordinates and two
            // point labels before its hue labels.
            CvPoint CheckArea = new CvPoint();

            // The corners are shown as read. Nothing here confirms that left-top lies above and to
            // the left of right-bottom.
            CheckArea.x = setting.Inspection_Camera_IN_CheckColorRed_Threshold.ref_point_lefttop.x.get(0);
            CheckArea.y = setting.Inspection_Camera_IN_CheckColorRed_Threshold.ref_point_lefttop.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_IN_CheckColor_CheckAreaRed_ref_point_lefttop);

            CheckArea.x = setting.Inspection_Camera_IN_CheckColorRed_Threshold.ref_point_rightbottom.x.get(0);
            CheckArea.y = setting.Inspection_Camera_IN_CheckColorRed_Threshold.ref_point_rightbottom.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_IN_CheckColor_CheckAreaRed_ref_point_rightbottom);

            // hue_ave is read with 0d, while hue_min and hue_max are read with 0. Keep each
            // literal as it is, so each field is read the same way the lines for the other cameras
            // read it.
            lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueAve.Text = setting.Inspection_Camera_IN_CheckColorRed_Threshold.hue_ave.get(0d).ToString();
            lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueMin.Text = setting.Inspection_Camera_IN_CheckColorRed_Threshold.hue_min.get(0).ToString();
            lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueMax.Text = setting.Inspection_Camera_IN_CheckColorRed_Threshold.hue_max.get(0).ToString();

            // The green rectangle and hue values follow the red block exactly, reading from the
            // green threshold object.
            CheckArea.x = setting.Inspection_Camera_IN_CheckColorGreen_Threshold.ref_point_lefttop.x.get(0);
            CheckArea.y = setting.Inspection_Camera_IN_CheckColorGreen_Threshold.ref_point_lefttop.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_IN_CheckColor_CheckAreaGreen_ref_point_lefttop);

            CheckArea.x = setting.Inspection_Camera_IN_CheckColorGreen_Threshold.ref_point_rightbottom.x.get(0);
            CheckArea.y = setting.Inspection_Camera_IN_CheckColorGreen_Threshold.ref_point_rightbottom.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_IN_CheckColor_CheckAreaGreen_ref_point_rightbottom);

            lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueAve.Text = setting.Inspection_Camera_IN_CheckColorGreen_Threshold.hue_ave.get(0d).ToString();
            lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueMin.Text = setting.Inspection_Camera_IN_CheckColorGreen_Threshold.hue_min.get(0).ToString();
            lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueMax.Text = setting.Inspection_Camera_IN_CheckColorGreen_Threshold.hue_max.get(0).ToString();

            // The blue block finishes the IN camera; CheckArea is reassigned in full for each
            // corner.
            CheckArea.x = setting.Inspection_Camera_IN_CheckColorBlue_Threshold.ref_point_lefttop.x.get(0);
            CheckArea.y = setting.Inspection_Camera_IN_CheckColorBlue_Threshold.ref_point_lefttop.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_IN_CheckColor_CheckAreaBlue_ref_point_lefttop);

            CheckArea.x = setting.Inspection_Camera_IN_CheckColorBlue_Threshold.ref_point_rightbottom.x.get(0);
            CheckArea.y = setting.Inspection_Camera_IN_CheckColorBlue_Threshold.ref_point_rightbottom.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_IN_CheckColor_CheckAreaBlue_ref_point_rightbottom);

            lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueAve.Text = setting.Inspection_Camera_IN_CheckColorBlue_Threshold.hue_ave.get(0d).ToString();
            lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueMin.Text = setting.Inspection_Camera_IN_CheckColorBlue_Threshold.hue_min.get(0).ToString();
            lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueMax.Text = setting.Inspection_Camera_IN_CheckColorBlue_Threshold.hue_max.get(0).ToString();
            #endregion
            #region 色味ムラ判定_OL
            // The OL color checks repeat the IN layout: red, green, blue, each with two corners
            // and three hue labels.
            CheckArea.x = setting.Inspection_Camera_OL_CheckColorRed_Threshold.ref_point_lefttop.x.get(0);
            CheckArea.y = setting.Inspection_Camera_OL_CheckColorRed_Threshold.ref_point_lefttop.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_OL_CheckColor_CheckAreaRed_ref_point_lefttop);

            CheckArea.x = setting.Inspection_Camera_OL_CheckColorRed_Threshold.ref_point_rightbottom.x.get(0);
            CheckArea.y = setting.Inspection_Camera_OL_CheckColorRed_Threshold.ref_point_rightbottom.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_OL_CheckColor_CheckAreaRed_ref_point_rightbottom);

            lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueAve.Text = setting.Inspection_Camera_OL_CheckColorRed_Threshold.hue_ave.get(0d).ToString();
            lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueMin.Text = setting.Inspection_Camera_OL_CheckColorRed_Threshold.hue_min.get(0).ToString();
            lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueMax.Text = setting.Inspection_Camera_OL_CheckColorRed_Threshold.hue_max.get(0).ToString();

            // The OL green values come from their own threshold object.
            CheckArea.x = setting.Inspection_Camera_OL_CheckColorGreen_Threshold.ref_point_lefttop.x.get(0);
            CheckArea.y = setting.Inspection_Camera_OL_CheckColorGreen_Threshold.ref_point_lefttop.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_OL_CheckColor_CheckAreaGreen_ref_point_lefttop);

            CheckArea.x = setting.Inspection_Camera_OL_CheckColorGreen_Threshold.ref_point_rightbottom.x.get(0);
            CheckArea.y = setting.Inspection_Camera_OL_CheckColorGreen_Threshold.ref_point_rightbottom.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_OL_CheckColor_CheckAreaGreen_ref_point_rightbottom);

            lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueAve.Text = setting.Inspection_Camera_OL_CheckColorGreen_Threshold.hue_ave.get(0d).ToString();
            lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueMin.Text = setting.Inspection_Camera_OL_CheckColorGreen_Threshold.hue_min.get(0).ToString();
            lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueMax.Text = setting.Inspection_Camera_OL_CheckColorGreen_Threshold.hue_max.get(0).ToString();

            // OL blue.
            CheckArea.x = setting.Inspection_Camera_OL_CheckColorBlue_Threshold.ref_point_lefttop.x.get(0);
            CheckArea.y = setting.Inspection_Camera_OL_CheckColorBlue_Threshold.ref_point_lefttop.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_OL_CheckColor_CheckAreaBlue_ref_point_lefttop);

            CheckArea.x = setting.Inspection_Camera_OL_CheckColorBlue_Threshold.ref_point_rightbottom.x.get(0);
            CheckArea.y = setting.Inspection_Camera_OL_CheckColorBlue_Threshold.ref_point_rightbottom.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_OL_CheckColor_CheckAreaBlue_ref_point_rightbottom);

            lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueAve.Text = setting.Inspection_Camera_OL_CheckColorBlue_Threshold.hue_ave.get(0d).ToString();
            lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueMin.Text = setting.Inspection_Camera_OL_CheckColorBlue_Threshold.hue_min.get(0).ToString();
            lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueMax.Text = setting.Inspection_Camera_OL_CheckColorBlue_Threshold.hue_max.get(0).ToString();
            #endregion
            #region 色味ムラ判定_OR
            // The OR color checks, in the same layout as IN and OL.
            CheckArea.x = setting.Inspection_Camera_OR_CheckColorRed_Threshold.ref_point_lefttop.x.get(0);
            CheckArea.y = setting.Inspection_Camera_OR_CheckColorRed_Threshold.ref_point_lefttop.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_OR_CheckColor_CheckAreaRed_ref_point_lefttop);

            CheckArea.x = setting.Inspection_Camera_OR_CheckColorRed_Threshold.ref_point_rightbottom.x.get(0);
            CheckArea.y = setting.Inspection_Camera_OR_CheckColorRed_Threshold.ref_point_rightbottom.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_OR_CheckColor_CheckAreaRed_ref_point_rightbottom);

            lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueAve.Text = setting.Inspection_Camera_OR_CheckColorRed_Threshold.hue_ave.get(0d).ToString();
            lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueMin.Text = setting.Inspection_Camera_OR_CheckColorRed_Threshold.hue_min.get(0).ToString();
            lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueMax.Text = setting.Inspection_Camera_OR_CheckColorRed_Threshold.hue_max.get(0).ToString();

            // OR green.
            CheckArea.x = setting.Inspection_Camera_OR_CheckColorGreen_Threshold.ref_point_lefttop.x.get(0);
            CheckArea.y = setting.Inspection_Camera_OR_CheckColorGreen_Threshold.ref_point_lefttop.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_OR_CheckColor_CheckAreaGreen_ref_point_lefttop);

            CheckArea.x = setting.Inspection_Camera_OR_CheckColorGreen_Threshold.ref_point_rightbottom.x.get(0);
            CheckArea.y = setting.Inspection_Camera_OR_CheckColorGreen_Threshold.ref_point_rightbottom.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_OR_CheckColor_CheckAreaGreen_ref_point_rightbottom);

            lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueAve.Text = setting.Inspection_Camera_OR_CheckColorGreen_Threshold.hue_ave.get(0d).ToString();
            lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueMin.Text = setting.Inspection_Camera_OR_CheckColorGreen_Threshold.hue_min.get(0).ToString();
            lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueMax.Text = setting.Inspection_Camera_OR_CheckColorGreen_Threshold.hue_max.get(0).ToString();

            // OR blue, the last use of the CheckArea scratch point.
            CheckArea.x = setting.Inspection_Camera_OR_CheckColorBlue_Threshold.ref_point_lefttop.x.get(0);
            CheckArea.y = setting.Inspection_Camera_OR_CheckColorBlue_Threshold.ref_point_lefttop.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_OR_CheckColor_CheckAreaBlue_ref_point_lefttop);

            CheckArea.x = setting.Inspection_Camera_OR_CheckColorBlue_Threshold.ref_point_rightbottom.x.get(0);
            CheckArea.y = setting.Inspection_Camera_OR_CheckColorBlue_Threshold.ref_point_rightbottom.y.get(0);
            setLblPattern_point(CheckArea, lblInspection_Camera_OR_CheckColor_CheckAreaBlue_ref_point_rightbottom);

            lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueAve.Text = setting.Inspection_Camera_OR_CheckColorBlue_Threshold.hue_ave.get(0d).ToString();
            lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueMin.Text = setting.Inspection_Camera_OR_CheckColorBlue_Threshold.hue_min.get(0).ToString();
            lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueMax.Text = setting.Inspection_Camera_OR_CheckColorBlue_Threshold.hue_max.get(0).ToString();
            #endregion


            #region 編集部分

            // Unlike the values above, the hue-zero values come from appSettings, not from
            // `setting`. AppSettings returns null for a missing key, and Convert.ToInt32 turns
            // null into 0, so a missing hue_zero_red shows "0". Text that is not an integer, or
            // that lies outside the Int32 range, throws instead. The round trip through int also
            // reformats the text: " 007 " shows as "7".
            lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueZero.Text =
                      Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_red"]).ToString();
            // An exception from any of these conversions ends SetParameter at that line. The
            // remaining hue-zero labels and every stain-check box below then keep whatever text
            // they had before.
            lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueZero.Text =
                      Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_green"]).ToString();
            // The blue key is parsed the same way; its label shows 0 if the key is missing.
            lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueZero.Text =
                                Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_blue"]).ToString();
           
            // OL reads the same three keys as IN, so every camera's hue-zero labels show the same
            // numbers. Each key is looked up and parsed again for every label; the result is not
            // kept.
            lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueZero.Text =
                  Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_red"]).ToString();
            lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueZero.Text =
                      Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_green"]).ToString();
            lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueZero.Text =
                                Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_blue"]).ToString();

            // OR repeats the same three key lookups for its own labels.
            lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueZero.Text =
                  Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_red"]).ToString();
            lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueZero.Text =
                      Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_green"]).ToString();
            lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueZero.Text =
                                Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_blue"]).ToString();

            #endregion

            #region シミ判

            // The stain-check parameters are grouped by setting, with IN, OL and OR in each group.
            // NGStainNum is read with get(0) and shown through ToString.
            txtInspection_Camera_IN_CheckStain_NGStainNum.Text = setting.Inspection_Camera_IN_CheckStain_NGStainNum.get(0).ToString();
            txtInspection_Camera_OL_CheckStain_NGStainNum.Text = setting.Inspection_Camera_OL_CheckStain_NGStainNum.get(0).ToString();
            txtInspection_Camera_OR_CheckStain_NGStainNum.Text = setting.Inspection_Camera_OR_CheckStain_NGStainNum.get(0).ToString();


            // SrcGamma is read with get(0d), so it is formatted like the other doubles, using the
            // current culture's decimal separator.
            txtInspection_Camera_IN_CheckStain_SrcGamma.Text = setting.Inspection_Camera_IN_CheckStain_SrcGamma.get(0d).ToString();
            txtInspection_Camera_OL_CheckStain_SrcGamma.Text = setting.Inspection_Camera_OL_CheckStain_SrcGamma.get(0d).ToString();
            txtInspection_Camera_OR_CheckStain_SrcGamma.Text = setting.Inspection_Camera_OR_CheckStain_SrcGamma.get(0d).ToString();

            // RaduisStepMaxCount is read with get(0) for each camera.
            txtInspection_Camera_IN_CheckStain_RaduisStepMaxCount.Text = setting.Inspection_Camera_IN_CheckStain_RaduisStepMaxCount.get(0).ToString();
            txtInspection_Camera_OL_CheckStain_RaduisStepMaxCount.Text = setting.Inspection_Camera_OL_CheckStain_RaduisStepMaxCount.get(0).ToString();
            txtInspection_Camera_OR_CheckStain_RaduisStepMaxCount.Text = setting.Inspection_Camera_OR_CheckStain_RaduisStepMaxCount.get(0).ToString();

            // DestGamma is read with 0d, like SrcGamma.
            txtInspection_Camera_IN_CheckStain_DestGamma.Text = setting.Inspection_Camera_IN_CheckStain_DestGamma.get(0d).ToString();
            txtInspection_Camera_OL_CheckStain_DestGamma.Text = setting.Inspection_Camera_OL_CheckStain_DestGamma.get(0d).ToString();
            txtInspection_Camera_OR_CheckStain_DestGamma.Text = setting.Inspection_Camera_OR_CheckStain_DestGamma.get(0d).ToString();

            // BlurSize is read with get(0).
            txtInspection_Camera_IN_CheckStain_BlurSize.Text = setting.Inspection_Camera_IN_CheckStain_BlurSize.get(0).ToString();
            txtInspection_Camera_OL_CheckStain_BlurSize.Text = setting.Inspection_Camera_OL_CheckStain_BlurSize.get(0).ToString();
            txtInspection_Camera_OR_CheckStain_BlurSize.Text = setting.Inspection_Camera_OR_CheckStain_BlurSize.get(0).ToString();

            // SkipAreaMin is read with get(0d), so a fractional value keeps its decimal part in
            // the box.
            txtInspection_Camera_IN_CheckStain_SkipAreaMin.Text = setting.Inspection_Camera_IN_CheckStain_SkipAreaMin.get(0d).ToString();
            txtInspection_Camera_OL_CheckStain_SkipAreaMin.Text = setting.Inspection_Camera_OL_CheckStain_SkipAreaMin.get(0d).ToString();
            txtInspection_Camera_OR_CheckStain_SkipAreaMin.Text = setting.Inspection_Camera_OR_CheckStain_SkipAreaMin.get(0d).ToString();

            // InBoxCountThresh is read with get(0) and shown through ToString.
            txtInspection_Camera_IN_CheckStain_InBoxCountThresh.Text = setting.Inspection_Camera_IN_CheckStain_InBoxCountThresh.get(0).ToString();
            txtInspection_Camera_OL_CheckStain_InBoxCountThresh.Text = setting.Inspection_Camera_OL_CheckStain_InBoxCountThresh.get(0).ToString();
            txtInspection_Camera_OR_CheckStain_InBoxCountThresh.Text = setting.Inspection_Camera_OR_CheckStain_InBoxCountThresh.get(0).ToString();

            // These are the last values the method writes. Because they run last, an exception
            // anywhere earlier, such as a bad hue-zero setting, leaves these three boxes
            // unchanged.
            txtInspection_Camera_IN_CheckStain_ErrorOverExposureBrightnessAveThresh.Text = setting.Inspection_Camera_IN_CheckStain_ErrorOverExposureBrightnessAveThresh.get(0).ToString();
            txtInspection_Camera_OL_CheckStain_ErrorOverExposureBrightnessAveThresh.Text = setting.Inspection_Camera_OL_CheckStain_ErrorOverExposureBrightnessAveThresh.get(0).ToString();
            txtInspection_Camera_OR_CheckStain_ErrorOverExposureBrightnessAveThresh.Text = setting.Inspection_Camera_OR_CheckStain_ErrorOverExposureBrightnessAveThresh.get(0).ToString();
            #endregion
        }
    }
}
