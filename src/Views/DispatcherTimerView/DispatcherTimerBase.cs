/*
 * Base for timer views: a subclass creates one DispatcherTimer that starts at once, and wraps each
 * tick's work in Elapsed, which stops the timer while the work runs, logs any exception and
 * restarts it afterwards.
 */
using System;
using System.Windows.Threading;
using Taldanor.Net.Utils;

namespace Taldanor.Net.Views.DispatcherTimerView
{
    public class DispatcherTimerBase
    {
        #region PrivateProperties

        private const string _className = "Taldanor.Net.Views.DispatcherTimerView.DispatcherTimerBase";
        protected DispatcherTimer _dispatcherTimer;
        protected bool _insideTimer = false;

        #endregion

        #region Constructor

        protected void CreateDispatcherTimer(double timeInSeconds, Action<object, EventArgs> eventHandler)
        {
            _dispatcherTimer = new DispatcherTimer();
            TimeSpan time = TimeSpan.FromSeconds(timeInSeconds);
            _dispatcherTimer.Interval = time;
            _dispatcherTimer.Tick += new EventHandler(eventHandler.Invoke);
            // Starts at once, but the first tick comes only after one full interval has passed.
            _dispatcherTimer.Start();
        }

        #endregion

        #region Methods
        protected void Elapsed(Action action)
        {
            try
            {
                if (_insideTimer)
                    return;

                _insideTimer = true;
                // Stopping while the action runs keeps ticks from piling up; the restart in
                // finally begins a fresh interval, so ticks are spaced from the end of the work.
                _dispatcherTimer.Stop();

                action.Invoke();
            }
            catch (Exception ex)
            {
                LogProvider.Error(_className, ex);
            }
            finally
            {
                _insideTimer = false;
                _dispatcherTimer.Start();
            }
        }

        #endregion
    }
}
