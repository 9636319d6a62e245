/*
 * Tracks the progress of one long-running task as a count of steps with optional checkpoints, and
 * publishes itself through the static Current. Constructing a Job replaces Current and sizes the
 * main window's progress bar. Workers then call the static PerformStep, which advances Current and
 * moves the bar. It raises OnCheckpointReached as each checkpoint is passed, and raises OnComplete
 * and clears Current once all steps are taken. Only one job is tracked at a time, since steps go
 * to whichever instance is Current.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace APIchecker
{
    public class Job
    {
        public static Job Current;
        public static int StepsCharacterInformation = 7;
        public static int StepsPreloadingWindows = 2;

        private int _TotalSteps;
        private int _TakenSteps;
        /// <summary>
        /// Step counts at which OnCheckpointReached fires, read in array order; _CheckpointsReached
        /// indexes the next one.
        /// </summary>
        private int[] _Checkpoints;
        private int _CheckpointsReached;

        public event Util.ParameterizedCallbackFunction OnCheckpointReached;
        public event Util.CallbackFunction OnComplete;

        #region Get/Set

        public int TotalSteps
        {
            get { return _TotalSteps; }
        }

        public int TakenSteps
        {
            get { return _TakenSteps; }
        }

        public int Checkpoint
        {
            // The step count of the next checkpoint, or TotalSteps when there are none or all have
            // been passed.
            get
            {
                if (_Checkpoints.Count() > 0)
                {
                    if (CheckpointsReached >= _Checkpoints.Count()) return TotalSteps;
                    return _Checkpoints[CheckpointsReached];
                }
                return TotalSteps;
            }
        }

        public int CheckpointsReached
        {
            get { return _CheckpointsReached; }
        }

        #endregion

        #region Constructors

        public Job(int steps, int[] checkpoints = null)
        {
            _TotalSteps = steps;
            _TakenSteps = 0;
            // Null becomes an empty array so Checkpoint can read it without a null check.
            _Checkpoints = (checkpoints == null ? new int[] { } : checkpoints);

            _CheckpointsReached = 0;

            Current = this;

            // Without a main window the job still counts steps; only the progress bar is skipped.
            if (Settings.Current.MainWindow == null) return;

            if (Settings.Current.MainWindow.InvokeRequired)
            {
                Settings.Current.MainWindow.Invoke(
                    Settings.Current.MainWindow.ProgressBarChange,
                    TotalSteps);
            }
            else
            {
                Settings.Current.MainWindow.ProgressBarChange(TotalSteps);
            }
        }
        #endregion

        [MethodImpl(MethodImplOptions.Synchronized)] // steps come from several threads at once
        public static void PerformStep(string msg = "")
        {
            if (Current == null) return;

            Current._TakenSteps++;

            if (Settings.Current.MainWindow != null && Settings.Current.MainWindow.InvokeRequired)
            {
                // not Invoke: the UI thread may be waiting for this lock
                Settings.Current.MainWindow.BeginInvoke(
                    Settings.Current.MainWindow.ProgressBarStep,
                    msg);
            }
            else if (Settings.Current.MainWindow != null)
            {
                Settings.Current.MainWindow.ProgressBarStep(msg);
            }

            // With 10 steps and checkpoints {3, 7}, the third step raises OnCheckpointReached(0)
            // and the seventh raises it with 1, after which Checkpoint equals TotalSteps and no
            // more fire. Only one checkpoint advances per step, and a checkpoint equal to
            // TotalSteps is never reported.
            if (Current.Checkpoint != Current.TotalSteps && Current.TakenSteps >= Current.Checkpoint)
            {
                Current._CheckpointsReached++;

                if (Current.OnCheckpointReached != null)
                {
                    Current.OnCheckpointReached(Current.CheckpointsReached - 1);
                }
            }

            if (Current.TakenSteps >= Current.TotalSteps)
            {
                if (Current.OnComplete != null)
                {
                    Current.OnComplete();
                }

                // Clearing Current makes further PerformStep calls do nothing until a new Job is
                // built.
                Current = null;
            }
        }
    }
}
