/*
 * Shows the Loading form as a modal dialog on its own thread, so the caller keeps running, and
 * hides it by asking that form to close itself. The thread and form live in static fields shared
 * by all callers.
 */
using System;
using System.Threading;

namespace LanveRo
{
    public static class LoadingHelper
    {
        private static Loading Loading;

        /// <summary>
        /// Runs on the worker thread: ShowDialog blocks it until the form closes, and any exception
        /// ends the thread quietly.
        /// </summary>
        private static void ChangeLoadingState()
        {
            try
            {
                Loading = new Loading();
                Loading.ShowDialog();
            }
            catch { }

        }
        public static void CallLoading(bool show = true)
        {
            try
            {
                if (show)
                {
                    // Makes a new thread when none exists or the last one has stopped, because a
                    // finished thread cannot be restarted; the field's initial Unstarted thread
                    // falls to the branch below and is started there.
                    if (ChangeLoadingStateTask == null || (ChangeLoadingStateTask.ThreadState is ThreadState.Stopped or ThreadState.Aborted) && ChangeLoadingStateTask.ThreadState != ThreadState.AbortRequested)
                    {
                        ChangeLoadingStateTask = new Thread(ChangeLoadingState);
                        ChangeLoadingStateTask.Start();
                    }
                    else if (ChangeLoadingStateTask.ThreadState != ThreadState.Running && ChangeLoadingStateTask.ThreadState != ThreadState.AbortRequested)
                        ChangeLoadingStateTask.Start();
                }
                else
                {
                    // Hiding closes the form on its own thread, whose ShowDialog then returns and
                    // the thread ends. It does nothing when the thread is not Running or
                    // WaitSleepJoin, for example while it is still Unstarted.
                    if (ChangeLoadingStateTask != null && (ChangeLoadingStateTask.ThreadState is ThreadState.Running or ThreadState.WaitSleepJoin))
                    {
                        Loading?.BeginInvoke(new Action(Loading.Close));
                    }
                }

            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Created Unstarted at type load; CallLoading replaces it after it stops.
        /// </summary>
        public static Thread ChangeLoadingStateTask = new Thread(ChangeLoadingState);
    }
}
