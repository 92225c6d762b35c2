/*
 * Runs two guided setup sequences on the camera settings form. One captures optical-axis gap
 * thresholds: two corner points and two angles. The other captures a square color check area, its
 * average hue and two hue gap limits. Each sequence copies the camera's source image into a
 * destination image and shows it. Each step then preloads the shared controller text boxes and
 * track bars from a result label and enables only the relevant controls. It spins on
 * Application.DoEvents until settingControllerButtonState leaves Undefine, and on Done writes the
 * controller values back to that label.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO;// Directory Path.combine()
using System;
using MioCommon;

namespace FR_CAM_IF
{
	//================================================================//
	//---- Camera設定管理画面 ----//
	public partial class FormParameter : MioForm
	{
		#region ---- CheckOpticalAxisGaps_SettingThreshold ----
		//---- Camera ---------------------------------------//
		void btnInspection_Camera_CheckOpticalAxisGaps_SettingThreshold_Click(object sender, EventArgs e)
		{
			// The sender's Tag holds a CamId value as text. int.Parse throws if the tag is null or
			// not a whole number. A number that matches no camera leaves only the sequence state
			// changed.
			Button btn = (Button)sender;
			int intTag = int.Parse(btn.Tag.ToString());

			// Set before dispatch so the state is already in place while the setting sequence
			// waits inside the call below.
			settingControllerSequenceState = SettingControllerSequenceState.CheckOpticalAxisGaps;

			// Each branch records which camera's chart is being edited and passes that camera's
			// source image, destination pointer, picture box, four threshold labels and three
			// buttons. The destination pointer goes by ref because the callee replaces it.
			if (intTag == (int)(CamId.IN)) {
				settingControllerChartState = SettingControllerChartState.IN;
				settingThresholdCheckOpticalAxisGaps(iplImagePtr_IN, ref iplImagePtrDest_IN, pictureBoxStandardChart_IN,
				                                     lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_point_min,
				                                     lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_point_max,
				                                     lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_theta_min,
				                                     lblInspection_Camera_IN_CheckOpticalAxisGaps_Threshold_theta_max,
				                                     btnStandardChart_IN_ShowStandardImage,
				                                     btnInspection_Camera_IN_CheckOpticalAxisGaps_SettingThreshold,
				                                     btnInspection_Camera_IN_CheckColor_SettingArea);
			} else if (intTag == (int)(CamId.OL)) {
				settingControllerChartState = SettingControllerChartState.OL;
				settingThresholdCheckOpticalAxisGaps(iplImagePtr_OL, ref iplImagePtrDest_OL, pictureBoxStandardChart_OL,
				                                     lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_point_min,
				                                     lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_point_max,
				                                     lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_theta_min,
				                                     lblInspection_Camera_OL_CheckOpticalAxisGaps_Threshold_theta_max,
				                                     btnStandardChart_OL_ShowStandardImage,
				                                     btnInspection_Camera_OL_CheckOpticalAxisGaps_SettingThreshold,
				                                     btnInspection_Camera_OL_CheckColor_SettingArea);
			} else if (intTag == (int)(CamId.OR)) {
				settingControllerChartState = SettingControllerChartState.OR;
				settingThresholdCheckOpticalAxisGaps(iplImagePtr_OR, ref iplImagePtrDest_OR, pictureBoxStandardChart_OR,
				                                     lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_point_min,
				                                     lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_point_max,
				                                     lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_theta_min,
				                                     lblInspection_Camera_OR_CheckOpticalAxisGaps_Threshold_theta_max,
				                                     btnStandardChart_OR_ShowStandardImage,
				                                     btnInspection_Camera_OR_CheckOpticalAxisGaps_SettingThreshold,
				                                     btnInspection_Camera_OR_CheckColor_SettingArea);
			}
		}

		/// <summary>
		/// Runs four waits in a fixed order: top-left point, bottom-right point, then two theta
		/// values. The call does not return until all four waits have ended, because each wait
		/// pumps messages itself instead of returning to the message loop.
		/// </summary>
		void settingThresholdCheckOpticalAxisGaps(IntPtr iplImagePtr, ref IntPtr iplImagePtrDest, PictureBox pictureBoxStandardChart,
		                                          Label lblInspection_Camera_CheckOpticalAxisGaps_Threshold_point_min,
		                                          Label lblInspection_Camera_CheckOpticalAxisGaps_Threshold_point_max,
		                                          Label lblInspection_Camera_CheckOpticalAxisGaps_Threshold_theta_min,
		                                          Label lblInspection_Camera_CheckOpticalAxisGaps_Threshold_theta_max,
		                                          Button btnStandardChart_ShowStandardImage,
		                                          Button btnInspection_Camera_CheckOpticalAxisGaps_SettingThreshold,
		                                          Button btnInspection_Camera_CheckColor_SettingArea)
		{
			// Without a source image there is nothing to clone, so the sequence is not started and
			// no control state changes.
			if (iplImagePtr == IntPtr.Zero) {
				MessageBox.Show("iplImagePtr is empty.");
				return;
			}
			
			// Delete Image
			if (iplImagePtrDest != IntPtr.Zero) {
				// The previous copy is released before the pointer is overwritten. A negative
				// result only shows a message, and cloning still goes ahead.
				if (MioOpenCVWrapper.cvReleaseImage(ref iplImagePtrDest) < 0) {
					MessageBox.Show("Can not delete Image.");
				}
			}
			
			// Work on a clone so the source image stays as captured; the displayed bitmap is made
			// from the clone.
			iplImagePtrDest = MioOpenCVWrapper.cvCloneImage(iplImagePtr);
			Bitmap bitmap = MioOpenCVWrapper.iplImagePtrToBitmap(iplImagePtrDest);

			// Dispose the old bitmap before replacing it, since reassigning PictureBox.Image does
			// not free the previous image.
			if (pictureBoxStandardChart.Image != null) pictureBoxStandardChart.Image.Dispose();
			pictureBoxStandardChart.Image = bitmap;
			pictureBoxStandardChart.Refresh();

			// The controller group is enabled and both setting buttons are disabled, so neither
			// sequence can be restarted from these buttons while this one waits. All three are
			// restored at the end.
			gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController.Enabled = true;
			btnInspection_Camera_CheckOpticalAxisGaps_SettingThreshold.Enabled = false;
			btnInspection_Camera_CheckColor_SettingArea.Enabled = false;
			// The reset handler is called directly, with null sender and arguments, before the
			// first step and after every wait.
			btnInspection_Camera_Controller_Reset_Click(null, null);

			// Setting x,y gap left top.
			// The slider starts at the point already saved in the label, so confirming without
			// moving it keeps the old value.
			MioOpenCVWrapper.CvPoint cvPointPattern = getLblPattern_point(lblInspection_Camera_CheckOpticalAxisGaps_Threshold_point_min);
			// Only x and y carry the saved point here; theta, rect and hue offset are forced to 0.
			setSettingControllerValue(cvPointPattern.x, cvPointPattern.y, 0.0f, 0, 0);
			moveImageAtState(settingControllerChartState);
			// Only the x and y controls are enabled for the point steps.
			setEnableCameraController(true, true, false, false, false);
			settingControllerButtonState = SettingControllerButtonState.Undefine;
			// The step state is set before the prompt and the wait, so it already names this step
			// while the wait runs.
			checkOpticalAxisGaps_SettingThresholdState = CheckOpticalAxisGaps_SettingThresholdState.Setting_Threshold_point_min;
			MessageBox.Show("Setting x,y gap left top.");
			btnInspection_Camera_Controller_Done.Focus();
			// DoEvents lets the form's other handlers run. The loop ends only when one of them
			// sets settingControllerButtonState to something other than Undefine. Blinking the
			// label marks which value is being edited.
			while (settingControllerButtonState == SettingControllerButtonState.Undefine) {
				blinkLabel(new Label[]{ lblInspection_Camera_CheckOpticalAxisGaps_Threshold_point_min });
				Application.DoEvents();
			}
			blinkLabelEnd(new Label[]{ lblInspection_Camera_CheckOpticalAxisGaps_Threshold_point_min });
			// Any end state other than Done leaves the label as it was.
			if (settingControllerButtonState == SettingControllerButtonState.Done) {
				int x = 0;
				int y = 0;
				// TryParse yields 0 when the text is not a whole number, so bad text saves that
				// axis of the point as 0.
				int.TryParse(txtInspection_Camera_Controller_x.Text, out x);
				int.TryParse(txtInspection_Camera_Controller_y.Text, out y);

				MioOpenCVWrapper.CvPoint cvPoint = new MioOpenCVWrapper.CvPoint();
				cvPoint.x = x;
				cvPoint.y = y;
				// The point is kept in the label's text, which the next run reads back with
				// getLblPattern_point to preload the controls.
				setLblPattern_point(cvPoint, lblInspection_Camera_CheckOpticalAxisGaps_Threshold_point_min);
			}
			btnInspection_Camera_Controller_Reset_Click(null, null);

			// Setting x,y gap right bottom.
			cvPointPattern = getLblPattern_point(lblInspection_Camera_CheckOpticalAxisGaps_Threshold_point_max);
			// Same pattern for the bottom-right point, preloaded from its own label.
			setSettingControllerValue(cvPointPattern.x, cvPointPattern.y, 0.0f, 0, 0);
			moveImageAtState(settingControllerChartState);
			setEnableCameraController(true, true, false, false, false);
			settingControllerButtonState = SettingControllerButtonState.Undefine;
			checkOpticalAxisGaps_SettingThresholdState = CheckOpticalAxisGaps_SettingThresholdState.Setting_Threshold_point_max;
			MessageBox.Show("Setting x,y gap right bottom.");
			btnInspection_Camera_Controller_Done.Focus();
			while (settingControllerButtonState == SettingControllerButtonState.Undefine) {
				blinkLabel(new Label[]{ lblInspection_Camera_CheckOpticalAxisGaps_Threshold_point_max });
				Application.DoEvents();
			}
			blinkLabelEnd(new Label[]{ lblInspection_Camera_CheckOpticalAxisGaps_Threshold_point_max });
			if (settingControllerButtonState == SettingControllerButtonState.Done) {
				int x = 0;
				int y = 0;
				int.TryParse(txtInspection_Camera_Controller_x.Text, out x);
				int.TryParse(txtInspection_Camera_Controller_y.Text, out y);

				MioOpenCVWrapper.CvPoint cvPoint = new MioOpenCVWrapper.CvPoint();
				cvPoint.x = x;
				cvPoint.y = y;
				setLblPattern_point(cvPoint, lblInspection_Camera_CheckOpticalAxisGaps_Threshold_point_max);
			}
			btnInspection_Camera_Controller_Reset_Click(null, null);

			// Setting theta gap right.
			float gapTheta = 0.0f;			
			// If the label does not parse as a float, the theta control starts at 0. x and y are
			// zeroed, and only the theta controls are enabled.
			float.TryParse(lblInspection_Camera_CheckOpticalAxisGaps_Threshold_theta_min.Text, out gapTheta);
			setSettingControllerValue(0, 0, gapTheta, 0, 0);
			moveImageAtState(settingControllerChartState);
			setEnableCameraController(false, false, true, false, false);
			settingControllerButtonState = SettingControllerButtonState.Undefine;
			checkOpticalAxisGaps_SettingThresholdState = CheckOpticalAxisGaps_SettingThresholdState.Setting_Threshold_theta_max;
			MessageBox.Show("Setting theta gap right.");
			btnInspection_Camera_Controller_Done.Focus();
			while (settingControllerButtonState == SettingControllerButtonState.Undefine) {
				blinkLabel(new Label[]{ lblInspection_Camera_CheckOpticalAxisGaps_Threshold_theta_min });
				Application.DoEvents();
			}
			blinkLabelEnd(new Label[]{ lblInspection_Camera_CheckOpticalAxisGaps_Threshold_theta_min });
			if (settingControllerButtonState == SettingControllerButtonState.Done) {
				float theta = 0;
				// A theta text that fails to parse is saved as 0.
				float.TryParse(txtInspection_Camera_Controller_Theta.Text, out theta);
				lblInspection_Camera_CheckOpticalAxisGaps_Threshold_theta_min.Text = theta.ToString();
			}
			btnInspection_Camera_Controller_Reset_Click(null, null);
			
			// Setting theta gap left.
			gapTheta = 0.0f;
			// Same steps for the second theta label, again starting from its saved value.
			float.TryParse(lblInspection_Camera_CheckOpticalAxisGaps_Threshold_theta_max.Text, out gapTheta);
			setSettingControllerValue(0, 0, gapTheta, 0, 0);
			moveImageAtState(settingControllerChartState);
			setEnableCameraController(false, false, true, false, false);
			settingControllerButtonState = SettingControllerButtonState.Undefine;
			checkOpticalAxisGaps_SettingThresholdState = CheckOpticalAxisGaps_SettingThresholdState.Setting_Threshold_theta_min;
			MessageBox.Show("Setting theta gap left.");
			btnInspection_Camera_Controller_Done.Focus();
			while (settingControllerButtonState == SettingControllerButtonState.Undefine) {
				blinkLabel(new Label[]{ lblInspection_Camera_CheckOpticalAxisGaps_Threshold_theta_max });
				Application.DoEvents();
			}
			blinkLabelEnd(new Label[]{ lblInspection_Camera_CheckOpticalAxisGaps_Threshold_theta_max });
			if (settingControllerButtonState == SettingControllerButtonState.Done) {
				float theta = 0;
				float.TryParse(txtInspection_Camera_Controller_Theta.Text, out theta);
				lblInspection_Camera_CheckOpticalAxisGaps_Threshold_theta_max.Text = theta.ToString();
			}
			btnInspection_Camera_Controller_Reset_Click(null, null);

			// Undo the locks set at the start, mark the sequence Finished, and redisplay the
			// standard image through that camera's show-image button handler.
			gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController.Enabled = false;
			btnInspection_Camera_CheckOpticalAxisGaps_SettingThreshold.Enabled = true;
			btnInspection_Camera_CheckColor_SettingArea.Enabled = true;
			checkOpticalAxisGaps_SettingThresholdState = CheckOpticalAxisGaps_SettingThresholdState.Finished;
			btnShowStandardImage_Click(btnStandardChart_ShowStandardImage, null);
			MessageBox.Show("Setting Finished.");
		}
		
		/// <summary>
		/// Each flag enables or disables a text box together with its track bar, so each pair is
		/// always editable as a unit.
		/// </summary>
		void setEnableCameraController(bool isX, bool isY, bool isTheta, bool isRect, bool isHueOffset)
		{
			// X Value
			txtInspection_Camera_Controller_x.Enabled = isX;
			tbInspection_Camera_Controller_x.Enabled = isX;

			// Y Value
			txtInspection_Camera_Controller_y.Enabled = isY;
			tbInspection_Camera_Controller_y.Enabled = isY;

			// Theta Value
			txtInspection_Camera_Controller_Theta.Enabled = isTheta;
			tbInspection_Camera_Controller_Theta.Enabled = isTheta;

			// Rect Value
			txtInspection_Camera_Controller_Rect.Enabled = isRect;
			tbInspection_Camera_Controller_Rect.Enabled = isRect;

			// Hue Value
			txtInspection_Camera_Controller_HueOffset.Enabled = isHueOffset;
			tbInspection_Camera_Controller_HueOffset.Enabled = isHueOffset;
		}

		/// <summary>
		/// Sets every text box to "0" and every track bar to 0. Assigning 0 throws if it lies
		/// outside a track bar's Minimum to Maximum range.
		/// </summary>
		void resetCameraController()
		{
			// Text
			txtInspection_Camera_Controller_x.Text = "0";
			txtInspection_Camera_Controller_y.Text = "0";
			txtInspection_Camera_Controller_Theta.Text = "0";
			txtInspection_Camera_Controller_Rect.Text = "0";
			txtInspection_Camera_Controller_HueOffset.Text = "0";
			
			// TrackBar
			tbInspection_Camera_Controller_x.Value = 0;
			tbInspection_Camera_Controller_y.Value = 0;
			tbInspection_Camera_Controller_Theta.Value = 0;
			tbInspection_Camera_Controller_Rect.Value = 0;
			tbInspection_Camera_Controller_HueOffset.Value = 0;
		}
		
		/// <summary>
		/// Writes all five text boxes first, then the track bars. Each track bar value must lie
		/// within its range, or the assignment throws after the text boxes have already changed.
		/// Theta is a float, so it goes through toThetaToTrackBarIntValue to get the integer the
		/// track bar needs.
		/// </summary>
		void setSettingControllerValue(int x, int y, float t, int r, int hueOffset)
		{
			// Text
			txtInspection_Camera_Controller_x.Text = x.ToString();
			txtInspection_Camera_Controller_y.Text = y.ToString();
			txtInspection_Camera_Controller_Theta.Text = t.ToString();
			txtInspection_Camera_Controller_Rect.Text = r.ToString();
			txtInspection_Camera_Controller_HueOffset.Text = hueOffset.ToString();

			// TrackBar
			tbInspection_Camera_Controller_x.Value = x;
			tbInspection_Camera_Controller_y.Value = y;
			tbInspection_Camera_Controller_Theta.Value = toThetaToTrackBarIntValue(t);
			tbInspection_Camera_Controller_Rect.Value = r;
			tbInspection_Camera_Controller_HueOffset.Value = hueOffset;
		}
		#endregion ----

		#region ---- CheckColor_SettingArea ----
		/// <summary>
		/// Two-part sequence for a color check area: first a square area and its average hue, then
		/// the minimum and maximum hue gaps. It reads settingControllerChartState but never sets it
		/// or the sequence state, so both must already refer to this camera when it is called.
		/// </summary>
		void settingAreaCheckColor(IntPtr iplImagePtr, ref IntPtr iplImagePtrDest, PictureBox pictureBoxStandardChart,
		                           Label lblStandardChart_Pattern_point,
		                           Label lblInspection_Camera_CheckColor_CheckArea_point_lefttop,
		                           Label lblInspection_Camera_CheckColor_CheckArea_point_rightbottom,
		                           Label lblInspection_Camera_CheckColor_CheckArea_HueAve,
		                           Label lblInspection_Camera_CheckColor_CheckArea_HueMin,
		                           Label lblInspection_Camera_CheckColor_CheckArea_HueMax,
		                           Button btnStandardChart_ShowStandardImage,
		                           Button btnInspection_Camera_CheckOpticalAxisGaps_SettingThreshold,
		                           Button btnInspection_Camera_CheckColor_SettingArea,
		                           Label lblInspection_Camera_CheckColor_CheckArea_HueZero,
		                           int hue_zero)
		{

			if (iplImagePtr == IntPtr.Zero) {
				MessageBox.Show("iplImagePtr is empty.");
				return;
			}
			
			//Delete Image
			if (iplImagePtrDest != IntPtr.Zero) {
				if (MioOpenCVWrapper.cvReleaseImage(ref iplImagePtrDest) < 0) {
					MessageBox.Show("Can not delete Image.");
				}
			}
			
			// As in the threshold sequence, the old copy is released, then the source is cloned
			// and shown.
			iplImagePtrDest = MioOpenCVWrapper.cvCloneImage(iplImagePtr);
			Bitmap bitmap = MioOpenCVWrapper.iplImagePtrToBitmap(iplImagePtrDest);
			
			if (pictureBoxStandardChart.Image != null) pictureBoxStandardChart.Image.Dispose();
			pictureBoxStandardChart.Image = bitmap;
			pictureBoxStandardChart.Refresh();

			gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController.Enabled = true;
			btnInspection_Camera_CheckOpticalAxisGaps_SettingThreshold.Enabled = false;
			btnInspection_Camera_CheckColor_SettingArea.Enabled = false;
			btnInspection_Camera_Controller_Reset_Click(null, null);

			// Setting Rect.
			MioOpenCVWrapper.CvPoint cvPointRectLefttop = getLblPattern_point(lblInspection_Camera_CheckColor_CheckArea_point_lefttop);
			MioOpenCVWrapper.CvPoint cvPointRectRightBottom = getLblPattern_point(lblInspection_Camera_CheckColor_CheckArea_point_rightbottom);
			// The area is treated as a square whose side is the x distance between the saved
			// corners; the saved bottom-right y is not used. Example: corners (10,20) and (50,70)
			// give a side of 40.
			int checkArea_Pattern_rect = cvPointRectRightBottom.x - cvPointRectLefttop.x;
			// Preload the top-left corner and the side length; theta and hue offset start at 0.
			setSettingControllerValue(cvPointRectLefttop.x, cvPointRectLefttop.y, 0.0f, checkArea_Pattern_rect, 0);
			// The area is drawn with showRectWithTextAtState rather than moveImageAtState, and x,
			// y and rect controls are enabled.
			showRectWithTextAtState(settingControllerChartState);
			setEnableCameraController(true, true, false, true, false);
			settingControllerButtonState = SettingControllerButtonState.Undefine;
			checkColor_SettingAreaState = CheckColor_SettingAreaState.SettingArea_point;
			MessageBox.Show("Setting Rect.");
			btnInspection_Camera_Controller_Done.Focus();
			while (settingControllerButtonState == SettingControllerButtonState.Undefine) {
				// Both corner labels blink because this one step sets both of them.
				blinkLabel(new Label[]{ lblInspection_Camera_CheckColor_CheckArea_point_lefttop, lblInspection_Camera_CheckColor_CheckArea_point_rightbottom });
				Application.DoEvents();
			}
			blinkLabelEnd(new Label[]{ lblInspection_Camera_CheckColor_CheckArea_point_lefttop, lblInspection_Camera_CheckColor_CheckArea_point_rightbottom });
			if (settingControllerButtonState == SettingControllerButtonState.Done) {
				int x = 0;
				int y = 0;
				int rect = 0;
				int.TryParse(txtInspection_Camera_Controller_x.Text, out x);
				int.TryParse(txtInspection_Camera_Controller_y.Text, out y);
				int.TryParse(txtInspection_Camera_Controller_Rect.Text, out rect);

				MioOpenCVWrapper.CvPoint cvPoint = new MioOpenCVWrapper.CvPoint();
				cvPoint.x = x;
				cvPoint.y = y;
				setLblPattern_point(cvPoint, lblInspection_Camera_CheckColor_CheckArea_point_lefttop);
				// The bottom-right corner is rebuilt by adding the side length on both axes.
				// Continuing the example, confirming (10,20) with side 40 saves (50,60), not
				// (50,70).
				cvPoint.x = x + rect;
				cvPoint.y = y + rect;
				setLblPattern_point(cvPoint, lblInspection_Camera_CheckColor_CheckArea_point_rightbottom);
				
				// GetHueAve
				MioOpenCVWrapper.IplImage iplImage = MioOpenCVWrapper.iplImagePtrToStructure(iplImagePtr);
				// The HSV image matches the source's size, depth and channel count. It is
				// converted from the source image pointer, not the displayed clone.
				IntPtr imgHSV2 = MioOpenCVWrapper.cvCreateImage(new MioOpenCVWrapper.CvSize{width = iplImage.width, height = iplImage.height}, iplImage.depth, iplImage.nChannels);
				MioOpenCVWrapper.cvCvtColor(iplImagePtr, imgHSV2, MioOpenCVWrapper.cvCvtColorCode.CV_BGR2HSV);
				// The saved corners are relative to the pattern point in
				// lblStandardChart_Pattern_point, so that point is added to get image coordinates.
				// Example: pattern (100,200) and corner (10,20) give a square starting at
				// (110,220), rect wide and rect high.
				MioOpenCVWrapper.CvPoint cvPointPattern = getLblPattern_point(lblStandardChart_Pattern_point);
				// hue_zero is passed through to getHueInHSV2 and is also shown in its own label
				// beside the result.
				float hueAve = MioOpenCVWrapper.getHueInHSV2(imgHSV2, cvPointPattern.x + x, cvPointPattern.y + y, rect, rect, hue_zero);
				lblInspection_Camera_CheckColor_CheckArea_HueZero.Text = hue_zero.ToString();
				lblInspection_Camera_CheckColor_CheckArea_HueAve.Text = hueAve.ToString();
				// The temporary HSV image is created and released inside the Done branch, so the
				// average hue is only recomputed when Done was pressed.
				MioOpenCVWrapper.cvReleaseImage(ref imgHSV2);
			}
			btnInspection_Camera_Controller_Reset_Click(null, null);

			// Setting hue gap min.
			int hueGap = 0;			
			// The saved label is parsed as an int, so a fractional text such as "2.5" fails to
			// parse and the hue offset starts at 0. The confirmed value is written back with float
			// formatting.
			int.TryParse(lblInspection_Camera_CheckColor_CheckArea_HueMin.Text, out hueGap);
			setSettingControllerValue(0, 0, 0.0f, 0, hueGap);
			// The hue view is drawn with setHueImageAtState, and only the hue offset controls are
			// enabled.
			setHueImageAtState(settingControllerChartState);
			setEnableCameraController(false, false, false, false, true);
			settingControllerButtonState = SettingControllerButtonState.Undefine;
			checkColor_SettingAreaState = CheckColor_SettingAreaState.SettingArea_hue_min;
			MessageBox.Show("Setting hue gap min.");
			btnInspection_Camera_Controller_Done.Focus();
			while (settingControllerButtonState == SettingControllerButtonState.Undefine) {
				blinkLabel(new Label[]{ lblInspection_Camera_CheckColor_CheckArea_HueMin });
				Application.DoEvents();
			}
			blinkLabelEnd(new Label[]{ lblInspection_Camera_CheckColor_CheckArea_HueMin });
			if (settingControllerButtonState == SettingControllerButtonState.Done) {
				float gapHue = 0;
				// Hue offset text that fails to parse is saved as 0.
				float.TryParse(txtInspection_Camera_Controller_HueOffset.Text, out gapHue);
				lblInspection_Camera_CheckColor_CheckArea_HueMin.Text = gapHue.ToString();
			}
			btnInspection_Camera_Controller_Reset_Click(null, null);
			
			// Setting hue gap max.
			hueGap = 0;
			// Same as the minimum step, for the maximum hue gap label.
			int.TryParse(lblInspection_Camera_CheckColor_CheckArea_HueMax.Text, out hueGap);
			setSettingControllerValue(0, 0, 0.0f, 0, hueGap);
			setHueImageAtState(settingControllerChartState);
			setEnableCameraController(false, false, false, false, true);
			settingControllerButtonState = SettingControllerButtonState.Undefine;
			checkColor_SettingAreaState = CheckColor_SettingAreaState.SettingArea_hue_max;
			MessageBox.Show("Setting hue gap max.");
			btnInspection_Camera_Controller_Done.Focus();
			while (settingControllerButtonState == SettingControllerButtonState.Undefine) {
				blinkLabel(new Label[]{ lblInspection_Camera_CheckColor_CheckArea_HueMax });
				Application.DoEvents();
			}
			blinkLabelEnd(new Label[]{ lblInspection_Camera_CheckColor_CheckArea_HueMax });
			if (settingControllerButtonState == SettingControllerButtonState.Done) {
				float gapHue = 0;
				float.TryParse(txtInspection_Camera_Controller_HueOffset.Text, out gapHue);
				lblInspection_Camera_CheckColor_CheckArea_HueMax.Text = gapHue.ToString();
			}
			btnInspection_Camera_Controller_Reset_Click(null, null);

			// Restore the controls locked at the start, mark the area sequence Finished, and
			// redisplay the standard image.
			gbInspection_Camera_CheckOpticalAxisGaps_SettingThresholdController.Enabled = false;
			btnInspection_Camera_CheckOpticalAxisGaps_SettingThreshold.Enabled = true;
			btnInspection_Camera_CheckColor_SettingArea.Enabled = true;
			checkColor_SettingAreaState = CheckColor_SettingAreaState.Finished;
			btnShowStandardImage_Click(btnStandardChart_ShowStandardImage, null);
			MessageBox.Show("Setting Finished.");
		}
		#endregion ----
	}
}
