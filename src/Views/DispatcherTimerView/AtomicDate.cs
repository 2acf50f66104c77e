/*
 * Keeps the atomic date resources current on a timer. The first tick comes one second after
 * construction. It stores the server's time deviation under "#timedeviation", then stores the
 * value from ConverterHelpers.ConvertToAtomic under "#fechahoraAtomica#" and logs it beside the
 * local clock. After a tick that completes, the interval becomes six hours, so the refresh repeats
 * at that pace.
 */
namespace Taldanor.Net.Views.DispatcherTimerView
{
    using Taldanor.Net.TaldanorService;
    using Taldanor.Net.Utils;
    using System;
    using System.Windows;

    internal class AtomicDate : DispatcherTimerBase
    {
        #region PrivateProperties

        private const string _className = "Taldanor.Net.Views.DispatcherTimerView.AtomicDate";
        private const int InititalInterval = 1; // Inicio en 1 segundo.

        #endregion

        #region Constructors

        public AtomicDate() => CreateDispatcherTimer(InititalInterval, new Action<object, EventArgs>(Elapsed));

        #endregion

        private void Elapsed(object sender, EventArgs e)
        {
            Elapsed(() =>
            {
                SetDeviationTime();

                SetAtomicDateTime();

                // Runs last, so if an earlier step throws, the base class logs it and restarts the
                // timer still on the one-second interval, giving quick retries until a tick
                // completes.
                SetInterval();
            });
        }

        private void SetDeviationTime() => Application.Current.Resources["#timedeviation"] = GetTimeDeviation();

        private void SetAtomicDateTime()
        {
            var atomicDateTime = ConverterHelpers.ConvertToAtomic();
            Application.Current.Resources["#fechahoraAtomica#"] = atomicDateTime;
            LogProvider.Information(_className,  $"Set Atomic Date. Local machine date: {DateTime.Now}, Atomic date: {atomicDateTime}");
        }

        /// <summary>
        /// Set inside the action, before the base class restarts the timer, so the restart already
        /// counts down the six-hour interval.
        /// </summary>
        private void SetInterval() => _dispatcherTimer.Interval = TimeSpan.FromHours(6);

        private DateTime GetAtomicDateTime()
        {
            try
            {
                var ideInit = (int)Application.Current.Resources["#ideinit#"];
                var service = new SincroService();

                string message = string.Empty;
                var result = service.GetAtomicDateTime(ideInit, out message);

                if (!string.IsNullOrEmpty(message))
                {
                    LogProvider.Error(_className, "Error on service GetAtomicDateTime. The server response with error message: " + message);
                }

                return result;
            }
            catch (Exception ex)
            {
                LogProvider.Error(_className, $"Error getting atomic datetime for id point: {Application.Current.Resources["#ideinit#"]}", ex);
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Returns the service's deviation even when it also sends an error message, which is only
        /// logged; a missing or non-int "#ideinit#" resource or a failed call is caught and yields
        /// 0.
        /// </summary>
        private int GetTimeDeviation()
        {
            int timeDifference = 0;

            try
            {
                var ideInit = (int)Application.Current.Resources["#ideinit#"];
                var service = new SincroService();

                string message = string.Empty;
                timeDifference = service.GetTimeDeviation(ideInit, out message);

                if (!string.IsNullOrEmpty(message))
                {
                    LogProvider.Error(_className, "Error on service GetTimeDeviation. The server response with error message: " + message);
                }

                return timeDifference;
            }
            catch (Exception ex)
            {
                LogProvider.Error(_className, $"Error getting time deviation for id point: {Application.Current.Resources["#ideinit#"]}", ex);
                return timeDifference;
            }
        }
    }
}
