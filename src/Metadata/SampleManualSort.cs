  /*
   * Shows a Name and a Salary column filled with 40 NodeEx nodes, two per label. Labels whose
   * index is divisible by 3 carry "(top node)". When ManualSort is on, ColumnSortOrderChanged
   * replaces the tree's ordering with an insertion sort over the root nodes, driven by
   * CompareNodes. CompareNodes walks the sort orders and their node controls, and the first one
   * that tells the nodes apart decides. When the name column decides, top nodes are placed before
   * the others. When sorting is cleared, UndoSort is called on the root, after EnableSortUndo was
   * called on the root and on each node before sorting.
   */
  using QuataVik.FlexibleTreeView.Column;
  using QuataVik.FlexibleTreeView.Nodes;
  using System.Collections.Generic;
  using System.Windows.Forms;

  namespace QuataVik.FlexibleTreeView.Samples.Metadata
  {
      public class SampleManualSort : VisualSample
      {
          private System.ComponentModel.IContainer components = null;
          private System.Windows.Forms.CheckBox checkBox1;
          private NodeControls.NodeTextBox nodeTextBox1;
          /// <summary>
          /// Reads the NodeEx.Salary field through DataFieldName and shows it with the "${0:N}"
          /// format.
          /// </summary>
          private NodeControls.NodeNumeric nodeNumeric1;

          public override string Description
          {
              get
              {
                  return "Flexible TreeView allows you to completely override the default treeview sort behavior so you may decide how to change nodes order according to the sort order.";
              }
          }

          public SampleManualSort()
          {
              InitializeComponent();
          }

          protected override void InitializeData()
          {
              // This section sets up the data items for the manual sort
              string vDatum;
              NodeEx vNode;
              // The fixed seed gives the same salaries on every run. Next(0, 100000) yields values
              // from 0 to 99999.
              System.Random vRandomizer = new System.Random(100000);

              // Each pass adds two nodes with the same text but separate salaries. For example, i
              // = 3 adds two "Employee #3 (top node)" rows. Indexes 0, 3, …, 18 give 7 tagged
              // labels, or 14 nodes.
              for (int i = 0; i < 20; i++)
              {
                  vDatum = "Employee #" + i;
                  if (i % 3 == 0) vDatum += " (top node)";

                  vNode = new NodeEx();
                  vNode.Text = vDatum;
                  vNode.Salary = vRandomizer.Next(0, 100000);
                  vNode.AttachTo(tvSampleContent);

                  vNode = new NodeEx();
                  vNode.Text = vDatum;
                  vNode.Salary = vRandomizer.Next(0, 100000);
                  vNode.AttachTo(tvSampleContent);
              }

              // Update user-interface
              checkBox1.Checked = tvSampleContent.Options.Sorting.ManualSort;
          }

          private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
          {
              // Re-sorting right away applies the switched mode to the nodes already in the tree.
              tvSampleContent.Options.Sorting.ManualSort = checkBox1.Checked;
              tvSampleContent.ReSort();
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
              TreeColumn treeColumn1 = new TreeColumn();
              TreeColumn treeColumn2 = new TreeColumn();
              this.checkBox1 = new System.Windows.Forms.CheckBox();
              this.nodeTextBox1 = new NodeControls.NodeTextBox();
              this.nodeNumeric1 = new NodeControls.NodeNumeric();
              this.panOptions.SuspendLayout();
              this.panel1.SuspendLayout();
              this.SuspendLayout();
              // 
              // tvSampleContent
              // 
              treeColumn1.Id = 0;
              treeColumn1.Name = "treeColumn0";
              treeColumn1.Text = "Name";
              treeColumn1.Width = 200;
              treeColumn2.Id = 1;
              treeColumn2.Name = "treeColumn1";
              treeColumn2.Text = "Salary";
              treeColumn2.Width = 100;
              this.tvSampleContent.Columns.Add(treeColumn1);
              this.tvSampleContent.Columns.Add(treeColumn2);
              this.tvSampleContent.NodeControls.Add(this.nodeTextBox1);
              this.tvSampleContent.NodeControls.Add(this.nodeNumeric1);
              this.tvSampleContent.Options.Sorting.ManualSort = true;
              this.tvSampleContent.Size = new System.Drawing.Size(348, 285);
              this.tvSampleContent.ColumnSortOrderChanged += new TreeEventHandler<Events.Columns.ColumnSortOrderChangedEventArgs>(this.tvSampleContent_ColumnSortOrderChanged);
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
              this.panOptions.Size = new System.Drawing.Size(348, 37);
              this.panOptions.Visible = true;
              // 
              // panel1
              // 
              this.panel1.Location = new System.Drawing.Point(0, 37);
              this.panel1.Size = new System.Drawing.Size(348, 285);
              // 
              // checkBox1
              // 
              this.checkBox1.AutoSize = true;
              this.checkBox1.Location = new System.Drawing.Point(14, 13);
              this.checkBox1.Name = "checkBox1";
              this.checkBox1.Size = new System.Drawing.Size(116, 17);
              this.checkBox1.TabIndex = 0;
              this.checkBox1.Text = "Enable manual sort";
              this.checkBox1.UseVisualStyleBackColor = true;
              this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
              // 
              // nodeTextBox1
              // 
              this.nodeTextBox1.ColumnId = 0;
              // 
              // nodeNumeric1
              // 
              this.nodeNumeric1.ColumnId = 1;
              this.nodeNumeric1.DataFieldName = "Salary";
              this.nodeNumeric1.DisplayFormat.Enabled = true;
              this.nodeNumeric1.DisplayFormat.FormatText = "${0:N}";
              // 
              // SampleManualSort
              // 
              this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
              this.Name = "SampleManualSort";
              this.panOptions.ResumeLayout(false);
              this.panOptions.PerformLayout();
              this.panel1.ResumeLayout(false);
              this.ResumeLayout(false);
          }

          /// <summary>
          /// A public Salary field lets nodeNumeric1 find the value by the name "Salary".
          /// </summary>
          private class NodeEx : Nodes.Node
          {
              public decimal Salary;
          }

          private void tvSampleContent_ColumnSortOrderChanged(FlexibleTreeView pTreeView, Events.Columns.ColumnSortOrderChangedEventArgs pArgs)
          {
              // With ManualSort off, this handler changes nothing.
              if (!tvSampleContent.Options.Sorting.ManualSort) return;

              // User sorting option changed;
              if (pArgs.NodeControls.Count == 0) // Sorting disabled
              {
                  // An empty set of sorting controls means the user cleared sorting, so the order
                  // saved by EnableSortUndo is put back.
                  tvSampleContent.Root.UndoSort();
                  return;
              }

              // Sorting enabled
              Node vNode1, vNode2;
              int vIndexToPlace;
              eCompareResult vCompareResult;

              // EnableSortUndo is called on the root and on each node before it can move.
              tvSampleContent.Root.EnableSortUndo();
              // This is an insertion sort over the root nodes. Indexes 0 to n-1 stay sorted,
              // because moving node n earlier only shifts those nodes right. Example: with values
              // 5, 7, 3 and n = 2, i = 1 finds 7 bigger, then i = 0 finds 5 bigger, so 3 moves to
              // index 0.
              for (int n = 0; n < tvSampleContent.Nodes.Count; n++)
              {
                  vNode2 = tvSampleContent.Nodes[n];
                  vNode2.EnableSortUndo();

                  if (n > 0) // not the first one
                  {
                      vIndexToPlace = -1;
                      for (int i = n - 1; i >= 0; i--)
                      {
                          vNode1 = tvSampleContent.Nodes[i];
                          // The backward scan stops at the first earlier node that is not bigger.
                          // Equal nodes therefore keep their existing relative order.
                          vCompareResult = CompareNodes(vNode1, vNode2, pArgs.NodeControls);
                          if (vCompareResult == eCompareResult.ecrNode1IsBigger)
                              vIndexToPlace = i;
                          else
                              break;
                      }

                      // -1 means no earlier node was bigger, so node n stays where it is.
                      if (vIndexToPlace != -1)
                          vNode2.Index = vIndexToPlace;
                  }
              }
          }

          /// <summary>
          /// Returns the first non-equal result found while walking each sort order's node controls
          /// in dictionary order. Only root-level nodes reach here from the handler.
          /// </summary>
          private eCompareResult CompareNodes(Nodes.Node pNode1, Nodes.Node pNode2, Dictionary<SortOrder, List<NodeControls.NodeControl>> pNodeControls)
          {
              // First of all we must check 'Column Sort Order' and call each 'NodeControl.CompareNodes'
              foreach (KeyValuePair<SortOrder, List<NodeControls.NodeControl>> pair in pNodeControls)
              {
                  foreach (NodeControls.NodeControl vNodeControl in pair.Value)
                  {
                      // Perform default comparison
                      eCompareResult vResult = vNodeControl.CompareNodes(pNode1, pNode2);
                      if (vResult != eCompareResult.ecrNodesAreEqual)
                      {
                          // The top-node rule applies only when the name control already tells the
                          // nodes apart. If both or neither are tagged, the name comparison
                          // stands.
                          if (vNodeControl == nodeTextBox1)
                          {
                              // Here we want to have nodes with 'IsTopNode' on the top of the treeview
                              // Therefore such nodes will be smaller.
                              bool node1IsTopNode = pNode1.Text.Contains("top node");
                              bool node2IsTopNode = pNode2.Text.Contains("top node");
                              if (node1IsTopNode && !node2IsTopNode)
                                  vResult = eCompareResult.ecrNode1IsSmaller;
                              else if (!node1IsTopNode && node2IsTopNode)
                                  vResult = eCompareResult.ecrNode1IsBigger;
                          }

                          // Ascending results pass through unchanged. Descending ones are returned
                          // with their numeric value negated.
                          if (pair.Key == SortOrder.Ascending)
                              return vResult;

                          // But here sort order is Desc, therefore we have to invert the result
                          return (eCompareResult)((int)vResult * -1);
                      }
                  }
              }

              // When every control finds the nodes equal, the caller stops its scan and the node
              // keeps its place.
              return eCompareResult.ecrNodesAreEqual;
          }
      }
  }
