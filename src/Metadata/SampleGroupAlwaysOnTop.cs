  /*
   * Fills tvSampleContent with ten root nodes. The even-numbered ones each get five children. An
   * IsGroupNodes handler marks any node that has children as a group, and a check box toggles
   * GroupsAlwaysOnTop and re-sorts. So with the option on, the five parents can be kept above the
   * five leaves when the tree sorts.
   */
  using QuataVik.FlexibleTreeView.Nodes;

  namespace QuataVik.FlexibleTreeView.Samples.Metadata
  {
      public class SampleGroupAlwaysOnTop : VisualSample
      {
          private System.ComponentModel.IContainer components = null;
          private System.Windows.Forms.CheckBox checkBox1;
          private NodeControls.NodeTextBox nodeTextBox1;

          public override string Description
          {
              get
              {
                  return "The GroupAlwaysOnTop option allows you to define and move on top 'group'(manually defined) nodes when treeview sorts nodes.";
              }
          }

          public SampleGroupAlwaysOnTop()
          {
              InitializeComponent();
          }

          /// <summary>
          /// For i from 0 to 9, nodes 0, 2, 4, 6 and 8 get children. That makes five groups and
          /// five leaf nodes at the root.
          /// </summary>
          protected override void InitializeData()
          {
              // We are going to define several groups and several non-group nodes

              for (int i = 0; i < 10; i++)
              {
                  Node vNode = new Node("Node #" + i);
                  // The check box is synced to the tree's current option after the nodes exist.
                  // Its CheckedChanged handler then runs only if the value actually changes.
                  vNode.AttachTo(tvSampleContent);

                  // Every second node will have several child nodes
                  if (i % 2 == 0)
                      AddChildNodes(vNode, 5);
              }

              // update interface
              checkBox1.Checked = tvSampleContent.Options.Sorting.GroupsAlwaysOnTop;
          }

          /// <summary>
          /// Child texts restart at "Node #0", so children share their texts with root nodes.
          /// pCount of zero or less adds nothing.
          /// </summary>
          private void AddChildNodes(Node pParent, int pCount)
          {
              for (int i = 0; i < pCount; i++)
              {
                  Node vNode = new Node("Node #" + i);
                  vNode.AttachTo(pParent);
              }
          }

          private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
          {
              // ReSort follows the option change, so the nodes already in the tree are reordered
              // at once.
              tvSampleContent.Options.Sorting.GroupsAlwaysOnTop = checkBox1.Checked;
              tvSampleContent.ReSort();
          }

          private void tvSampleContent_IsGroupNodes(FlexibleTreeView pTreeView, Events.Nodes.GroupNodeEventArgs pArgs)
          {
              // Each node in the compared pair is judged on its own. A node that gains or loses
              // its last child changes group status on the next comparison.
              pArgs.IsNode1Group = pArgs.Node1.HasChildren;
              pArgs.IsNode2Group = pArgs.Node2.HasChildren;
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
              this.checkBox1 = new System.Windows.Forms.CheckBox();
              this.nodeTextBox1 = new NodeControls.NodeTextBox();
              this.panOptions.SuspendLayout();
              this.panel1.SuspendLayout();
              this.SuspendLayout();
              // 
              // tvSampleContent
              // 
              this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
              this.tvSampleContent.Size = new System.Drawing.Size(421, 280);
              this.tvSampleContent.IsGroupNodes += new TreeEventHandler<Events.Nodes.GroupNodeEventArgs>(this.tvSampleContent_IsGroupNodes);
              // 
              // panOptions
              // 
              this.panOptions.Controls.Add(this.checkBox1);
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
              this.panOptions.Size = new System.Drawing.Size(421, 42);
              this.panOptions.Visible = true;
              // 
              // panel1
              // 
              this.panel1.Location = new System.Drawing.Point(0, 42);
              this.panel1.Size = new System.Drawing.Size(421, 280);
              // 
              // checkBox1
              // 
              this.checkBox1.AutoSize = true;
              this.checkBox1.Location = new System.Drawing.Point(19, 15);
              this.checkBox1.Name = "checkBox1";
              this.checkBox1.Size = new System.Drawing.Size(128, 17);
              this.checkBox1.TabIndex = 0;
              this.checkBox1.Text = "Groups always on top";
              this.checkBox1.UseVisualStyleBackColor = true;
              this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
              // 
              // SampleGroupAlwaysOnTop
              // 
              this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
              this.Name = "SampleGroupAlwaysOnTop";
              this.Size = new System.Drawing.Size(421, 322);
              this.panOptions.ResumeLayout(false);
              this.panOptions.PerformLayout();
              this.panel1.ResumeLayout(false);
              this.ResumeLayout(false);
          }
      }
  }
