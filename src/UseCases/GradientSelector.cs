/*
 * Lets the user edit a ColorGradient's top and bottom colours through clickable swatches, and its
 * angle through a spinner limited to 0 to 360. The handlers write straight into the assigned
 * gradient, so the caller sees the changes through its own object. Gradient must be set before the
 * user interacts with the control.
 */
using QuataVik.FlexibleTreeView.Themes;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuataVik.FlexibleTreeView.Samples.UseCases
{
    partial class GradientSelector : UserControl
    {
        private ColorGradient m_Gradient;
        /// <summary>
        /// Retrieves or sets the target ColorGradient
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColorGradient Gradient
        {
            get => m_Gradient;
            // Setting the spinner can raise ValueChanged, which writes the same angle back to the
            // new gradient. An angle outside 0 to 360 makes NumericUpDown throw.
            set
            {
                m_Gradient = value;
                panGradientTop.BackColor = value.Top;
                panGradientBottom.BackColor = value.Bottom;
                edGradientAngle.Value = value.Angle;
            }
        }

        public GradientSelector() => InitializeComponent();

        /// <summary>
        /// The dialog opens on the current colour, and cancelling leaves both the gradient and the
        /// swatch unchanged.
        /// </summary>
        private void panGradientTop_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = Gradient.Top;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
                panGradientTop.BackColor = Gradient.Top = colorDialog1.Color;
        }

        private void panGradientBottom_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = Gradient.Bottom;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
                panGradientBottom.BackColor = Gradient.Bottom = colorDialog1.Color;
        }

        private void edGradientAngle_ValueChanged(object sender, EventArgs e) => Gradient.Angle = (int)edGradientAngle.Value;
    }
}
