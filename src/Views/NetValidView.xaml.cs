/*
 * Asks for a numeric point id, parses it, then runs TaldanorManager.UpdateUserAgent with it on a
 * background worker while a busy indicator shows. When the worker finishes the window closes;
 * IsValidated becomes true only when the update returned true, and IsClosed is set only by the
 * cancel button, so callers can read these flags after the window closes.
 */
using Taldanor.Net.Utils;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Taldanor.Net.Views
{
    /// <summary>
    /// Interaction logic for NetValidView.xaml
    /// </summary>
    public partial class NetValidView : Window
    {
        private BackgroundWorker worker = new BackgroundWorker();
        public bool IsValidated = false;
        public bool IsClosed = false;
        /// <summary>
        /// Written on the worker thread by IsUpdateOK and read by the completion handler, which
        /// runs only after DoWork has finished.
        /// </summary>
        private bool IsAllOk = false;
        /// <summary>
        /// Set on the UI thread before the worker starts, so the worker reads the parsed value.
        /// </summary>
        private int IdPunto = 0;

        public NetValidView()
        {
            InitializeComponent();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread, so the indicator and Close can be touched here; the window
            // closes whatever the outcome, and a thrown update leaves IsAllOk false.
            busyIndicator.IsBusy = false;

            if (IsAllOk)
                IsValidated = true;

            this.Close();
        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = IsUpdateOK();
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsClosed = true;
                Close();
            }
            catch
            {
            }
        }

        private bool IsUpdateOK()
        {
            this.IsAllOk = TaldanorManager.UpdateUserAgent(this.IdPunto);
            return IsAllOk;
        }

        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            if (txtIdPunto.Text.Trim() == string.Empty)
            {
                TaldanorManager.TaldanorInfoManager("Por favor introduzca el Id proporcionado por Taldanor");
                return;
            }

            try
            {
                // Convert.ToInt32 throws on text such as "12a" or "99999999999", and the catch
                // shows a message without starting the worker.
                IdPunto = Convert.ToInt32(txtIdPunto.Text.Trim());
            }
            catch
            {
                TaldanorManager.TaldanorInfoManager("El identificador introducido no es válido, por favor póngase en contacto con Taldanor 900123456");
                return;
            }

            busyIndicator.IsBusy = true;

            // A second click while the worker runs only sets the indicator again, so the update
            // never starts twice at once.
            if (!worker.IsBusy)
            {
                busyIndicator.IsBusy = true;
                worker.RunWorkerAsync();
            }
        }

        private void txtIdPunto_PreviewKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // KeyEventArgs derives from RoutedEventArgs, so the cast passes the same object to the
            // accept handler.
            if (e.Key == Key.Enter)
                btnAceptar_Click(sender, e as RoutedEventArgs);
        }
    }
}
