/*
 * Provides the main form's nested types. The first is a trace listener that prints timestamped
 * messages into a text box from any thread. The others are a parameterless delegate, an enum of
 * result kinds, an enum of sequence states and a struct that groups three of those states. The
 * listener sends each write to the text box's own thread when the caller is on another one, so
 * callers never touch the control directly.
 */
using System;
using System.Windows.Forms;
using WeldaRa;
using System.Diagnostics;

namespace FR_CAM_IF
{
    partial class FormMain 
    {
        /// <summary>
        /// Each Write call adds its own bracketed local-time prefix, so a message built from
        /// several Write calls gets several timestamps.
        /// </summary>
        public class MyTraceListener : TraceListener
        {
            /// <summary>
            /// When this is null, the check in Write skips the delegate, so every message is
            /// dropped without an exception.
            /// </summary>
            public TextBoxBase output;

            public MyTraceListener(TextBoxBase output)
            {
                // Sets the TraceListener name, which is how this listener is identified inside a
                // Listeners collection.
                Name = "Trace";
                this.output = output;
            }

            public override void Write(string message)
            {
                // シーケンスの途中にUIイベントが割り込んでしまうことがないよう、Invokeで呼んでみる
                Action temp = () =>
                {
                    output.AppendText("[" + DateTime.Now.ToString() + "] ");
                    output.AppendText(message);
                };

                if (output != null)
                {
                    // BeginInvoke queues the delegate on the control's thread and returns at once,
                    // so the caller never blocks on the UI. On the UI thread the delegate runs
                    // inline. Both appends are in one delegate, so the timestamp and its message
                    // are added back to back.
                    if (output.InvokeRequired)
                        output.BeginInvoke(temp);
                    else
                        temp();
                }
            }

            public override void WriteLine(string message)
            {
                // Adding the newline before the single Write keeps one timestamp per line, instead
                // of a second Write that would stamp the line break.
                Write(message + Environment.NewLine);
            }
        }

        private delegate void DelegateExecSequenceProc();

        private enum checkProcessResultType
        {
            None,
            Normal,
            Inspection_Camera_CHART_IN,
            Inspection_Camera_CHART_OL,
            Inspection_Camera_CHART_OR,
            Inspection_Camera_WHITE_IN,
            Inspection_Camera_WHITE_OL,
            Inspection_Camera_WHITE_OR,
            Inspection_Result_WriteInspectionLogOKNG,
        }

        /// <summary>
        /// Keeps the previous, current and next sequence state together as one value.
        /// </summary>
        private struct stateManageType
        {
            public stateType beforeState;
            public stateType curState;
            public stateType nextState;
        }

        /// <summary>
        /// Underlying integer values follow declaration order. Inserting a member renumbers every
        /// later one, which matters wherever a state is stored or compared as a number.
        /// </summary>
        private enum stateType
        {
            None,
            SystemInitializing,
            SystemWaiting,
            InspectionPreparing,
            InspectionInitializing,
            Inspection_Result_ScanSerialNumber,
            Inspection_Result_CheckDUTConnection,
            Inspection_Result_WriteSerialNumber,
            Inspection_Result_WriteInspectionLogStart,
            Inspection_Camera_IN_GetTestImageWHITE,
            Inspection_Camera_IN_GetTestImageCHART,
            Inspection_Camera_IN_CheckStain,
            Inspection_Camera_IN_CheckOpticalAxisGaps,
            Inspection_Camera_IN_CheckResolution,
            Inspection_Camera_IN_CheckColor,
            Inspection_Camera_IN_DeleteTestImage,
            Inspection_Camera_OL_GetTestImageWHITE,
            Inspection_Camera_OL_GetTestImageCHART,
            Inspection_Camera_OL_CheckStain,
            Inspection_Camera_OL_CheckOpticalAxisGaps,
            Inspection_Camera_OL_CheckResolution,
            Inspection_Camera_OL_CheckColor,
            Inspection_Camera_OL_DeleteTestImage,
            Inspection_Camera_OR_GetTestImageWHITE,
            Inspection_Camera_OR_GetTestImageCHART,
            Inspection_Camera_OR_CheckStain,
            Inspection_Camera_OR_CheckOpticalAxisGaps,
            Inspection_Camera_OR_CheckResolution,
            Inspection_Camera_OR_CheckColor,
            Inspection_Camera_OR_DeleteTestImage,
            Inspection_Result_VisualInspection,
            Inspection_Result_WriteInspectionLogOKNG,
            InspectionExiting,
            InspectionEnd,
            SystemExiting,
            End,
        }
    }
}
