/*
 * Pairs a label with a text box pinned to the right edge, sizing the label to fill the space to
 * its left and optionally filtering keystrokes.
 */
using System.Windows.Forms;

namespace MellaVio
{
    /// <summary>
    /// A label with a text box on its right. With NumericBox set, the box takes digits only.
    /// </summary>
    public class LWTB : UserControl
    {
        public Label MyLabel = new Label();
        public TextBox MyTextBox = new TextBox();

        public bool NumericBox { get; set; }

        public LWTB()
        {
            MyTextBox.Width = 120;
            // Placed from the control's width at construction; the right anchor keeps it at that
            // edge after resizing.
            MyTextBox.Location = new System.Drawing.Point(Width - MyTextBox.Width, 0);
            MyTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            MyLabel.Location = new System.Drawing.Point(0, 3);
            MyLabel.Size = new System.Drawing.Size(Width - MyTextBox.Width - 5, Height - 3);
            MyLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(MyLabel);
            Controls.Add(MyTextBox);
            // Setting Handled drops the key; control keys such as Backspace still pass, and
            // NumericBox is read on every press.
            MyTextBox.KeyPress += (sender, e) => e.Handled = NumericBox && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
    }
}
