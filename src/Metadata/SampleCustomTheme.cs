  /*
   * Shows two tree views side by side so their looks can be compared. tvSampleContent keeps the
   * Office 2007 Blue theme, while tvTreeWithPersonalTheme gets its own instance of the nested
   * MyThemeManager. That manager rebuilds the base resources and then swaps the category expand
   * and collapse images and the selected and focused row colours. InitializeData gives each tree
   * one parent and one child node and expands it. InitializeComponent docks the first tree on the
   * left and places the second in panel2, which fills the remaining width behind a 6-pixel left
   * padding.
   */
  using QuataVik.FlexibleTreeView.Nodes;
  using System.Drawing;

  namespace QuataVik.FlexibleTreeView.Samples.Metadata
  {
      public class SampleCustomTheme : VisualSample
      {
          /// <summary>
          /// Stays null here, so Dispose skips it unless something assigns a container.
          /// </summary>
          private System.ComponentModel.IContainer components = null;
          /// <summary>
          /// The only tree in this sample that receives a theme manager of its own, not the shared
          /// one.
          /// </summary>
          private FlexibleTreeView tvTreeWithPersonalTheme;
          private System.Windows.Forms.Panel panel2;
          private NodeControls.NodeTextBox nodeTextBox1;
          private NodeControls.NodeTextBox nodeTextBox2;

          public override string Description
          {
              get
              {
                  return "Flexible TreeView allows you to have a global appearance for all treeviews or customize every treeview`s appearance as you need.";
              }
          }

          public SampleCustomTheme()
          {
              InitializeComponent();
          }

          protected override void InitializeData()
          {
              // Deny sharing theme with others
              MyThemeManager vMyThemeManager = new MyThemeManager();

              /* Turfn on as well as manual creation of a theme-manager to overcome the automatic assignment 
               * From now this tree will have a GLOBAL theme as those treeviews that come from the designer
               ****************************************************************************************************/
              tvSampleContent.Theme = Themes.eVisualTheme.vtOffice2007Blue; // This is the default value of the treeview generated within the designer

              Node vNode;

              // Demonstrate GLOBAL theme
              vNode = new Node("Node in the treeview with global theme");
              // The node goes in at the root level of the global-theme tree; the child attached
              // below hangs under it.
              vNode.AttachTo(tvSampleContent);

              Node vChildNode = new Node("Child node");
              vChildNode.AttachTo(vNode);
              // Expands the tree so the child node, and with it the theme's expand image, is
              // visible at once.
              tvSampleContent.ExpandAll();

              // Keep the treeview with LOCAL theme
              tvTreeWithPersonalTheme.ThemeManager = vMyThemeManager;

              // Demonstrate LOCAL theme
              vNode = new Node("Node in the treeview with global theme");
              // Attached after ThemeManager is assigned, so this tree's nodes are shown with the
              // personal manager.
              vNode.AttachTo(tvTreeWithPersonalTheme);

              vChildNode = new Node("Child node");
              vChildNode.AttachTo(vNode);
              // Expanded like the first tree, so both trees show the same shape and only their
              // themes differ.
              tvTreeWithPersonalTheme.ExpandAll();
          }

          protected override void Dispose(bool disposing)
          {
              if (disposing && components != null)
              {
                  components.Dispose();
              }
              base.Dispose(disposing);
          }

          private void InitializeComponent()
          {
              this.tvTreeWithPersonalTheme = new FlexibleTreeView();
              this.panel2 = new System.Windows.Forms.Panel();
              this.nodeTextBox1 = new NodeControls.NodeTextBox();
              this.nodeTextBox2 = new NodeControls.NodeTextBox();
              this.panel1.SuspendLayout();
              this.panel2.SuspendLayout();
              this.SuspendLayout();
              // 
              // tvSampleContent
              // 
              this.tvSampleContent.Dock = System.Windows.Forms.DockStyle.Left;
              this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
              this.tvSampleContent.Size = new System.Drawing.Size(279, 332);
              // 
              // panOptions
              // 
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
              this.panOptions.Size = new System.Drawing.Size(492, 81);
              // 
              // panel1
              // 
              this.panel1.Controls.Add(this.panel2);
              this.panel1.Size = new System.Drawing.Size(492, 332);
              this.panel1.Controls.SetChildIndex(this.tvSampleContent, 0);
              this.panel1.Controls.SetChildIndex(this.panel2, 0);
              // 
              // tvTreeWithPersonalTheme
              // 
              this.tvTreeWithPersonalTheme.Dock = System.Windows.Forms.DockStyle.Fill;
              this.tvTreeWithPersonalTheme.Location = new System.Drawing.Point(6, 0);
              this.tvTreeWithPersonalTheme.Name = "tvTreeWithPersonalTheme";
              this.tvTreeWithPersonalTheme.NodeControls.Add(this.nodeTextBox2);
              this.tvTreeWithPersonalTheme.Size = new System.Drawing.Size(207, 332);
              this.tvTreeWithPersonalTheme.TabIndex = 1;
              this.tvTreeWithPersonalTheme.Text = "flexibleTreeView1";
              // 
              // panel2
              // 
              this.panel2.Controls.Add(this.tvTreeWithPersonalTheme);
              this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
              this.panel2.Location = new System.Drawing.Point(279, 0);
              this.panel2.Name = "panel2";
              this.panel2.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
              this.panel2.Size = new System.Drawing.Size(213, 332);
              this.panel2.TabIndex = 2;
              // 
              // SampleCustomTheme
              // 
              this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
              this.Name = "SampleCustomTheme";
              this.Size = new System.Drawing.Size(492, 413);
              this.panel1.ResumeLayout(false);
              this.panel2.ResumeLayout(false);
              this.ResumeLayout(false);
          }

          /// <summary>
          /// Starts from the Office 2007 Blue manager and overrides only what differs: the theme it
          /// reports and a few resources.
          /// </summary>
          private class MyThemeManager : Themes.ThemeManagerOffice2007Blue
          {
              /// <summary>
              /// Reports vtCustom instead of the blue theme value its base class is built around.
              /// </summary>
              public override Themes.eVisualTheme SupportedTheme
              {
                  get { return Themes.eVisualTheme.vtCustom; }
              }

              protected override void OnRecreateResources()
              {
                  // The base call comes first so the standard images and colours exist before the
                  // lines below replace some of them. Placed after the replacements, it could
                  // overwrite them again.
                  base.OnRecreateResources();
                  // Let's replace theme images with our own ones
                  // Please keep in mind that all icons don't have the same size;
                  // therefore it's wiser to find out images size either in the designer or by code and create new ones
                  // with same dimensions
                  this.Images[Themes.eVisualElement.veCategoryExpand] = global::QuataVik.FlexibleTreeView.Samples.Properties.Resources.expanded;
                  // Both images come from the sample's resources. Any replacement should match the
                  // size of the image it replaces.
                  this.Images[Themes.eVisualElement.veCategoryCollapse] = global::QuataVik.FlexibleTreeView.Samples.Properties.Resources.collapsed;

                  // Now change some selection colors
                  this.Colors[Themes.eColor.ecSelectedRowBegin] = this.Colors[Themes.eColor.ecSelectedRowEnd] = Color.Blue;
                  // The chained assignment gives Begin and End the same colour: blue for selected
                  // rows and red for focused ones.
                  this.Colors[Themes.eColor.ecFocusedRowBegin] = this.Colors[Themes.eColor.ecFocusedRowEnd] = Color.Red;
              }
          }
      }
  }
