// Stand-in for Microsoft.WindowsCE.Forms.InputPanel, the on-screen keyboard of
// Windows Mobile (.NET Compact Framework), a device part that can't be had here.
// It shows no keyboard: it only holds Enabled and raises EnabledChanged.
using System;
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        private bool _enabled;

        public event EventHandler EnabledChanged;

        public InputPanel(IContainer container)
        {
            container.Add(this);
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value)
                    return;
                _enabled = value;
                if (EnabledChanged != null)
                    EnabledChanged(this, EventArgs.Empty);
            }
        }
    }
}
