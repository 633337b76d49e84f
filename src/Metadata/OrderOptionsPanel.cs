using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// Check boxes with the options of a book order.
    /// </summary>
    internal class OrderOptionsPanel : UserControl
    {
        private static readonly string[] OptionNames = { "Gift wrap", "Express delivery", "Signed copy" };
        private readonly CheckBox[] checkBoxes = new CheckBox[OptionNames.Length];

        public OrderOptionsPanel()
        {
            for (int i = 0; i < OptionNames.Length; i++)
            {
                checkBoxes[i] = new CheckBox();
                checkBoxes[i].AutoSize = true;
                checkBoxes[i].Location = new Point(6, 4 + i * 22);
                checkBoxes[i].Text = OptionNames[i];
                Controls.Add(checkBoxes[i]);
            }
            Size = new Size(130, 6 + OptionNames.Length * 22);
        }

        /// <summary>
        /// Gets or sets the checked options (their names).
        /// </summary>
        public object[] Options
        {
            get
            {
                List<object> lResult = new List<object>();
                foreach (CheckBox lBox in checkBoxes)
                {
                    if (lBox.Checked)
                        lResult.Add(lBox.Text);
                }
                return lResult.ToArray();
            }
            set
            {
                foreach (CheckBox lBox in checkBoxes)
                    lBox.Checked = Array.IndexOf(value, lBox.Text) >= 0;
            }
        }

        /// <summary>
        /// Gets the checked options as text: on one line separated by commas (to show in a node), or
        /// one per line (for a message); empty when nothing is checked.
        /// </summary>
        public string GetOptionsText(bool pSingleLine)
        {
            string[] lNames = Array.ConvertAll(Options, lOption => (string)lOption);
            return string.Join(pSingleLine ? ", " : Environment.NewLine, lNames);
        }
    }
}
