/*
 * Shows a 3×3 grid of buttons for picking a ContentAlignment, and raises AlignChanged when the
 * choice changes. Each button carries its alignment in Tag, and all nine Click events share one
 * handler that stores the value, flattens the chosen button and raises AlignChanged. The Align
 * setter goes through that handler, so setting it in code behaves like a click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuataVik.FlexibleTreeView.Samples.UseCases
{
	public class ObjectAlign : UserControl
	{
		public event Action<ObjectAlign> AlignChanged;

		private ContentAlignment m_Align = ContentAlignment.MiddleCenter;
		[DefaultValue(ContentAlignment.MiddleCenter)]
		public ContentAlignment Align
		{
			get { return m_Align; }
			set
			{
				// The cast assumes every child control is a Button, so adding any other child
				// would throw here.
				foreach (Button b in Controls)
				{
					if ((ContentAlignment) b.Tag == value)
					{
						// Reuses the shared click handler so the stored value and the flat
						// highlight change together and AlignChanged is raised once; e is never read.
						bLeftTop_Click(b, null);
						return;
					}
				}
				if (AlignChanged != null) AlignChanged(this);
			}
		}

		public ObjectAlign()
		{
			InitializeComponent();
			// Tags can only be set after InitializeComponent creates the buttons; Align and the
			// click handler read them back.
			bLeftTop.Tag = ContentAlignment.TopLeft;
			bLeftMiddle.Tag = ContentAlignment.MiddleLeft;
			bLeftBottom.Tag = ContentAlignment.BottomLeft;
			bMiddleTop.Tag = ContentAlignment.TopCenter;
			bMiddleCenter.Tag = ContentAlignment.MiddleCenter;
			bMiddleBottom.Tag = ContentAlignment.BottomCenter;
			bRightTop.Tag = ContentAlignment.TopRight;
			bRightMiddle.Tag = ContentAlignment.MiddleRight;
			bRightBottom.Tag = ContentAlignment.BottomRight;
		}

		protected override void OnCreateControl()
		{
			// 135×46 is the grid's extent: the right column starts at x 106 and is 29 wide, and
			// the bottom row starts at y 32 and is 14 high.
			MaximumSize = MinimumSize = new Size(135, 46);
			base.OnCreateControl();
		}

		#region --==  B U T T O N S   E V E N T S  ==--

		private void bLeftTop_Click(object sender, EventArgs e)
		{
			Button c_SenderButton = (Button) sender;
			m_Align = (ContentAlignment) c_SenderButton.Tag;
			foreach (Button b in Controls)
			{
				// Resetting the other buttons leaves only the chosen one flat.
				if (b != c_SenderButton) b.FlatStyle = FlatStyle.Standard;
			}
			c_SenderButton.FlatStyle = FlatStyle.Flat;
			if (AlignChanged != null) AlignChanged(this);
		}

		#endregion

		#region --==  D I S P O S E  ==--

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region --==  C O M P O N E N T   D E S I G N E R   C O D E  ==--

		private IContainer components;
		private Button bLeftMiddle;
		private Button bLeftBottom;
		private Button bRightTop;
		private Button bRightMiddle;
		private Button bRightBottom;
		private Button bMiddleTop;
		private Button bMiddleCenter;
		private Button bMiddleBottom;
		private Button bLeftTop;

		private void InitializeComponent()
		{
			this.bLeftTop = new System.Windows.Forms.Button();
			this.bLeftMiddle = new System.Windows.Forms.Button();
			this.bLeftBottom = new System.Windows.Forms.Button();
			this.bRightTop = new System.Windows.Forms.Button();
			this.bRightMiddle = new System.Windows.Forms.Button();
			this.bRightBottom = new System.Windows.Forms.Button();
			this.bMiddleTop = new System.Windows.Forms.Button();
			this.bMiddleCenter = new System.Windows.Forms.Button();
			this.bMiddleBottom = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// bLeftTop
			// 
			this.bLeftTop.BackColor = System.Drawing.SystemColors.Control;
			this.bLeftTop.Location = new System.Drawing.Point(0, 0);
			this.bLeftTop.Name = "bLeftTop";
			this.bLeftTop.Size = new System.Drawing.Size(29, 14);
			this.bLeftTop.TabIndex = 0;
			this.bLeftTop.UseVisualStyleBackColor = false;
			this.bLeftTop.Click += new System.EventHandler(this.bLeftTop_Click);
			// 
			// bLeftMiddle
			// 
			this.bLeftMiddle.BackColor = System.Drawing.SystemColors.Control;
			this.bLeftMiddle.Location = new System.Drawing.Point(0, 16);
			this.bLeftMiddle.Name = "bLeftMiddle";
			this.bLeftMiddle.Size = new System.Drawing.Size(29, 14);
			this.bLeftMiddle.TabIndex = 0;
			this.bLeftMiddle.UseVisualStyleBackColor = false;
			this.bLeftMiddle.Click += new System.EventHandler(this.bLeftTop_Click);
			// 
			// bLeftBottom
			// 
			this.bLeftBottom.BackColor = System.Drawing.SystemColors.Control;
			this.bLeftBottom.Location = new System.Drawing.Point(0, 32);
			this.bLeftBottom.Name = "bLeftBottom";
			this.bLeftBottom.Size = new System.Drawing.Size(29, 14);
			this.bLeftBottom.TabIndex = 0;
			this.bLeftBottom.UseVisualStyleBackColor = false;
			this.bLeftBottom.Click += new System.EventHandler(this.bLeftTop_Click);
			// 
			// bRightTop
			// 
			this.bRightTop.BackColor = System.Drawing.SystemColors.Control;
			this.bRightTop.Location = new System.Drawing.Point(106, 0);
			this.bRightTop.Name = "bRightTop";
			this.bRightTop.Size = new System.Drawing.Size(29, 14);
			this.bRightTop.TabIndex = 0;
			this.bRightTop.UseVisualStyleBackColor = false;
			this.bRightTop.Click += new System.EventHandler(this.bLeftTop_Click);
			// 
			// bRightMiddle
			// 
			this.bRightMiddle.BackColor = System.Drawing.SystemColors.Control;
			this.bRightMiddle.Location = new System.Drawing.Point(106, 16);
			this.bRightMiddle.Name = "bRightMiddle";
			this.bRightMiddle.Size = new System.Drawing.Size(29, 14);
			this.bRightMiddle.TabIndex = 0;
			this.bRightMiddle.UseVisualStyleBackColor = false;
			this.bRightMiddle.Click += new System.EventHandler(this.bLeftTop_Click);
			// 
			// bRightBottom
			// 
			this.bRightBottom.BackColor = System.Drawing.SystemColors.Control;
			this.bRightBottom.Location = new System.Drawing.Point(106, 32);
			this.bRightBottom.Name = "bRightBottom";
			this.bRightBottom.Size = new System.Drawing.Size(29, 14);
			this.bRightBottom.TabIndex = 0;
			this.bRightBottom.UseVisualStyleBackColor = false;
			this.bRightBottom.Click += new System.EventHandler(this.bLeftTop_Click);
			// 
			// bMiddleTop
			// 
			this.bMiddleTop.BackColor = System.Drawing.SystemColors.Control;
			this.bMiddleTop.Location = new System.Drawing.Point(31, 0);
			this.bMiddleTop.Name = "bMiddleTop";
			this.bMiddleTop.Size = new System.Drawing.Size(73, 14);
			this.bMiddleTop.TabIndex = 0;
			this.bMiddleTop.UseVisualStyleBackColor = false;
			this.bMiddleTop.Click += new System.EventHandler(this.bLeftTop_Click);
			// 
			// bMiddleCenter
			// 
			this.bMiddleCenter.BackColor = System.Drawing.SystemColors.Control;
			this.bMiddleCenter.Location = new System.Drawing.Point(31, 16);
			this.bMiddleCenter.Name = "bMiddleCenter";
			this.bMiddleCenter.Size = new System.Drawing.Size(73, 14);
			this.bMiddleCenter.TabIndex = 0;
			this.bMiddleCenter.UseVisualStyleBackColor = false;
			this.bMiddleCenter.Click += new System.EventHandler(this.bLeftTop_Click);
			// 
			// bMiddleBottom
			// 
			this.bMiddleBottom.BackColor = System.Drawing.SystemColors.Control;
			this.bMiddleBottom.Location = new System.Drawing.Point(31, 32);
			this.bMiddleBottom.Name = "bMiddleBottom";
			this.bMiddleBottom.Size = new System.Drawing.Size(73, 14);
			this.bMiddleBottom.TabIndex = 0;
			this.bMiddleBottom.UseVisualStyleBackColor = false;
			this.bMiddleBottom.Click += new System.EventHandler(this.bLeftTop_Click);
			// 
			// ObjectAlign
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.bRightBottom);
			this.Controls.Add(this.bMiddleBottom);
			this.Controls.Add(this.bLeftBottom);
			this.Controls.Add(this.bRightMiddle);
			this.Controls.Add(this.bRightTop);
			this.Controls.Add(this.bMiddleCenter);
			this.Controls.Add(this.bMiddleTop);
			this.Controls.Add(this.bLeftMiddle);
			this.Controls.Add(this.bLeftTop);
			this.Name = "ObjectAlign";
			this.Size = new System.Drawing.Size(134, 45);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
