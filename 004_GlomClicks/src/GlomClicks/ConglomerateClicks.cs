/*
 * Funnels Click events from any number of buttons into one Click event, passing each button's
 * sender and arguments through unchanged. SubscribeTo may be called before or after handlers are
 * added.
 */
using System;
using System.Windows.Forms;

namespace GlomClicks
{
    public class ConglomerateClicks
    {
        public ConglomerateClicks()
        {
        }

        public delegate void GotClick(object sender, EventArgs e);
        GotClick cbClick;
        public event GotClick Click
        {
            add
            {
                lock (this)
                {
                    cbClick += value;
                }
            }
            remove
            {
                lock (this)
                {
                    cbClick -= value;
                }
            }
        }

        public void SubscribeTo(Button source)
        {
            // Subscribing the same button twice raises Click twice per press.
            source.Click += new EventHandler(Handler);
        }

        void Handler(object sender, EventArgs e)
        {
            // Reading the field into a local keeps a concurrent remove from nulling it between
            // check and call.
            GotClick handler = cbClick;
            if (handler != null)
                handler(sender, e);
        }
    }
}
