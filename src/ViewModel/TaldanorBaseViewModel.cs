/*
 * Stores four editable display strings behind properties that check for a change before storing,
 * and exposes fixed read-only texts for headings, footer and login labels. The read-only texts are
 * rebuilt on every read, so nothing in them is cached between reads.
 */
using System;
using Taldanor.Net.Model;

namespace Taldanor.Net.ViewModel
{
    /// <summary>
    /// Holds display texts shared by the application's screens. The four editable properties store
    /// a new value, and notify it, only when it differs from the current one.
    /// </summary>
    public class TaldanorBaseViewModel : BaseInpc, ITaldanorBaseViewModel
    {
        /// <summary>
        /// The first three backing fields are public, so code that writes them directly bypasses
        /// both the change check and the notification; only the property setters do both.
        /// </summary>
        public string _iconImageURL = string.Empty;
        public string _title = string.Empty;
        public string _subTitle = string.Empty;
        private string _description = string.Empty;
        
        public string IconImageURL
        {
            get { return this._iconImageURL; }
            set
            {
                // The != comparison is ordinal value equality, so setting Title from "A" to "A"
                // raises nothing, while setting null differs from the empty starting value and is
                // stored and notified.
                if (this._iconImageURL != value)
                {
                    this._iconImageURL = value;
                    OnPropertyChanged("IconImageURL");
                }
            }
        }
        public string Title
        {
            get { return this._title; }
            set
            {
                if (this._title != value)
                {
                    this._title = value;
                    OnPropertyChanged("Title");
                }
            }
        }
        public string SubTitle
        {
            get { return this._subTitle; }
            set
            {
                if (this._subTitle != value)
                {
                    this._subTitle = value;
                    OnPropertyChanged("SubTitle");
                }
            }
        }
        public string Description
        {
            get { return this._description; }
            set
            {
                if (this._description != value)
                {
                    this._description = value;
                    OnPropertyChanged("Description");
                }
            }
        }
        //Text
        public string TituloPlataforma { get { return "Plataforma Welvonor SL"; } }
        public string DescripcionPlataforma { get { return "Control y sincronización de puntos emisores de música..."; } }
        public string TituloCenter { get { return "Taldanor Center 1.0"; } }
        public string TituloNet { get { return "Taldanor Net 3.99"; } }
        public string TituloERP { get { return "Taldanor ERP 1.0"; } }
        /// <summary>
        /// The year comes from DateTime.Now at each read, so a binding that reads this once keeps
        /// showing that year until it reads again.
        /// </summary>
        public string AllRight { get { return "Welvonor SL © todos los derechos reservados [900123456] - " + DateTime.Now.Year.ToString(); } }
        /// <summary>
        /// Login and Password return fixed label texts, not any entered credentials.
        /// </summary>
        public string Login { get { return "Login"; } }
        public string Password { get { return "Password"; } }
    }
}
