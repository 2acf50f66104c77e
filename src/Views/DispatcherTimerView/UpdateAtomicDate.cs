/*
 * Every second, rewrites "#fechahoraAtomica#" from ConverterHelpers.ConvertToAtomic and then calls
 * the callback given at construction; this class never changes the one-second interval.
 */
namespace Taldanor.Net.Views.DispatcherTimerView
{
    using Taldanor.Net.Utils;
    using System;
    using System.Windows;

    internal class UpdateAtomicDate : DispatcherTimerBase
    {
        #region PrivateProperties

        private const string _className = "Taldanor.Net.Views.DispatcherTimerView.UpdateAtomicDate";
        private const int InititalInterval = 1; // Inicio en 1 segundo.
        private Action _action;

        #endregion

        #region Constructors

        public UpdateAtomicDate(Action action)
        {
            _action = action;
            CreateDispatcherTimer(InititalInterval, new Action<object, EventArgs>(Elapsed));
        }

        #endregion

        private void Elapsed(object sender, EventArgs e)
        {
            Elapsed(() =>
            {
                Application.Current.Resources["#fechahoraAtomica#"] = ConverterHelpers.ConvertToAtomic();
                // Called after the resource is written, so the callback reads the new value; if
                // either step throws, the base class logs it and the timer still restarts.
                _action.Invoke();
            });
        }
    }
}
