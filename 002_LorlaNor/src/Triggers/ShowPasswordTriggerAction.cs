/*
 * Keeps the hidden state in a field that survives between taps and raises PropertyChanged on every
 * set, so the bound entry follows each flip.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace LorlaNor.Triggers
{
    /// <summary>
    /// Toggles whether the password is hidden and swaps the button icon; the password entry binds
    /// its IsPassword to HidePassword.
    /// </summary>
    public class ShowPasswordTriggerAction : TriggerAction<ImageButton>, INotifyPropertyChanged
    {
        public string ShowIcon { get; set; }

        public string HideIcon { get; set; }

        /// <summary>
        /// Starts true, so the password is masked before the first tap.
        /// </summary>
        private bool _hidePassword = true;

        public bool HidePassword
        {
            get => _hidePassword;
            set
            {
                _hidePassword = value;
                // Raised even when the value is unchanged.
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected override void Invoke(ImageButton sender)
        {
            HidePassword = !HidePassword;
            // The string converts implicitly to an image source; hidden shows HideIcon, so the
            // first tap shows ShowIcon.
            sender.Source = HidePassword ? HideIcon : ShowIcon;
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
