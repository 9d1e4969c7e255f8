/*
 * Funnels events from several WinForms controls into one object. Each Subscribe method attaches a
 * private handler to a control's event, and that handler re-raises the matching public event with
 * the original sender and arguments. Listeners can then subscribe once here instead of to every
 * control. Subscribing the same control twice forwards each of its events twice.
 */
using System;
using System.Windows.Forms;

namespace GlomEvents
{
    public class ConglomerateEvents
    {
        /// <summary>
        /// The button's Click list now references this instance, keeping it alive as long as the
        /// button.
        /// </summary>
        public void SubscribeToBtnClick(Button source)
        {
            source.Click += BtnClickHandler;
        }

        public delegate void GotBtnClick(object sender, EventArgs e);

        public event GotBtnClick BtnClick;

        private void BtnClickHandler(object sender, EventArgs e)
        {
            // The event field is null while no listener is attached, so this check skips the call
            // rather than throwing NullReferenceException.
            if (BtnClick != null)
                BtnClick(sender, e);
        }

        public void SubscribeToComboTextChanged(ComboBox source)
        {
            source.TextChanged += ComboTextChangedHandler;
        }

        public delegate void GotComboTextChanged(object sender, EventArgs e);

        public event GotComboTextChanged ComboTextChanged;

        private void ComboTextChangedHandler(object sender, EventArgs e)
        {
            if (ComboTextChanged != null)
                ComboTextChanged(sender, e);
        }

        public void SubscribeToUpDnTextChanged(NumericUpDown source)
        {
            source.TextChanged += UpDnTextChangedHandler;
        }

        public delegate void GotUpDnTextChanged(object sender, EventArgs e);

        public event GotUpDnTextChanged UpDnTextChanged;

        /// <summary>
        /// The sender stays the NumericUpDown, so listeners can tell which control changed.
        /// </summary>
        private void UpDnTextChangedHandler(object sender, EventArgs e)
        {
            if (UpDnTextChanged != null)
                UpDnTextChanged(sender, e);
        }
    }
}
