using System;
using System.Windows.Forms;

namespace Polyworks {
    /// <summary>
    /// A tool strip button that stands for one tool and raises ToolSelected with it when clicked.
    /// </summary>
    class MyToolStripButton : ToolStripButton {
        public Tools ToolButton { get; set; }

        public event ToolSelector ToolSelected;

        protected override void OnClick(EventArgs e) {
            base.OnClick(e);
            if (ToolSelected != null)
                ToolSelected(this, new ToolSelectArgs(ToolButton));
        }
    }

    public class ToolSelectArgs : EventArgs {
        public Tools toolButton;

        public ToolSelectArgs(Tools tool) { toolButton = tool; }
    }
}
