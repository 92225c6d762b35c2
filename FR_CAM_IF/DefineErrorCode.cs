namespace FR_CAM_IF
{
    /// <summary>
    /// エラーコードの定義（工程ID、工程ごとの戻り値）
    /// </summary>
    public static partial class Define
    {
        /// <summary>
        /// 工程ID（エラーコードの上2桁）
        /// 1x：全体の工程、2x/3x/4x：IN/OL/ORカメラ（下1桁はエラー位置と同じ 1:白画像 2:チャート画像 3:シミ 4:光軸 5:解像度 6:色）
        /// </summary>
        public enum PROCESSID : int
        {
            Inspection_Result_ScanSerialNumber = 1,
            Inspection_Result_CheckDUTConnection = 2,
            Inspection_Result_WriteSerialNumber = 3,
            Inspection_Result_WriteInspectionLogStart = 4,
            Inspection_Result_VisualInspection = 5,
            Inspection_Result_WriteInspectionLogOKNG = 6,
            InspectionInitializing = 7,
            InspectionExiting = 8,
            Inspection_Camera_GetTestImageWHITE_IN = 21,
            Inspection_Camera_GetTestImageCHART_IN = 22,
            Inspection_Camera_CheckStain_IN = 23,
            Inspection_Camera_CheckOpticalAxisGaps_IN = 24,
            Inspection_Camera_CheckResolution_IN = 25,
            Inspection_Camera_CheckColor_IN = 26,
            Inspection_Camera_GetTestImageWHITE_OL = 31,
            Inspection_Camera_GetTestImageCHART_OL = 32,
            Inspection_Camera_CheckStain_OL = 33,
            Inspection_Camera_CheckOpticalAxisGaps_OL = 34,
            Inspection_Camera_CheckResolution_OL = 35,
            Inspection_Camera_CheckColor_OL = 36,
            Inspection_Camera_GetTestImageWHITE_OR = 41,
            Inspection_Camera_GetTestImageCHART_OR = 42,
            Inspection_Camera_CheckStain_OR = 43,
            Inspection_Camera_CheckOpticalAxisGaps_OR = 44,
            Inspection_Camera_CheckResolution_OR = 45,
            Inspection_Camera_CheckColor_OR = 46,
        }

        public enum RET_InspectionInitializing : int
        {
            OPEN_error = 1,
        }

        public enum RET_Inspection_Result_CheckDUTConnection : int
        {
            GET_VERSION_error = 1,
            VERSION_low = 2,
        }

        public enum RET_Inspection_Result_WriteSerialNumber : int
        {
            SET_SERIAL_error = 1,
            GET_SERIAL_error = 2,
            SerialNo_Unmatch = 3,
        }

        public enum RET_Inspection_Result_WriteInspectionLogStart : int
        {
            SET_INS_LOG_error = 1,
            SET_INS_LOG_FLAG_error = 2,
        }

        public enum RET_Inspection_Result_WriteInspectionLogOKNG : int
        {
            SET_INS_LOG_error = 1,
        }

        public enum RET_Inspection_Camera_GetTestImage : int
        {
            GET_IMAGE_error = 1,
            LOAD_IMAGE_error = 2,
        }

        public enum RET_Inspection_Camera_CheckOpticalAxisGaps : int
        {
            point_min_x = 1,
            point_max_x = 2,
            point_min_y = 3,
            point_max_y = 4,
            theta_min = 5,
            theta_max = 6,
        }

        public enum RET_Inspection_Camera_CheckColor : int
        {
            red_hue = 1,
            green_hue = 2,
            blue_hue = 3,
        }

        public enum RET_Inspection_Camera_CheckStain : int
        {
            stain_num = 1,
            over_exposure = 2,
        }
    }

    /// <summary>
    /// カメラ検査のエラーコード（工程IDと戻り値）
    /// </summary>
    public static class FR_CAM_IF_Error_Code
    {
        public enum CameraInspectionSequence : int
        {
            CheckResolution_IN_WhiteArea = Define.PROCESSID.Inspection_Camera_CheckResolution_IN,
            CheckResolution_OL_WhiteArea = Define.PROCESSID.Inspection_Camera_CheckResolution_OL,
            CheckResolution_OR_WhiteArea = Define.PROCESSID.Inspection_Camera_CheckResolution_OR,
            CheckResolution_IN_WhiteArea_Center = 1,
            CheckResolution_IN_WhiteArea_LeftTop = 2,
            CheckResolution_IN_WhiteArea_LeftBottom = 3,
            CheckResolution_IN_WhiteArea_RightTop = 4,
            CheckResolution_IN_WhiteArea_RightBottom = 5,
            CheckResolution_OL_WhiteArea_Center = 1,
            CheckResolution_OL_WhiteArea_LeftTop = 2,
            CheckResolution_OL_WhiteArea_LeftBottom = 3,
            CheckResolution_OL_WhiteArea_RightTop = 4,
            CheckResolution_OL_WhiteArea_RightBottom = 5,
            CheckResolution_OR_WhiteArea_Center = 1,
            CheckResolution_OR_WhiteArea_LeftTop = 2,
            CheckResolution_OR_WhiteArea_LeftBottom = 3,
            CheckResolution_OR_WhiteArea_RightTop = 4,
            CheckResolution_OR_WhiteArea_RightBottom = 5,
        }
    }
}
