using System;
using System.Windows.Forms;

namespace MellaVio
{
    /// <summary>
    /// A label with a drop-down list on its right; SelectedIndexChanged is raised when the list's
    /// selection changes.
    /// </summary>
    public class LWCB : UserControl
    {
        public Label MyLabel = new Label();
        public ComboBox MyComboBox = new ComboBox();

        public event EventHandler SelectedIndexChanged;

        public LWCB()
        {
            MyComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            MyComboBox.Width = 160;
            MyComboBox.Location = new System.Drawing.Point(Width - MyComboBox.Width, 0);
            MyComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            MyLabel.Location = new System.Drawing.Point(0, 3);
            MyLabel.Size = new System.Drawing.Size(Width - MyComboBox.Width - 5, Height - 3);
            MyLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(MyLabel);
            Controls.Add(MyComboBox);
            MyComboBox.SelectedIndexChanged += (sender, e) => SelectedIndexChanged?.Invoke(this, e);
        }
    }
}
