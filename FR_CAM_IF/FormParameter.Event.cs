/*
 * Drives the interactive adjustment of three camera charts (IN, OL, OR) on the parameter form.
 * Track bars and text boxes for x, y, theta, rectangle size and hue offset all feed one
 * dispatcher, controlImageAtSequence. The dispatcher uses the shared fields
 * settingControllerSequenceState, settingControllerChartState and settingControllerColorState to
 * choose which chart to redraw and how: by shifting and rotating the chart image, drawing a
 * labelled rectangle, or applying a hue offset. The colour-check button sets these state fields
 * and steps through the red, green and blue areas in turn, and the Reset button redraws according
 * to the same state. The image routines read the controller text boxes rather than the bars, so
 * the scroll handlers copy each bar value into its text box before redrawing.
 */
using System;
using System.Windows.Forms;
using MioCommon;
using System.Drawing;
using System.Configuration;

namespace FR_CAM_IF
{
    public partial class FormParameter : MioCommon.MioForm
    {

        /// <summary>
        /// Starts the colour-check sequence for the camera chosen by the clicked button's Tag,
        /// which must hold an integer equal to a CamId value; int.Parse throws on any other text.
        /// </summary>
        private void btnInspection_Camera_CheckColor_SettingArea_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            int intTag = int.Parse(btn.Tag.ToString());

            // This is set before the camera check, so a Tag matching no CamId still leaves the
            // form in CheckColor with no area set.
            settingControllerSequenceState = SettingControllerSequenceState.CheckColor;

            if (intTag == (int)CamId.IN)
            {
                settingControllerChartState = SettingControllerChartState.IN;

                // Each colour step first shows a modal message, so the next area is not set until
                // the user dismisses it. settingControllerColorState is set before each
                // settingAreaCheckColor call and stays Blue after the third, so later x, y, Rect
                // and Reset redraws in this sequence target the blue area. A missing hue_zero key
                // gives null, which Convert.ToInt32 turns into 0; non-numeric text throws
                // FormatException.
                System.Windows.Forms.MessageBox.Show("Setting Red ref pattern1.");
                settingControllerColorState = SettingControllerColorState.Red;
                settingAreaCheckColor(iplImagePtr_IN, ref iplImagePtrDest_IN, pictureBoxStandardChart_IN, lblStandardChart_IN_Pattern_point_Intersection, lblInspection_Camera_IN_CheckColor_CheckAreaRed_ref_point_lefttop, lblInspection_Camera_IN_CheckColor_CheckAreaRed_ref_point_rightbottom, lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueAve, lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueMin, lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueMax, btnStandardChart_IN_ShowStandardImage, btnInspection_Camera_IN_CheckOpticalAxisGaps_SettingThreshold, btnInspection_Camera_IN_CheckColor_SettingArea, lblInspection_Camera_IN_CheckColor_CheckAreaRed_HueZero, Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_red"]));

                System.Windows.Forms.MessageBox.Show("Setting Green ref pattern1.");
                settingControllerColorState = SettingControllerColorState.Green;
                settingAreaCheckColor(iplImagePtr_IN, ref iplImagePtrDest_IN, pictureBoxStandardChart_IN, lblStandardChart_IN_Pattern_point_Intersection, lblInspection_Camera_IN_CheckColor_CheckAreaGreen_ref_point_lefttop, lblInspection_Camera_IN_CheckColor_CheckAreaGreen_ref_point_rightbottom, lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueAve, lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueMin, lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueMax, btnStandardChart_IN_ShowStandardImage, btnInspection_Camera_IN_CheckOpticalAxisGaps_SettingThreshold, btnInspection_Camera_IN_CheckColor_SettingArea, lblInspection_Camera_IN_CheckColor_CheckAreaGreen_HueZero, Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_green"]));

                System.Windows.Forms.MessageBox.Show("Setting Blue ref pattern1.");
                settingControllerColorState = SettingControllerColorState.Blue;
                settingAreaCheckColor(iplImagePtr_IN, ref iplImagePtrDest_IN, pictureBoxStandardChart_IN, lblStandardChart_IN_Pattern_point_Intersection, lblInspection_Camera_IN_CheckColor_CheckAreaBlue_ref_point_lefttop, lblInspection_Camera_IN_CheckColor_CheckAreaBlue_ref_point_rightbottom, lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueAve, lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueMin, lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueMax, btnStandardChart_IN_ShowStandardImage, btnInspection_Camera_IN_CheckOpticalAxisGaps_SettingThreshold, btnInspection_Camera_IN_CheckColor_SettingArea, lblInspection_Camera_IN_CheckColor_CheckAreaBlue_HueZero, Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_blue"]));

            }
            else if (intTag == (int)CamId.OL)
            {
                // Repeats the IN steps with the OL camera's images, picture box, labels and
                // buttons; the same hue_zero keys serve every camera.
                settingControllerChartState = SettingControllerChartState.OL;

                System.Windows.Forms.MessageBox.Show("Setting Red ref pattern1.");
                settingControllerColorState = SettingControllerColorState.Red;
                settingAreaCheckColor(iplImagePtr_OL, ref iplImagePtrDest_OL, pictureBoxStandardChart_OL, lblStandardChart_OL_Pattern_point_Intersection, lblInspection_Camera_OL_CheckColor_CheckAreaRed_ref_point_lefttop, lblInspection_Camera_OL_CheckColor_CheckAreaRed_ref_point_rightbottom, lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueAve, lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueMin, lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueMax, btnStandardChart_OL_ShowStandardImage, btnInspection_Camera_OL_CheckOpticalAxisGaps_SettingThreshold, btnInspection_Camera_OL_CheckColor_SettingArea, lblInspection_Camera_OL_CheckColor_CheckAreaRed_HueZero, Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_red"]));

                System.Windows.Forms.MessageBox.Show("Setting Green ref pattern1.");
                settingControllerColorState = SettingControllerColorState.Green;
                settingAreaCheckColor(iplImagePtr_OL, ref iplImagePtrDest_OL, pictureBoxStandardChart_OL, lblStandardChart_OL_Pattern_point_Intersection, lblInspection_Camera_OL_CheckColor_CheckAreaGreen_ref_point_lefttop, lblInspection_Camera_OL_CheckColor_CheckAreaGreen_ref_point_rightbottom, lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueAve, lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueMin, lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueMax, btnStandardChart_OL_ShowStandardImage, btnInspection_Camera_OL_CheckOpticalAxisGaps_SettingThreshold, btnInspection_Camera_OL_CheckColor_SettingArea, lblInspection_Camera_OL_CheckColor_CheckAreaGreen_HueZero, Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_green"]));

                System.Windows.Forms.MessageBox.Show("Setting Blue ref pattern1.");
                settingControllerColorState = SettingControllerColorState.Blue;
                settingAreaCheckColor(iplImagePtr_OL, ref iplImagePtrDest_OL, pictureBoxStandardChart_OL, lblStandardChart_OL_Pattern_point_Intersection, lblInspection_Camera_OL_CheckColor_CheckAreaBlue_ref_point_lefttop, lblInspection_Camera_OL_CheckColor_CheckAreaBlue_ref_point_rightbottom, lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueAve, lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueMin, lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueMax, btnStandardChart_OL_ShowStandardImage, btnInspection_Camera_OL_CheckOpticalAxisGaps_SettingThreshold, btnInspection_Camera_OL_CheckColor_SettingArea, lblInspection_Camera_OL_CheckColor_CheckAreaBlue_HueZero, Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_blue"]));
            }
            else if (intTag == (int)CamId.OR)
            {
                // Same three steps for the OR camera and its own controls.
                settingControllerChartState = SettingControllerChartState.OR;
                System.Windows.Forms.MessageBox.Show("Setting Red ref pattern1.");
                settingControllerColorState = SettingControllerColorState.Red;
                settingAreaCheckColor(iplImagePtr_OR, ref iplImagePtrDest_OR, pictureBoxStandardChart_OR, lblStandardChart_OR_Pattern_point_Intersection, lblInspection_Camera_OR_CheckColor_CheckAreaRed_ref_point_lefttop, lblInspection_Camera_OR_CheckColor_CheckAreaRed_ref_point_rightbottom, lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueAve, lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueMin, lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueMax, btnStandardChart_OR_ShowStandardImage, btnInspection_Camera_OR_CheckOpticalAxisGaps_SettingThreshold, btnInspection_Camera_OR_CheckColor_SettingArea, lblInspection_Camera_OR_CheckColor_CheckAreaRed_HueZero, Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_red"]));

                System.Windows.Forms.MessageBox.Show("Setting Green ref pattern1.");
                settingControllerColorState = SettingControllerColorState.Green;
                settingAreaCheckColor(iplImagePtr_OR, ref iplImagePtrDest_OR, pictureBoxStandardChart_OR, lblStandardChart_OR_Pattern_point_Intersection, lblInspection_Camera_OR_CheckColor_CheckAreaGreen_ref_point_lefttop, lblInspection_Camera_OR_CheckColor_CheckAreaGreen_ref_point_rightbottom, lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueAve, lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueMin, lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueMax, btnStandardChart_OR_ShowStandardImage, btnInspection_Camera_OR_CheckOpticalAxisGaps_SettingThreshold, btnInspection_Camera_OR_CheckColor_SettingArea, lblInspection_Camera_OR_CheckColor_CheckAreaGreen_HueZero, Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_green"]));

                System.Windows.Forms.MessageBox.Show("Setting Blue ref pattern1.");
                settingControllerColorState = SettingControllerColorState.Blue;
                settingAreaCheckColor(iplImagePtr_OR, ref iplImagePtrDest_OR, pictureBoxStandardChart_OR, lblStandardChart_OR_Pattern_point_Intersection, lblInspection_Camera_OR_CheckColor_CheckAreaBlue_ref_point_lefttop, lblInspection_Camera_OR_CheckColor_CheckAreaBlue_ref_point_rightbottom, lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueAve, lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueMin, lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueMax, btnStandardChart_OR_ShowStandardImage, btnInspection_Camera_OR_CheckOpticalAxisGaps_SettingThreshold, btnInspection_Camera_OR_CheckColor_SettingArea, lblInspection_Camera_OR_CheckColor_CheckAreaBlue_HueZero, Convert.ToInt32(ConfigurationSettings.AppSettings["hue_zero_blue"]));
            }
        }



        private void btnInspection_Camera_Controller_Done_Click(object sender, EventArgs e)
        {
            // Only records Done in settingControllerButtonState; no image or control is changed
            // here.
            settingControllerButtonState = SettingControllerButtonState.Done;
        }

        private void btnInspection_Camera_Controller_Cancel_Click(object sender, EventArgs e)
        {
            // Like Done, this only records the choice in the shared button state.
            settingControllerButtonState = SettingControllerButtonState.Cancel;
        }

        private void btnInspection_Camera_Controller_Reset_Click(object sender, EventArgs e)
        {
            // Runs before the redraw, so the redraw parses the controller text boxes as
            // resetCameraController leaves them.
            resetCameraController();

            // Redraws the way the x and y controls do: a shifted image in the optical-axis
            // sequence, a rectangle in the colour check, and nothing in any other sequence state.
            if (settingControllerSequenceState == SettingControllerSequenceState.CheckOpticalAxisGaps)
            {

                moveImageAtState(settingControllerChartState);

            }
            else if (settingControllerSequenceState == SettingControllerSequenceState.CheckColor)
            {
                showRectWithTextAtState(settingControllerChartState);
            }
        }

        private float toTrackBarIntValueToTheta(int value)
        {
            // Converts a bar position to an angle by multiplying by the scale; with a scale of
            // 0.1, for example, position 15 gives 1.5.
            return value * TRACK_BAR_INT_VALUE_TO_THETA_SCALE;
        }
        
        private int toThetaToTrackBarIntValue(float value)
        {
             
            // Inverse of toTrackBarIntValueToTheta. The cast truncates toward zero, so with a
            // scale of 0.1 an angle of 1.57 becomes 15.7 and then 15, and -1.57 becomes -15;
            // converting 15 back gives 1.5, not 1.57.
            return (int) (value / TRACK_BAR_INT_VALUE_TO_THETA_SCALE);
        }


        private void moveImageAtState(SettingControllerChartState state)
        {
            // Maps the chart state to that camera's source image, destination images and picture
            // box; all cameras share the same x, y and theta text boxes, and a state other than
            // IN, OL or OR does nothing.
            if (state == SettingControllerChartState.IN)
            {
                // The destination pointers are passed by ref because moveImage releases and
                // replaces them, so the fields must receive the new images.
                moveImage(txtInspection_Camera_Controller_x, txtInspection_Camera_Controller_y, txtInspection_Camera_Controller_Theta, iplImagePtr_IN, ref iplImagePtrDest_IN, ref iplImagePtrDest_IN_2, pictureBoxStandardChart_IN);
            }
            else if (state == SettingControllerChartState.OL)
            {
                moveImage(txtInspection_Camera_Controller_x, txtInspection_Camera_Controller_y, txtInspection_Camera_Controller_Theta, iplImagePtr_OL, ref iplImagePtrDest_OL, ref iplImagePtrDest_OL_2, pictureBoxStandardChart_OL);
            }
            else if (state == SettingControllerChartState.OR)
            {
                moveImage(txtInspection_Camera_Controller_x, txtInspection_Camera_Controller_y, txtInspection_Camera_Controller_Theta, iplImagePtr_OR, ref iplImagePtrDest_OR, ref iplImagePtrDest_OR_2, pictureBoxStandardChart_OR);
            }
        }

        private void showRectWithTextAtState(SettingControllerChartState state)
        {
            // Chooses the colour letter "r", "g" or "b" from settingControllerColorState; position
            // and rectangle size come from the shared controller text boxes. An unmatched chart or
            // colour state draws nothing.
            if (state == SettingControllerChartState.IN)
            {
                if (settingControllerColorState == SettingControllerColorState.Red)
                {
                    showRectWithText(lblStandardChart_IN_Pattern_point_Intersection, txtInspection_Camera_Controller_x, txtInspection_Camera_Controller_y, txtInspection_Camera_Controller_Rect, iplImagePtr_IN, ref iplImagePtrDest_IN, pictureBoxStandardChart_IN, "r");
                }
                else if (settingControllerColorState == SettingControllerColorState.Green)
                {
                    showRectWithText(lblStandardChart_IN_Pattern_point_Intersection, txtInspection_Camera_Controller_x, txtInspection_Camera_Controller_y, txtInspection_Camera_Controller_Rect, iplImagePtr_IN, ref iplImagePtrDest_IN, pictureBoxStandardChart_IN, "g");
                }
                else if (settingControllerColorState == SettingControllerColorState.Blue)
                {
                    showRectWithText(lblStandardChart_IN_Pattern_point_Intersection, txtInspection_Camera_Controller_x, txtInspection_Camera_Controller_y, txtInspection_Camera_Controller_Rect, iplImagePtr_IN, ref iplImagePtrDest_IN, pictureBoxStandardChart_IN, "b");
                }
            }
            else if (state == SettingControllerChartState.OL)
            {
                if (settingControllerColorState == SettingControllerColorState.Red)
                {
                    showRectWithText(lblStandardChart_OL_Pattern_point_Intersection, txtInspection_Camera_Controller_x, txtInspection_Camera_Controller_y, txtInspection_Camera_Controller_Rect, iplImagePtr_OL, ref iplImagePtrDest_OL, pictureBoxStandardChart_OL, "r");
                }
                else if (settingControllerColorState == SettingControllerColorState.Green)
                {
                    showRectWithText(lblStandardChart_OL_Pattern_point_Intersection, txtInspection_Camera_Controller_x, txtInspection_Camera_Controller_y, txtInspection_Camera_Controller_Rect, iplImagePtr_OL, ref iplImagePtrDest_OL, pictureBoxStandardChart_OL, "g");
                }
                else if (settingControllerColorState == SettingControllerColorState.Blue)
                {
                    showRectWithText(lblStandardChart_OL_Pattern_point_Intersection, txtInspection_Camera_Controller_x, txtInspection_Camera_Controller_y, txtInspection_Camera_Controller_Rect, iplImagePtr_OL, ref iplImagePtrDest_OL, pictureBoxStandardChart_OL, "b");
                }
            }
            else if (state == SettingControllerChartState.OR)
            {
                if (settingControllerColorState == SettingControllerColorState.Red)
                {
                    showRectWithText(lblStandardChart_OR_Pattern_point_Intersection, txtInspection_Camera_Controller_x, txtInspection_Camera_Controller_y, txtInspection_Camera_Controller_Rect, iplImagePtr_OR, ref iplImagePtrDest_OR, pictureBoxStandardChart_OR, "r");
                }
                else if (settingControllerColorState == SettingControllerColorState.Green)
                {
                    showRectWithText(lblStandardChart_OR_Pattern_point_Intersection, txtInspection_Camera_Controller_x, txtInspection_Camera_Controller_y, txtInspection_Camera_Controller_Rect, iplImagePtr_OR, ref iplImagePtrDest_OR, pictureBoxStandardChart_OR, "g");
                }
                else if (settingControllerColorState == SettingControllerColorState.Blue)
                {
                    showRectWithText(lblStandardChart_OR_Pattern_point_Intersection, txtInspection_Camera_Controller_x, txtInspection_Camera_Controller_y, txtInspection_Camera_Controller_Rect, iplImagePtr_OR, ref iplImagePtrDest_OR, pictureBoxStandardChart_OR, "b");
                }
            }
        }

        private void setHueImageAtState(SettingControllerChartState state)
        {
            // Passes the corner labels of the check area for the current colour, together with the
            // shared hue-offset text box, to setHueOffset for the current chart; an unmatched
            // state does nothing.
            if (state == SettingControllerChartState.IN)
            {
                if (settingControllerColorState == SettingControllerColorState.Red)
                {
                    setHueOffset(lblStandardChart_IN_Pattern_point_Intersection, lblInspection_Camera_IN_CheckColor_CheckAreaRed_ref_point_lefttop, lblInspection_Camera_IN_CheckColor_CheckAreaRed_ref_point_rightbottom, txtInspection_Camera_Controller_HueOffset, iplImagePtr_IN, ref iplImagePtrDest_IN, pictureBoxStandardChart_IN);
                }
                else if (settingControllerColorState == SettingControllerColorState.Green)
                {
                    setHueOffset(lblStandardChart_IN_Pattern_point_Intersection, lblInspection_Camera_IN_CheckColor_CheckAreaGreen_ref_point_lefttop, lblInspection_Camera_IN_CheckColor_CheckAreaGreen_ref_point_rightbottom, txtInspection_Camera_Controller_HueOffset, iplImagePtr_IN, ref iplImagePtrDest_IN, pictureBoxStandardChart_IN);
                }
                else if (settingControllerColorState == SettingControllerColorState.Blue)
                {
                    setHueOffset(lblStandardChart_IN_Pattern_point_Intersection, lblInspection_Camera_IN_CheckColor_CheckAreaBlue_ref_point_lefttop, lblInspection_Camera_IN_CheckColor_CheckAreaBlue_ref_point_rightbottom, txtInspection_Camera_Controller_HueOffset, iplImagePtr_IN, ref iplImagePtrDest_IN, pictureBoxStandardChart_IN);
                }
            }
            else if (state == SettingControllerChartState.OL)
            {
                if (settingControllerColorState == SettingControllerColorState.Red)
                {
                    setHueOffset(lblStandardChart_OL_Pattern_point_Intersection, lblInspection_Camera_OL_CheckColor_CheckAreaRed_ref_point_lefttop, lblInspection_Camera_OL_CheckColor_CheckAreaRed_ref_point_rightbottom, txtInspection_Camera_Controller_HueOffset, iplImagePtr_OL, ref iplImagePtrDest_OL, pictureBoxStandardChart_OL);
                }
                else if (settingControllerColorState == SettingControllerColorState.Green)
                {
                    setHueOffset(lblStandardChart_OL_Pattern_point_Intersection, lblInspection_Camera_OL_CheckColor_CheckAreaGreen_ref_point_lefttop, lblInspection_Camera_OL_CheckColor_CheckAreaGreen_ref_point_rightbottom, txtInspection_Camera_Controller_HueOffset, iplImagePtr_OL, ref iplImagePtrDest_OL, pictureBoxStandardChart_OL);
                }
                else if (settingControllerColorState == SettingControllerColorState.Blue)
                {
                    setHueOffset(lblStandardChart_OL_Pattern_point_Intersection, lblInspection_Camera_OL_CheckColor_CheckAreaBlue_ref_point_lefttop, lblInspection_Camera_OL_CheckColor_CheckAreaBlue_ref_point_rightbottom, txtInspection_Camera_Controller_HueOffset, iplImagePtr_OL, ref iplImagePtrDest_OL, pictureBoxStandardChart_OL);
                }
            }
            else if (state == SettingControllerChartState.OR)
            {
                if (settingControllerColorState == SettingControllerColorState.Red)
                {
                    setHueOffset(lblStandardChart_OR_Pattern_point_Intersection, lblInspection_Camera_OR_CheckColor_CheckAreaRed_ref_point_lefttop, lblInspection_Camera_OR_CheckColor_CheckAreaRed_ref_point_rightbottom, txtInspection_Camera_Controller_HueOffset, iplImagePtr_OR, ref iplImagePtrDest_OR, pictureBoxStandardChart_OR);
                }
                else if (settingControllerColorState == SettingControllerColorState.Green)
                {
                    setHueOffset(lblStandardChart_OR_Pattern_point_Intersection, lblInspection_Camera_OR_CheckColor_CheckAreaGreen_ref_point_lefttop, lblInspection_Camera_OR_CheckColor_CheckAreaGreen_ref_point_rightbottom, txtInspection_Camera_Controller_HueOffset, iplImagePtr_OR, ref iplImagePtrDest_OR, pictureBoxStandardChart_OR);
                }
                else if (settingControllerColorState == SettingControllerColorState.Blue)
                {
                    setHueOffset(lblStandardChart_OR_Pattern_point_Intersection, lblInspection_Camera_OR_CheckColor_CheckAreaBlue_ref_point_lefttop, lblInspection_Camera_OR_CheckColor_CheckAreaBlue_ref_point_rightbottom, txtInspection_Camera_Controller_HueOffset, iplImagePtr_OR, ref iplImagePtrDest_OR, pictureBoxStandardChart_OR);
                }
            }
        }

        private void tbInspection_Camera_CheckOpticalAxisGaps_Controller_x_Scroll(object sender, EventArgs e)
        {
            TrackBar trackbar = (TrackBar)sender;
            // The text box is written before dispatching because the redraw routines parse the
            // text boxes, not the bar.
            txtInspection_Camera_Controller_x.Text = trackbar.Value.ToString();
            controlImageAtSequence(settingControllerSequenceState, SettingControllerType.X);
        }

        private void tbInspection_Camera_CheckOpticalAxisGaps_Controller_y_Scroll(object sender, EventArgs e)
        {
            TrackBar trackbar = (TrackBar)sender;
            txtInspection_Camera_Controller_y.Text = trackbar.Value.ToString();
            controlImageAtSequence(settingControllerSequenceState, SettingControllerType.Y);
        }

        private void tbInspection_Camera_CheckOpticalAxisGaps_Controller_t_Scroll(object sender, EventArgs e)
        {
            TrackBar trackbar = (TrackBar)sender;
            // The bar holds an integer position; the text box receives the scaled angle, which is
            // what moveImage parses.
            txtInspection_Camera_Controller_Theta.Text = toTrackBarIntValueToTheta(trackbar.Value).ToString();
            
            controlImageAtSequence(settingControllerSequenceState, SettingControllerType.Theta);
        }

        private void tbInspection_Camera_Controller_Rect_Scroll(object sender, EventArgs e)
        {
            TrackBar trackbar = (TrackBar)sender;
            // The rectangle size goes through the text box for the same reason; outside the colour
            // check the dispatch does nothing.
            txtInspection_Camera_Controller_Rect.Text = trackbar.Value.ToString();

            controlImageAtSequence(settingControllerSequenceState, SettingControllerType.Rect);
        }

        private void tbInspection_Camera_Controller_HueOffset_Scroll(object sender, EventArgs e)
        {
            TrackBar trackbar = (TrackBar)sender;
            // Writing a different value here raises the hue text box's TextChanged handler, which
            // also dispatches, so the hue image is redrawn twice for that scroll step.
            txtInspection_Camera_Controller_HueOffset.Text = trackbar.Value.ToString();

            controlImageAtSequence(settingControllerSequenceState, SettingControllerType.Hue_offset);
        }
       
        /// <summary>
        /// Text that does not parse leaves the bar and image unchanged. A parsed value outside the
        /// bar's Minimum and Maximum is clamped to it and written back to the text box.
        /// </summary>
        private void txtInspection_Camera_CheckOpticalAxisGaps_Controller_x_Leave(object sender, EventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            int intTemp = 0;
            if (!int.TryParse(textbox.Text, out intTemp))
            {
                return;
            }
            // Clamping is needed because assigning TrackBar.Value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException. With a bar from -100 to 100, typing 250 stores 100 and
            // shows "100".
            int clamped = Math.Max(tbInspection_Camera_Controller_x.Minimum, Math.Min(tbInspection_Camera_Controller_x.Maximum, intTemp));
            if (clamped != intTemp) textbox.Text = clamped.ToString();
            // Setting Value from code does not raise Scroll, so the redraw is triggered explicitly
            // on the next line.
            tbInspection_Camera_Controller_x.Value = clamped;
            controlImageAtSequence(settingControllerSequenceState, SettingControllerType.X);
        }

        private void txtInspection_Camera_CheckOpticalAxisGaps_Controller_y_Leave(object sender, EventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            int intTemp = 0;
            if (!int.TryParse(textbox.Text, out intTemp))
            {
                return;
            }
            // Same clamp and redraw as the x box, against the y bar's limits.
            int clamped = Math.Max(tbInspection_Camera_Controller_y.Minimum, Math.Min(tbInspection_Camera_Controller_y.Maximum, intTemp));
            if (clamped != intTemp) textbox.Text = clamped.ToString();
            tbInspection_Camera_Controller_y.Value = clamped;
            controlImageAtSequence(settingControllerSequenceState, SettingControllerType.Y);
        }

        /// <summary>
        /// A value that parses but is outside the bar's range after scaling is clamped to it and
        /// written back to the text box.
        /// </summary>
        private void txtInspection_Camera_CheckOpticalAxisGaps_Controller_t_Leave(object sender, EventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            float floatTemp = 0;
            if (!float.TryParse(textbox.Text, out floatTemp))
            {
                return;
            }
            // The typed angle is converted to bar units first, so the clamp compares bar
            // positions.
            int value = toThetaToTrackBarIntValue(floatTemp);
            int clamped = Math.Max(tbInspection_Camera_Controller_Theta.Minimum, Math.Min(tbInspection_Camera_Controller_Theta.Maximum, value));
            // When clamped, the text shows the bar limit converted back to an angle. When not
            // clamped, the typed text stays, so moveImage uses the exact typed angle (for example
            // 1.57) while the bar holds the truncated position.
            if (clamped != value) textbox.Text = toTrackBarIntValueToTheta(clamped).ToString();
            tbInspection_Camera_Controller_Theta.Value = clamped;
            controlImageAtSequence(settingControllerSequenceState, SettingControllerType.Theta);
        }

        private void txtInspection_Camera_Controller_Rect_Leave(object sender, EventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            int intTemp = 0;
            if (!int.TryParse(textbox.Text, out intTemp))
            {
                return;
            }
            // Same clamp and redraw as the x box, against the rectangle bar's limits.
            int clamped = Math.Max(tbInspection_Camera_Controller_Rect.Minimum, Math.Min(tbInspection_Camera_Controller_Rect.Maximum, intTemp));
            if (clamped != intTemp) textbox.Text = clamped.ToString();
            tbInspection_Camera_Controller_Rect.Value = clamped;
            controlImageAtSequence(settingControllerSequenceState, SettingControllerType.Rect);
        }

        private void txtInspection_Camera_Controller_HueOffset_TextChanged(object sender, EventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            // TextChanged fires on every keystroke, so the image is redrawn while typing, and
            // partial text such as "-" fails to parse and is skipped.
            int intTemp = 0;
            if (!int.TryParse(textbox.Text, out intTemp))
            {
                return;
            }
            // The same range rule applies: an integer outside the hue bar's range is clamped as
            // soon as it is typed.
            int clamped = Math.Max(tbInspection_Camera_Controller_HueOffset.Minimum, Math.Min(tbInspection_Camera_Controller_HueOffset.Maximum, intTemp));
            // Writing the clamped text raises TextChanged again; that nested pass finds the value
            // in range, sets the same bar value and redraws once more, and makes no further write.
            if (clamped != intTemp) textbox.Text = clamped.ToString();
            tbInspection_Camera_Controller_HueOffset.Value = clamped;
            controlImageAtSequence(settingControllerSequenceState, SettingControllerType.Hue_offset);
        }

        private void controlImageAtSequence(SettingControllerSequenceState settingControllerSequenceState, SettingControllerType settingControllerType)
        {
            // The parameter shadows the field of the same name, and every caller here passes that
            // field. X and Y act in both sequences, Theta only moves the image in the optical-axis
            // sequence, and Rect and Hue_offset act only in the colour check; any other
            // combination does nothing.
            switch (settingControllerType)
            {
                case SettingControllerType.X:
                    if (settingControllerSequenceState == SettingControllerSequenceState.CheckOpticalAxisGaps)
                    {
                        moveImageAtState(settingControllerChartState);
                    }
                    else if (settingControllerSequenceState == SettingControllerSequenceState.CheckColor)
                    {
                        showRectWithTextAtState(settingControllerChartState);
                    }
                    break;
                case SettingControllerType.Y:
                    if (settingControllerSequenceState == SettingControllerSequenceState.CheckOpticalAxisGaps)
                    {
                        moveImageAtState(settingControllerChartState);
                    }
                    else if (settingControllerSequenceState == SettingControllerSequenceState.CheckColor)
                    {
                        showRectWithTextAtState(settingControllerChartState);
                    }
                    break;
                case SettingControllerType.Theta:
                    if (settingControllerSequenceState == SettingControllerSequenceState.CheckOpticalAxisGaps)
                    {
                        moveImageAtState(settingControllerChartState);
                    }
                    break;
                case SettingControllerType.Rect:
                    if (settingControllerSequenceState == SettingControllerSequenceState.CheckColor)
                    {
                        showRectWithTextAtState(settingControllerChartState);
                    }
                    break;
                case SettingControllerType.Hue_offset:
                    if (settingControllerSequenceState == SettingControllerSequenceState.CheckColor)
                    {
                        setHueImageAtState(settingControllerChartState);
                    }
                    break;
            }
        }

        /// <summary>
        /// Shifts the source image by the x and y offsets, rotates the shifted result about the
        /// image centre and shows it. If any of the three text boxes does not parse as a float, it
        /// returns false before anything is released, leaving the images and picture unchanged.
        /// </summary>
        private bool moveImage(TextBox txtMoveX, TextBox txtMoveY, TextBox txtMoveRotDegree, IntPtr iplImagePtrSrc, ref IntPtr iplImagePtrDest, ref IntPtr iplImagePtrDest2, PictureBox pictureBox)
        {
            float moveX = 0;
            float moveY = 0;
            float moveRotDegree = 0;

            if (!float.TryParse(txtMoveX.Text, out moveX)) return false;
            if (!float.TryParse(txtMoveY.Text, out moveY)) return false;
            if (!float.TryParse(txtMoveRotDegree.Text, out moveRotDegree)) return false;

            // Both destination images are released before the ref parameters are overwritten with
            // new images below.
            MioOpenCVWrapper.cvReleaseImage(ref iplImagePtrDest);
            MioOpenCVWrapper.cvReleaseImage(ref iplImagePtrDest2);

            // The clone gives the destination the source's size and format; cvGetRectSubPix
            // extracts a patch of the destination's size.
            iplImagePtrDest = MioOpenCVWrapper.cvCloneImage(iplImagePtrSrc);

            MioOpenCVWrapper.IplImage iplImageSrc = MioOpenCVWrapper.iplImagePtrToStructure(iplImagePtrSrc);

            MioOpenCVWrapper.CvPoint middlePoint = new MioOpenCVWrapper.CvPoint();
            // Integer division, so a width of 641 gives a centre x of 320.
            middlePoint.x = iplImageSrc.width / 2;
            middlePoint.y = iplImageSrc.height / 2;

            MioOpenCVWrapper.CvPoint2D32f move_point = new MioOpenCVWrapper.CvPoint2D32f();
            // The patch is centred at the image centre minus the offset. For example, with width
            // 640 and moveX 10 the patch centre is 310, so source column 310 lands at output
            // column 320 and the content appears 10 pixels to the right.
            move_point.x = middlePoint.x - moveX;
            move_point.y = middlePoint.y - moveY;

            MioOpenCVWrapper.cvGetRectSubPix(iplImagePtrSrc, iplImagePtrDest, move_point);

            // Gives the rotation an output of the same size and format, while iplImagePtrDest
            // keeps the shifted image as the rotation's input.
            iplImagePtrDest2 = MioOpenCVWrapper.cvCloneImage(iplImagePtrDest);
            
            MioOpenCVWrapper.CvPoint2D32f rot_point = new MioOpenCVWrapper.CvPoint2D32f();
            rot_point.x = middlePoint.x;
            rot_point.y = middlePoint.y;

            // The rotation reads the already shifted image, so the angle is applied about the
            // output centre after the move.
            MioOpenCVWrapper.cvGetQuadrangleSubPix(iplImagePtrDest, iplImagePtrDest2, moveRotDegree, rot_point);

            // The bitmap is a copy of the image, so it is made after the rotation has written
            // into the second image.
            Bitmap bmp = MioOpenCVWrapper.iplImagePtrToBitmap(iplImagePtrDest2);

            // The previous bitmap is disposed before being replaced so that its resources are
            // freed; Refresh repaints the box at once.
            if (pictureBox.Image != null) pictureBox.Image.Dispose();
            pictureBox.Image = bmp;
            pictureBox.Refresh();

            return true;
        }
    }
}
