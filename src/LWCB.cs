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
        public ComboBox MyComboBox = new ValueComboBox();

        public event EventHandler SelectedIndexChanged;

        public LWCB()
        {
            MyComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            MyComboBox.Width = 140;
            MyComboBox.Location = new System.Drawing.Point(Width - MyComboBox.Width, 0);
            MyComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            MyLabel.Location = new System.Drawing.Point(0, 3);
            MyLabel.Size = new System.Drawing.Size(Width - MyComboBox.Width - 5, Height - 3);
            MyLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(MyLabel);
            Controls.Add(MyComboBox);
            MyComboBox.SelectedIndexChanged += (sender, e) => SelectedIndexChanged?.Invoke(this, e);
        }

        /// <summary>
        /// A drop-down of plain values, as the forms bind it: SelectedValue is the selected item
        /// itself, or "" with nothing selected, and a value that the list lacks, or null, clears
        /// the selection. Mono's own SelectedValue needs a ValueMember, which a list of strings
        /// has none of, and its binding cannot hand a null back to a string property.
        /// </summary>
        public class ValueComboBox : ComboBox
        {
            public new object SelectedValue
            {
                get { return SelectedItem ?? ""; }
                set { SelectedIndex = value == null ? -1 : Items.IndexOf(value); }
            }
        }
    }
}
