// Stand-in for the handheld framework's Microsoft.WindowsCE.Forms.InputPanel, the on-screen keyboard;
// a desktop has its own keyboard, so the panel only keeps whether it is asked to show.
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        public InputPanel(IContainer container)
        {
            container.Add(this);
        }

        public bool Enabled { get; set; }
    }
}
