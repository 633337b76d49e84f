namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    partial class FormSamplesHost
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSamplesHost));
            this.panOptions = new QuataVik.Controls.XPander.ContainerPanel();
            this.tsOptionTab = new QuataVik.Controls.TabStrip.TabStrip();
            this.tabStripItem1 = new QuataVik.Controls.TabStrip.TabStripItem();
            this.containerPanel1 = new QuataVik.Controls.XPander.ContainerPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbThemeOffice2007Blue = new System.Windows.Forms.RadioButton();
            this.rbThemeSystem = new System.Windows.Forms.RadioButton();
            this.tabStripItem2 = new QuataVik.Controls.TabStrip.TabStripItem();
            this.containerPanel3 = new QuataVik.Controls.XPander.ContainerPanel();
            this.cbAntialias = new System.Windows.Forms.CheckBox();
            this.panSamplesGroups = new QuataVik.Controls.XPander.XPanderPanelList();
            this.panTreeView = new QuataVik.Controls.XPander.XPanderPanel();
            this.panNodeControl = new QuataVik.Controls.XPander.XPanderPanel();
            this.panNode = new QuataVik.Controls.XPander.XPanderPanel();
            this.panColumn = new QuataVik.Controls.XPander.XPanderPanel();
            this.panUseCases = new QuataVik.Controls.XPander.XPanderPanel();
            this.splitter = new QuataVik.Controls.Splitter();
            this.panSamples = new QuataVik.Controls.XPander.ContainerPanel();
            this.panDescription = new QuataVik.Controls.XPander.ContainerPanel();
            this.lDescription = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panSampleHost = new System.Windows.Forms.Panel();
            this.panOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsOptionTab)).BeginInit();
            this.tsOptionTab.SuspendLayout();
            this.tabStripItem1.SuspendLayout();
            this.containerPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabStripItem2.SuspendLayout();
            this.containerPanel3.SuspendLayout();
            this.panSamplesGroups.SuspendLayout();
            this.panSamples.SuspendLayout();
            this.panDescription.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panOptions
            // 
            this.panOptions.AssociatedSplitter = null;
            this.panOptions.BackColor = System.Drawing.Color.Transparent;
            this.panOptions.CaptionFont = new System.Drawing.Font("Trebuchet MS", 12.5F, System.Drawing.FontStyle.Bold);
            this.panOptions.CaptionHeight = 27;
            this.panOptions.ColorScheme = QuataVik.Controls.XPander.ColorScheme.Custom;
            this.panOptions.Controls.Add(this.tsOptionTab);
            this.panOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(39, 65, 118);
            this.panOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panOptions.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(123, 164, 224);
            this.panOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(203, 225, 252);
            this.panOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(255, 255, 222);
            this.panOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(255, 203, 136);
            this.panOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panOptions.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.panOptions.CustomColors.ContentGradientBegin = System.Drawing.Color.FromArgb(158, 190, 245);
            this.panOptions.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(196, 218, 250);
            this.panOptions.CustomColors.InnerBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.panOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOptions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panOptions.Image = null;
            this.panOptions.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panOptions.Location = new System.Drawing.Point(256, 0);
            this.panOptions.MinimumSize = new System.Drawing.Size(27, 27);
            this.panOptions.Name = "panOptions";
            this.panOptions.PanelStyle = QuataVik.Controls.XPander.PanelStyle.Office2007;
            this.panOptions.ShowExpandIcon = true;
            this.panOptions.Size = new System.Drawing.Size(533, 134);
            this.panOptions.TabIndex = 2;
            this.panOptions.Text = "Options";
            this.panOptions.ToolTipTextCloseIcon = null;
            this.panOptions.ToolTipTextExpandIconPanelCollapsed = null;
            this.panOptions.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // tsOptionTab
            // 
            this.tsOptionTab.AlwaysShowClose = false;
            this.tsOptionTab.AlwaysShowMenuGlyph = false;
            this.tsOptionTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsOptionTab.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsOptionTab.Items.AddRange(new QuataVik.Controls.TabStrip.TabStripItem[] {
            this.tabStripItem1,
            this.tabStripItem2});
            this.tsOptionTab.Location = new System.Drawing.Point(1, 28);
            this.tsOptionTab.Name = "tsOptionTab";
            this.tsOptionTab.SelectedItem = this.tabStripItem2;
            this.tsOptionTab.Size = new System.Drawing.Size(531, 105);
            this.tsOptionTab.TabIndex = 0;
            // 
            // tabStripItem1
            // 
            this.tabStripItem1.CanClose = false;
            this.tabStripItem1.Controls.Add(this.containerPanel1);
            this.tabStripItem1.IsDrawn = true;
            this.tabStripItem1.Name = "tabStripItem1";
            this.tabStripItem1.Size = new System.Drawing.Size(529, 84);
            this.tabStripItem1.TabIndex = 0;
            this.tabStripItem1.Title = "Theme";
            // 
            // containerPanel1
            // 
            this.containerPanel1.AssociatedSplitter = null;
            this.containerPanel1.BackColor = System.Drawing.Color.Transparent;
            this.containerPanel1.CaptionFont = new System.Drawing.Font("Trebuchet MS", 12.5F, System.Drawing.FontStyle.Bold);
            this.containerPanel1.CaptionHeight = 27;
            this.containerPanel1.ColorScheme = QuataVik.Controls.XPander.ColorScheme.Custom;
            this.containerPanel1.Controls.Add(this.groupBox1);
            this.containerPanel1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(39, 65, 118);
            this.containerPanel1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.containerPanel1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.containerPanel1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(227, 239, 255);
            this.containerPanel1.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(123, 164, 224);
            this.containerPanel1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(203, 225, 252);
            this.containerPanel1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(255, 255, 222);
            this.containerPanel1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(255, 203, 136);
            this.containerPanel1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.containerPanel1.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.containerPanel1.CustomColors.ContentGradientBegin = System.Drawing.Color.FromArgb(158, 190, 245);
            this.containerPanel1.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(196, 218, 250);
            this.containerPanel1.CustomColors.InnerBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.containerPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.containerPanel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.containerPanel1.Image = null;
            this.containerPanel1.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.containerPanel1.Location = new System.Drawing.Point(0, 0);
            this.containerPanel1.MinimumSize = new System.Drawing.Size(27, 27);
            this.containerPanel1.Name = "containerPanel1";
            this.containerPanel1.PanelStyle = QuataVik.Controls.XPander.PanelStyle.Office2007;
            this.containerPanel1.ShowCaptionBar = false;
            this.containerPanel1.ShowExpandIcon = true;
            this.containerPanel1.ShowTransparentBackground = false;
            this.containerPanel1.Size = new System.Drawing.Size(529, 84);
            this.containerPanel1.TabIndex = 5;
            this.containerPanel1.Text = "Options dfgdf dg";
            this.containerPanel1.ToolTipTextCloseIcon = null;
            this.containerPanel1.ToolTipTextExpandIconPanelCollapsed = null;
            this.containerPanel1.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbThemeOffice2007Blue);
            this.groupBox1.Controls.Add(this.rbThemeSystem);
            this.groupBox1.Location = new System.Drawing.Point(4, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(119, 66);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Theme";
            // 
            // rbThemeOffice2007Blue
            // 
            this.rbThemeOffice2007Blue.AutoSize = true;
            this.rbThemeOffice2007Blue.Checked = true;
            this.rbThemeOffice2007Blue.Location = new System.Drawing.Point(13, 42);
            this.rbThemeOffice2007Blue.Name = "rbThemeOffice2007Blue";
            this.rbThemeOffice2007Blue.Size = new System.Drawing.Size(101, 17);
            this.rbThemeOffice2007Blue.TabIndex = 0;
            this.rbThemeOffice2007Blue.TabStop = true;
            this.rbThemeOffice2007Blue.Text = "Office2007 Blue";
            this.rbThemeOffice2007Blue.UseVisualStyleBackColor = true;
            this.rbThemeOffice2007Blue.CheckedChanged += new System.EventHandler(this.OptionChanged);
            // 
            // rbThemeSystem
            // 
            this.rbThemeSystem.AutoSize = true;
            this.rbThemeSystem.Location = new System.Drawing.Point(13, 20);
            this.rbThemeSystem.Name = "rbThemeSystem";
            this.rbThemeSystem.Size = new System.Drawing.Size(60, 17);
            this.rbThemeSystem.TabIndex = 0;
            this.rbThemeSystem.Text = "System";
            this.rbThemeSystem.UseVisualStyleBackColor = true;
            this.rbThemeSystem.CheckedChanged += new System.EventHandler(this.OptionChanged);
            // 
            // tabStripItem2
            // 
            this.tabStripItem2.Controls.Add(this.containerPanel3);
            this.tabStripItem2.IsDrawn = true;
            this.tabStripItem2.Name = "tabStripItem2";
            this.tabStripItem2.Selected = true;
            this.tabStripItem2.Size = new System.Drawing.Size(529, 84);
            this.tabStripItem2.TabIndex = 1;
            this.tabStripItem2.Title = "Appearance";
            // 
            // containerPanel3
            // 
            this.containerPanel3.AssociatedSplitter = null;
            this.containerPanel3.BackColor = System.Drawing.Color.Transparent;
            this.containerPanel3.CaptionFont = new System.Drawing.Font("Trebuchet MS", 12.5F, System.Drawing.FontStyle.Bold);
            this.containerPanel3.CaptionHeight = 27;
            this.containerPanel3.ColorScheme = QuataVik.Controls.XPander.ColorScheme.Custom;
            this.containerPanel3.Controls.Add(this.cbAntialias);
            this.containerPanel3.CustomColors.BorderColor = System.Drawing.Color.FromArgb(39, 65, 118);
            this.containerPanel3.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.containerPanel3.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.containerPanel3.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(227, 239, 255);
            this.containerPanel3.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(123, 164, 224);
            this.containerPanel3.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(203, 225, 252);
            this.containerPanel3.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(255, 255, 222);
            this.containerPanel3.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(255, 203, 136);
            this.containerPanel3.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.containerPanel3.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.containerPanel3.CustomColors.ContentGradientBegin = System.Drawing.Color.FromArgb(158, 190, 245);
            this.containerPanel3.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(196, 218, 250);
            this.containerPanel3.CustomColors.InnerBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.containerPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.containerPanel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.containerPanel3.Image = null;
            this.containerPanel3.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.containerPanel3.Location = new System.Drawing.Point(0, 0);
            this.containerPanel3.MinimumSize = new System.Drawing.Size(27, 27);
            this.containerPanel3.Name = "containerPanel3";
            this.containerPanel3.PanelStyle = QuataVik.Controls.XPander.PanelStyle.Office2007;
            this.containerPanel3.ShowCaptionBar = false;
            this.containerPanel3.ShowExpandIcon = true;
            this.containerPanel3.ShowTransparentBackground = false;
            this.containerPanel3.Size = new System.Drawing.Size(529, 84);
            this.containerPanel3.TabIndex = 6;
            this.containerPanel3.Text = "Options dfgdf dg";
            this.containerPanel3.ToolTipTextCloseIcon = null;
            this.containerPanel3.ToolTipTextExpandIconPanelCollapsed = null;
            this.containerPanel3.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // cbAntialias
            // 
            this.cbAntialias.AutoSize = true;
            this.cbAntialias.Checked = true;
            this.cbAntialias.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAntialias.Location = new System.Drawing.Point(9, 13);
            this.cbAntialias.Name = "cbAntialias";
            this.cbAntialias.Size = new System.Drawing.Size(118, 17);
            this.cbAntialias.TabIndex = 0;
            this.cbAntialias.Text = "Enable anti-aliasing";
            this.cbAntialias.UseVisualStyleBackColor = true;
            this.cbAntialias.CheckedChanged += new System.EventHandler(this.OptionChanged);
            // 
            // panSamplesGroups
            // 
            this.panSamplesGroups.CaptionStyle = QuataVik.Controls.XPander.CaptionStyle.Normal;
            this.panSamplesGroups.ColorScheme = QuataVik.Controls.XPander.ColorScheme.Custom;
            this.panSamplesGroups.Controls.Add(this.panTreeView);
            this.panSamplesGroups.Controls.Add(this.panNodeControl);
            this.panSamplesGroups.Controls.Add(this.panNode);
            this.panSamplesGroups.Controls.Add(this.panColumn);
            this.panSamplesGroups.Controls.Add(this.panUseCases);
            this.panSamplesGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSamplesGroups.GradientBackground = System.Drawing.Color.Empty;
            this.panSamplesGroups.Location = new System.Drawing.Point(0, 28);
            this.panSamplesGroups.Name = "panSamplesGroups";
            this.panSamplesGroups.PanelColors = null;
            this.panSamplesGroups.PanelStyle = QuataVik.Controls.XPander.PanelStyle.Office2007;
            this.panSamplesGroups.ShowExpandIcon = true;
            this.panSamplesGroups.Size = new System.Drawing.Size(251, 488);
            this.panSamplesGroups.TabIndex = 0;
            // 
            // panTreeView
            // 
            this.panTreeView.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panTreeView.ColorScheme = QuataVik.Controls.XPander.ColorScheme.Custom;
            this.panTreeView.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.panTreeView.CustomColors.BorderColor = System.Drawing.Color.FromArgb(39, 65, 118);
            this.panTreeView.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.FromArgb(255, 223, 154);
            this.panTreeView.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.FromArgb(255, 166, 76);
            this.panTreeView.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.FromArgb(255, 195, 116);
            this.panTreeView.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panTreeView.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panTreeView.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panTreeView.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(123, 164, 224);
            this.panTreeView.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(203, 225, 252);
            this.panTreeView.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(254, 128, 62);
            this.panTreeView.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(255, 223, 154);
            this.panTreeView.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(255, 177, 109);
            this.panTreeView.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(255, 255, 222);
            this.panTreeView.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(255, 203, 136);
            this.panTreeView.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(255, 225, 172);
            this.panTreeView.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.panTreeView.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panTreeView.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(203, 225, 252);
            this.panTreeView.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panTreeView.CustomColors.InnerBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.panTreeView.Expand = true;
            this.panTreeView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panTreeView.Image = null;
            this.panTreeView.Name = "panTreeView";
            this.panTreeView.PanelStyle = QuataVik.Controls.XPander.PanelStyle.Office2007;
            this.panTreeView.ShowBorder = true;
            this.panTreeView.Size = new System.Drawing.Size(251, 388);
            this.panTreeView.TabIndex = 2;
            this.panTreeView.Text = "Treeview";
            this.panTreeView.ToolTipTextCloseIcon = null;
            this.panTreeView.ToolTipTextExpandIconPanelCollapsed = null;
            this.panTreeView.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // panNodeControl
            // 
            this.panNodeControl.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panNodeControl.ColorScheme = QuataVik.Controls.XPander.ColorScheme.Custom;
            this.panNodeControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.panNodeControl.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.panNodeControl.CustomColors.BorderColor = System.Drawing.Color.FromArgb(39, 65, 118);
            this.panNodeControl.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.FromArgb(255, 223, 154);
            this.panNodeControl.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.FromArgb(255, 166, 76);
            this.panNodeControl.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.FromArgb(255, 195, 116);
            this.panNodeControl.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panNodeControl.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panNodeControl.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panNodeControl.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(123, 164, 224);
            this.panNodeControl.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(203, 225, 252);
            this.panNodeControl.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(254, 128, 62);
            this.panNodeControl.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(255, 223, 154);
            this.panNodeControl.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(255, 177, 109);
            this.panNodeControl.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(255, 255, 222);
            this.panNodeControl.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(255, 203, 136);
            this.panNodeControl.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(255, 225, 172);
            this.panNodeControl.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.panNodeControl.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panNodeControl.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(203, 225, 252);
            this.panNodeControl.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panNodeControl.CustomColors.InnerBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.panNodeControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panNodeControl.Image = null;
            this.panNodeControl.Name = "panNodeControl";
            this.panNodeControl.PanelStyle = QuataVik.Controls.XPander.PanelStyle.Office2007;
            this.panNodeControl.ShowBorder = true;
            this.panNodeControl.Size = new System.Drawing.Size(251, 25);
            this.panNodeControl.TabIndex = 0;
            this.panNodeControl.Text = "Node control";
            this.panNodeControl.ToolTipTextCloseIcon = null;
            this.panNodeControl.ToolTipTextExpandIconPanelCollapsed = null;
            this.panNodeControl.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // panNode
            // 
            this.panNode.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panNode.ColorScheme = QuataVik.Controls.XPander.ColorScheme.Custom;
            this.panNode.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.panNode.CustomColors.BorderColor = System.Drawing.Color.FromArgb(39, 65, 118);
            this.panNode.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.FromArgb(255, 223, 154);
            this.panNode.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.FromArgb(255, 166, 76);
            this.panNode.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.FromArgb(255, 195, 116);
            this.panNode.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panNode.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panNode.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panNode.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(123, 164, 224);
            this.panNode.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(203, 225, 252);
            this.panNode.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(254, 128, 62);
            this.panNode.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(255, 223, 154);
            this.panNode.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(255, 177, 109);
            this.panNode.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(255, 255, 222);
            this.panNode.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(255, 203, 136);
            this.panNode.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(255, 225, 172);
            this.panNode.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.panNode.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panNode.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(203, 225, 252);
            this.panNode.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panNode.CustomColors.InnerBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.panNode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panNode.Image = null;
            this.panNode.Name = "panNode";
            this.panNode.PanelStyle = QuataVik.Controls.XPander.PanelStyle.Office2007;
            this.panNode.ShowBorder = true;
            this.panNode.Size = new System.Drawing.Size(251, 25);
            this.panNode.TabIndex = 1;
            this.panNode.Text = "Node";
            this.panNode.ToolTipTextCloseIcon = null;
            this.panNode.ToolTipTextExpandIconPanelCollapsed = null;
            this.panNode.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // panColumn
            // 
            this.panColumn.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panColumn.ColorScheme = QuataVik.Controls.XPander.ColorScheme.Custom;
            this.panColumn.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.panColumn.CustomColors.BorderColor = System.Drawing.Color.FromArgb(39, 65, 118);
            this.panColumn.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.FromArgb(255, 223, 154);
            this.panColumn.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.FromArgb(255, 166, 76);
            this.panColumn.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.FromArgb(255, 195, 116);
            this.panColumn.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panColumn.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panColumn.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panColumn.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(123, 164, 224);
            this.panColumn.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(203, 225, 252);
            this.panColumn.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(254, 128, 62);
            this.panColumn.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(255, 223, 154);
            this.panColumn.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(255, 177, 109);
            this.panColumn.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(255, 255, 222);
            this.panColumn.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(255, 203, 136);
            this.panColumn.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(255, 225, 172);
            this.panColumn.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.panColumn.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panColumn.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(203, 225, 252);
            this.panColumn.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panColumn.CustomColors.InnerBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.panColumn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panColumn.Image = null;
            this.panColumn.Name = "panColumn";
            this.panColumn.PanelStyle = QuataVik.Controls.XPander.PanelStyle.Office2007;
            this.panColumn.ShowBorder = true;
            this.panColumn.Size = new System.Drawing.Size(251, 25);
            this.panColumn.TabIndex = 3;
            this.panColumn.Text = "Column";
            this.panColumn.ToolTipTextCloseIcon = null;
            this.panColumn.ToolTipTextExpandIconPanelCollapsed = null;
            this.panColumn.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // panUseCases
            // 
            this.panUseCases.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panUseCases.ColorScheme = QuataVik.Controls.XPander.ColorScheme.Custom;
            this.panUseCases.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.panUseCases.CustomColors.BorderColor = System.Drawing.Color.FromArgb(39, 65, 118);
            this.panUseCases.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.FromArgb(255, 223, 154);
            this.panUseCases.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.FromArgb(255, 166, 76);
            this.panUseCases.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.FromArgb(255, 195, 116);
            this.panUseCases.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panUseCases.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panUseCases.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panUseCases.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(123, 164, 224);
            this.panUseCases.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(203, 225, 252);
            this.panUseCases.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(254, 128, 62);
            this.panUseCases.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(255, 223, 154);
            this.panUseCases.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(255, 177, 109);
            this.panUseCases.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(255, 255, 222);
            this.panUseCases.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(255, 203, 136);
            this.panUseCases.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(255, 225, 172);
            this.panUseCases.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.panUseCases.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panUseCases.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(203, 225, 252);
            this.panUseCases.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panUseCases.CustomColors.InnerBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.panUseCases.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panUseCases.Image = null;
            this.panUseCases.Name = "panUseCases";
            this.panUseCases.PanelStyle = QuataVik.Controls.XPander.PanelStyle.Office2007;
            this.panUseCases.ShowBorder = true;
            this.panUseCases.Size = new System.Drawing.Size(251, 25);
            this.panUseCases.TabIndex = 11;
            this.panUseCases.Text = "Use cases";
            this.panUseCases.ToolTipTextCloseIcon = null;
            this.panUseCases.ToolTipTextExpandIconPanelCollapsed = null;
            this.panUseCases.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // splitter
            // 
            this.splitter.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.splitter.Location = new System.Drawing.Point(251, 0);
            this.splitter.Name = "splitter";
            this.splitter.Size = new System.Drawing.Size(5, 517);
            this.splitter.TabIndex = 1;
            this.splitter.TabStop = false;
            // 
            // panSamples
            // 
            this.panSamples.AssociatedSplitter = null;
            this.panSamples.BackColor = System.Drawing.Color.Transparent;
            this.panSamples.CaptionFont = new System.Drawing.Font("Trebuchet MS", 12.5F, System.Drawing.FontStyle.Bold);
            this.panSamples.CaptionHeight = 27;
            this.panSamples.ColorScheme = QuataVik.Controls.XPander.ColorScheme.Custom;
            this.panSamples.Controls.Add(this.panSamplesGroups);
            this.panSamples.CustomColors.BorderColor = System.Drawing.Color.FromArgb(39, 65, 118);
            this.panSamples.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panSamples.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panSamples.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panSamples.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(123, 164, 224);
            this.panSamples.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(203, 225, 252);
            this.panSamples.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(255, 255, 222);
            this.panSamples.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(255, 203, 136);
            this.panSamples.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panSamples.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.panSamples.CustomColors.ContentGradientBegin = System.Drawing.Color.FromArgb(158, 190, 245);
            this.panSamples.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(196, 218, 250);
            this.panSamples.CustomColors.InnerBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.panSamples.Dock = System.Windows.Forms.DockStyle.Left;
            this.panSamples.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panSamples.Image = null;
            this.panSamples.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panSamples.Location = new System.Drawing.Point(0, 0);
            this.panSamples.MinimumSize = new System.Drawing.Size(27, 27);
            this.panSamples.Name = "panSamples";
            this.panSamples.PanelStyle = QuataVik.Controls.XPander.PanelStyle.Office2007;
            this.panSamples.ShowExpandIcon = true;
            this.panSamples.ShowTransparentBackground = false;
            this.panSamples.Size = new System.Drawing.Size(251, 517);
            this.panSamples.TabIndex = 3;
            this.panSamples.Text = "Samples";
            this.panSamples.ToolTipTextCloseIcon = null;
            this.panSamples.ToolTipTextExpandIconPanelCollapsed = null;
            this.panSamples.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // panDescription
            // 
            this.panDescription.AssociatedSplitter = null;
            this.panDescription.BackColor = System.Drawing.Color.Transparent;
            this.panDescription.CaptionFont = new System.Drawing.Font("Trebuchet MS", 12.5F, System.Drawing.FontStyle.Bold);
            this.panDescription.CaptionHeight = 27;
            this.panDescription.ColorScheme = QuataVik.Controls.XPander.ColorScheme.Custom;
            this.panDescription.Controls.Add(this.lDescription);
            this.panDescription.Controls.Add(this.panel1);
            this.panDescription.CustomColors.BorderColor = System.Drawing.Color.FromArgb(39, 65, 118);
            this.panDescription.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panDescription.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panDescription.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panDescription.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(123, 164, 224);
            this.panDescription.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(203, 225, 252);
            this.panDescription.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(255, 255, 222);
            this.panDescription.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(255, 203, 136);
            this.panDescription.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panDescription.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.panDescription.CustomColors.ContentGradientBegin = System.Drawing.Color.FromArgb(158, 190, 245);
            this.panDescription.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(196, 218, 250);
            this.panDescription.CustomColors.InnerBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.panDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panDescription.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panDescription.Image = null;
            this.panDescription.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panDescription.Location = new System.Drawing.Point(256, 458);
            this.panDescription.MinimumSize = new System.Drawing.Size(27, 27);
            this.panDescription.Name = "panDescription";
            this.panDescription.PanelStyle = QuataVik.Controls.XPander.PanelStyle.Office2007;
            this.panDescription.ShowBorder = true;
            this.panDescription.ShowCaptionBar = false;
            this.panDescription.ShowExpandIcon = true;
            this.panDescription.ShowTransparentBackground = false;
            this.panDescription.Size = new System.Drawing.Size(533, 59);
            this.panDescription.TabIndex = 4;
            this.panDescription.Text = "Options dfgdf dg";
            this.panDescription.ToolTipTextCloseIcon = null;
            this.panDescription.ToolTipTextExpandIconPanelCollapsed = null;
            this.panDescription.ToolTipTextExpandIconPanelExpanded = null;
            this.panDescription.Visible = false;
            // 
            // lDescription
            // 
            this.lDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lDescription.Location = new System.Drawing.Point(45, 0);
            this.lDescription.Name = "lDescription";
            this.lDescription.Size = new System.Drawing.Size(488, 59);
            this.lDescription.TabIndex = 2;
            this.lDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(45, 59);
            this.panel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(10, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panSampleHost
            // 
            this.panSampleHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSampleHost.Location = new System.Drawing.Point(256, 134);
            this.panSampleHost.Name = "panSampleHost";
            this.panSampleHost.Size = new System.Drawing.Size(533, 324);
            this.panSampleHost.TabIndex = 5;
            // 
            // FormSamplesHost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 517);
            this.Controls.Add(this.panSampleHost);
            this.Controls.Add(this.panDescription);
            this.Controls.Add(this.panOptions);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.panSamples);
            this.Name = "FormSamplesHost";
            this.Text = "Flexible TreeView Samples Suite";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tsOptionTab)).EndInit();
            this.tsOptionTab.ResumeLayout(false);
            this.tabStripItem1.ResumeLayout(false);
            this.containerPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabStripItem2.ResumeLayout(false);
            this.containerPanel3.ResumeLayout(false);
            this.containerPanel3.PerformLayout();
            this.panSamplesGroups.ResumeLayout(false);
            this.panSamples.ResumeLayout(false);
            this.panDescription.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private QuataVik.Controls.XPander.XPanderPanelList panSamplesGroups;
        private QuataVik.Controls.XPander.XPanderPanel panNodeControl;
        private QuataVik.Controls.XPander.XPanderPanel panNode;
        private QuataVik.Controls.XPander.XPanderPanel panTreeView;
        private QuataVik.Controls.Splitter splitter;
        private QuataVik.Controls.XPander.XPanderPanel panColumn;
        private QuataVik.Controls.XPander.ContainerPanel panOptions;
        private QuataVik.Controls.XPander.ContainerPanel panSamples;
        private QuataVik.Controls.XPander.ContainerPanel panDescription;
        private System.Windows.Forms.Panel panSampleHost;
        private QuataVik.Controls.XPander.XPanderPanel panUseCases;
        private QuataVik.Controls.TabStrip.TabStrip tsOptionTab;
        private QuataVik.Controls.TabStrip.TabStripItem tabStripItem1;
        private QuataVik.Controls.XPander.ContainerPanel containerPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbThemeOffice2007Blue;
        private System.Windows.Forms.RadioButton rbThemeSystem;
        private QuataVik.Controls.TabStrip.TabStripItem tabStripItem2;
        private QuataVik.Controls.XPander.ContainerPanel containerPanel3;
        private System.Windows.Forms.CheckBox cbAntialias;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lDescription;
    }
}
