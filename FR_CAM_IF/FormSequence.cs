/*
 * Holds the control fields of a sequence-settings form and releases its component container when
 * the form is disposed. The fields fall into groups: buttons for saving, overwriting, cancelling
 * and going back, radio buttons that choose a test mode, and check boxes for inspection steps.
 * There is one check box per step for the camera positions IN, OL and OR and for the result steps.
 * Labels in a results table pair a title with one or more result cells per step. A
 * SettingSequenceFR_CAM_IF field sits beside the controls, and Dispose frees the container before
 * passing on to the MioForm base.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MioCommon;
using WeldaRa;

namespace FR_CAM_IF {
    public partial class FormSequence : MioForm {
        /// <summary>
        /// Container for components that must be disposed with the form. It can be null, and
        /// Dispose checks for that before using it.
        /// </summary>
        private IContainer components;
        private Button btnSaveFile;
        private Button btnCancel;
        private Button btnBack;
        private Panel panel1;
        private Label lblFileName;
        private Label label83;
        private Label label84;
        /// <summary>
        /// This is a separate control from btnSaveFile, so each of the two save actions raises its
        /// own Click event and needs its own handler.
        /// </summary>
        private Button btnOverWriteFile;
        private GroupBox groupBox2;
        /// <summary>
        /// There are four test-mode radio buttons, declared in two places: rdoTestModeLine and
        /// rdoTestModeQC_CHART here, and rdoTestModeCHECK and rdoTestModeQC_WHITE further down. Any
        /// code that reads the mode has to account for all four.
        /// </summary>
        private RadioButton rdoTestModeLine;
        private RadioButton rdoTestModeQC_CHART;
        private Label label42;
        private Label label40;
        private Label label38;
        private Label label3;
        private CheckBox chkInspection_Result_WriteInspectionLogStart;
        private Label label26;
        private Label label22;
        private Label label34;
        private CheckBox chkInspection_Result_WriteInspectionLogOKNG;
        private Label label36;
        /// <summary>
        /// Table panel for the step check boxes. Its cell positions are set apart from these
        /// declarations, so the order of the fields says nothing about where a box appears on
        /// screen.
        /// </summary>
        private TableLayoutPanel tlpSequence;
        private CheckBox chkInspection_Result_ScanSerialNumber;
        private CheckBox chkInspection_Camera_OL_CheckOpticalAxisGaps;
        private CheckBox chkInspection_Camera_OR_CheckOpticalAxisGaps;
        private CheckBox chkInspection_Camera_OL_CheckResolution;
        private CheckBox chkInspection_Camera_OR_CheckResolution;
        private CheckBox chkInspection_Camera_IN_CheckColor;
        private CheckBox chkInspection_Camera_OL_CheckColor;
        private CheckBox chkInspection_Camera_OR_CheckColor;
        private CheckBox chkInspection_Camera_IN_CheckOpticalAxisGaps;
        private CheckBox chkInspection_Camera_IN_GetTestImageCHART;
        private CheckBox chkInspection_Result_ALL;
        private CheckBox chkInspection_Result_CheckDUTConnection;
        private CheckBox chkInspection_Camera_IN_CheckResolution;
        private Label label39;
        /// <summary>
        /// Check boxes ending in ALL exist at three levels: the Result group as a whole, the Camera
        /// group as a whole, and each camera position IN, OL and OR.
        /// </summary>
        private CheckBox chkInspection_Camera_IN_ALL;
        private CheckBox chkInspection_Camera_OL_ALL;
        private CheckBox chkInspection_Camera_OR_ALL;
        private CheckBox chkInspection_Camera_ALL;
        private CheckBox chkInspection_Camera_IN_CheckStain;
        private CheckBox chkInspection_Camera_OL_CheckStain;
        private CheckBox chkInspection_Camera_OR_CheckStain;
        private CheckBox chkInspection_Camera_OR_DeleteTestImage;
        private CheckBox chkInspection_Camera_OL_DeleteTestImage;
        private CheckBox chkInspection_Camera_IN_DeleteTestImage;
        private Panel panel3;
        private Label lblTitle_Result_ScanSerialNumber;
        private Label lblTitle_Result_CheckDUTConnection;
        /// <summary>
        /// A second table panel, used for result status rather than step selection. Each row pairs
        /// a lblTitle_ label with one or more lblResult_ labels, and lblNo_0 through lblNo_5 give
        /// six numbered entries.
        /// </summary>
        private TableLayoutPanel tlpResultStatus;
        private Label label1;
        private Label label8;
        private Label label9;
        private Label lblNo_5;
        private Label lblNo_4;
        private Label lblNo_3;
        private Label lblNo_1;
        private Label lblNo_0;
        private Label lblTitle_Result_WriteInspectionLogOKNG;
        private Label lblResult_Result_WriteInspectionLogOKNG;
        private Label lblResult_Result_CheckDUTConnection;
        private Label lblResult_Result_ScanSerialNumber;
        private Label label10;
        private Label label11;
        private Label lblTitle_Sound_CheckMicStability;
        private Label lblTitle_Sound_CheckMicCalibration;
        /// <summary>
        /// CheckMicCalibration and CheckMicSensitivity each have two result labels, suffixed _Calib
        /// and _DFT. CheckMicStability has only one.
        /// </summary>
        private Label lblResult_Sound_CheckMicCalibration_Calib;
        private Label label13;
        private Label label2;
        private Label label15;
        private Label label16;
        private Label lblTitle_Wifi24GHz_GetModuleInfo;
        private Label lblTitle_Wifi24GHz_Wifi24GHzConnect;
        private Label lblTitle_Wifi24GHz_UDPErrorRateRx;
        private Label lblTitle_Sound_CheckSpeakerOut;
        private Label lblTitle_Wifi24GHz_RSSIRx;
        private Label lblTitle_Wifi24GHz_UDPErrorRateTx;
        private Label lblTitle_Wifi24GHz_RSSITx;
        private Label lblTitle_Wifi24GHz_Wifi24GHzDisconnect;
        private Label label4;
        private Label label62;
        private Label lblTitle_RFU_RSSIRx;
        private Label lblResult_Sound_CheckMicStability;
        private Label lblResult_Wifi24GHz_GetModuleInfo;
        /// <summary>
        /// Every Wifi24GHz step except GetModuleInfo has one result label each for C1, C2 and C3.
        /// Those steps therefore show three values per row, while GetModuleInfo shows a single
        /// value.
        /// </summary>
        private Label lblResult_Wifi24GHz_C1_Wifi24GHzConnect;
        private Label lblResult_Wifi24GHz_C2_Wifi24GHzConnect;
        private Label lblResult_Wifi24GHz_C3_Wifi24GHzConnect;
        private Label lblNo_2;
        private Label lblTitle_Result_WriteInspectionLogStart;
        private Label lblResult_Result_WriteInspectionLogStart;
        private Label lblTitle_Sound_CheckMicSensitivity;
        private Label lblResult_Sound_CheckMicCalibration_DFT;
        private Label lblResult_Wifi24GHz_C1_UDPErrorRateRx;
        private Label lblResult_Wifi24GHz_C2_UDPErrorRateRx;
        private Label lblResult_Wifi24GHz_C3_UDPErrorRateRx;
        private Label lblResult_Wifi24GHz_C1_RSSIRx;
        private Label lblResult_Wifi24GHz_C2_RSSIRx;
        private Label lblResult_Wifi24GHz_C3_RSSIRx;
        private Label lblResult_Wifi24GHz_C1_UDPErrorRateTx;
        private Label lblResult_Wifi24GHz_C2_UDPErrorRateTx;
        private Label lblResult_Wifi24GHz_C3_UDPErrorRateTx;
        private Label lblResult_Wifi24GHz_C1_RSSITx;
        private Label lblResult_Wifi24GHz_C2_RSSITx;
        private Label lblResult_Wifi24GHz_C3_RSSITx;
        private Label lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect;
        private Label lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect;
        private Label lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect;
        private Panel panel9;
        private Panel panel10;
        private Panel panel7;
        private Panel panel8;
        private Panel panel6;
        private Label lblResult_Sound_CheckMicSensitivity_Calib;
        private Label lblResult_Sound_CheckMicSensitivity_DFT;
        private Label lblResult_Sound_CheckSpeakerOut;
        private Label lblResult_RFU_RSSIRx;
        private Label label24;
        private Label label25;
        private Label label27;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label28;
        private Label label29;
        private Label label23;
        private CheckBox chkInspection_Result_WriteSerialNumber;
        private Panel panel2;
        private RadioButton rdoTestModeCHECK;
        private CheckBox chkInspection_Camera_OL_GetTestImageCHART;
        private CheckBox chkInspection_Camera_OR_GetTestImageCHART;
        private Label label5;
        private Label label6;
        private Label label7;
        private CheckBox chkInspection_Camera_IN_GetTestImageWHITE;
        private CheckBox chkInspection_Camera_OL_GetTestImageWHITE;
        private CheckBox chkInspection_Camera_OR_GetTestImageWHITE;
        private CheckBox chkInspection_Result_VisualInspect;
        private RadioButton rdoTestModeQC_WHITE;
        /// <summary>
        /// Holds the sequence settings as a SettingSequenceFR_CAM_IF. Being a reference field, it
        /// is null until something assigns it.
        /// </summary>
        private SettingSequenceFR_CAM_IF setting;

        /// <summary>
        /// Overrides the form's disposal so that the component container is released together with
        /// the form.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Managed components are released only on an explicit dispose, when disposing is true.
            // On a finalizer pass they are left alone because they may already have been
            // finalized, and a null container is skipped in either case.
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            // This call runs on every path, after the container is released, so the base class
            // always carries out its own cleanup.
            base.Dispose( disposing );
        }
    }
}
