/*
 * Shows the shared sample hierarchy in a multi-column tree: name, active checkbox, three status
 * images and activation date. InitializeData asks the helper to fill the tree and, through its
 * callback, marks every group node so that its columns are shown without editing. Tooltips read
 * the node's Tooltip field first. The TooltipPopup handler supplies a title and position for user
 * nodes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Samples.Metadata;
using QuataVik.FlexibleTreeView.Tooltips;
using QuataVik.FlexibleTreeView.Column;

namespace QuataVik.FlexibleTreeView.Samples
{
    public class SampleActiveDirectorySimple : VisualSample
    {
        private System.ComponentModel.IContainer components = null;
        private NodeCheckBox ncActive;
        private NodeImage ncStatus1;
        private NodeImage ncStatus2;
        private NodeImage ncStatus3;
        private NodeTextBox ncActivationDate;
        private NodeTextBox ncUserShortName;
        private NodeImage ncUserTypeImage;
        private NodeExpandableTextBox ncUserShortInfo;

        #region Default member
        public SampleActiveDirectorySimple()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The anonymous callback runs once per created node; only nodes flagged as groups are
        /// restricted, and the tree is expanded after the whole hierarchy exists.
        /// </summary>
        protected override void InitializeData()
        {
            ActiveDirectoryHelper.Instance.FillTreeView(tvSampleContent, delegate(UserNode node, bool isGroup)
                                                        {
                                                            if (isGroup)
                                                            {
                                                                PrepareInformativeOnlyNode(node);
                                                            }
                                                        });


            tvSampleContent.ExpandAll();

        }
        #endregion

        /// <summary>
        /// The filter entries take effect because InitializeComponent sets NodeControlFilterMode to
        /// Enabled; the name text box gets BlockEdit while the other listed controls get NoEdit.
        /// </summary>
        void PrepareInformativeOnlyNode(Node pNode)
        {
            this.tvSampleContent.NodeControlFilter[pNode, this.ncUserShortName] = eNodeControlVisibility.BlockEdit;
            this.tvSampleContent.NodeControlFilter[pNode, this.ncUserShortInfo] = eNodeControlVisibility.NoEdit;

            this.tvSampleContent.NodeControlFilter[pNode, this.ncActive] = eNodeControlVisibility.NoEdit;
            this.tvSampleContent.NodeControlFilter[pNode, this.ncStatus1] = eNodeControlVisibility.NoEdit;
            this.tvSampleContent.NodeControlFilter[pNode, this.ncStatus2] = eNodeControlVisibility.NoEdit;
            this.tvSampleContent.NodeControlFilter[pNode, this.ncStatus3] = eNodeControlVisibility.NoEdit;
            this.tvSampleContent.NodeControlFilter[pNode, this.ncActivationDate] = eNodeControlVisibility.NoEdit;
        }

        /// <summary>
        /// Nodes that are not UserNode leave pArgs.Data unchanged.
        /// </summary>
        private void tvSampleContent_TooltipPopup(FlexibleTreeView pTreeView, TooltipEventArgs pArgs)
        {
            UserNode Node = pArgs.Node as UserNode;
            if (Node != null)
            {
                pArgs.Data = new TooltipInfo(Node.Text, Node.Position);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The three status images share column 2 and differ only in the node field they read; the
        /// name column stacks the type image, the name text box and the expandable box that shows
        /// Position as its description.
        /// </summary>
        private void InitializeComponent()
        {
            TreeColumn treeColumn0 = new TreeColumn();
            TreeColumn treeColumn1 = new TreeColumn();
            TreeColumn treeColumn2 = new TreeColumn();
            TreeColumn treeColumn3 = new TreeColumn();
            this.ncActive = new NodeCheckBox();
            this.ncStatus1 = new NodeImage();
            this.ncStatus2 = new NodeImage();
            this.ncStatus3 = new NodeImage();
            this.ncActivationDate = new NodeTextBox();
            this.ncUserShortName = new NodeTextBox();
            this.ncUserTypeImage = new NodeImage();
            this.ncUserShortInfo = new NodeExpandableTextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvSampleContent
            // 
            this.tvSampleContent.Colors.Background.EvenRowBackground.Angle = 68;
            this.tvSampleContent.Colors.Background.EvenRowBackground.Bottom = Color.FromArgb(31, 73, 125);
            this.tvSampleContent.Colors.NodeControl.ExpandableControl.DescriptionEnabled = Color.FromArgb(127, 127, 127);
            treeColumn0.Id = 0;
            treeColumn0.Name = "treeColumn0";
            treeColumn0.Text = "Name";
            treeColumn0.Width = 250;
            treeColumn1.Id = 1;
            treeColumn1.Name = "treeColumn1";
            treeColumn1.Text = "Active";
            treeColumn2.Id = 2;
            treeColumn2.Name = "treeColumn2";
            treeColumn2.Text = "Status";
            treeColumn2.Width = 70;
            treeColumn3.Id = 3;
            treeColumn3.Name = "treeColumn3";
            treeColumn3.Text = "Activation date";
            treeColumn3.Width = 120;
            this.tvSampleContent.Columns.Add(treeColumn0);
            this.tvSampleContent.Columns.Add(treeColumn1);
            this.tvSampleContent.Columns.Add(treeColumn2);
            this.tvSampleContent.Columns.Add(treeColumn3);
            this.tvSampleContent.DragDropOptions.AllowDrag = true;
            this.tvSampleContent.DragDropOptions.AllowDrop = true;
            this.tvSampleContent.NodeControls.Add(this.ncUserTypeImage);
            this.tvSampleContent.NodeControls.Add(this.ncUserShortName);
            this.tvSampleContent.NodeControls.Add(this.ncUserShortInfo);
            this.tvSampleContent.NodeControls.Add(this.ncActive);
            this.tvSampleContent.NodeControls.Add(this.ncStatus1);
            this.tvSampleContent.NodeControls.Add(this.ncStatus2);
            this.tvSampleContent.NodeControls.Add(this.ncStatus3);
            this.tvSampleContent.NodeControls.Add(this.ncActivationDate);
            this.tvSampleContent.Options.Appearance.GrayscaleWhenDisabled = true;
            this.tvSampleContent.Options.Node.AutoNodeHeight = true;
            this.tvSampleContent.Options.NodeControl.NodeControlFilterMode = eNodeControlFilterMode.Enabled;
            this.tvSampleContent.Options.Selection.HoverStyle = eHoverStyle.FullRow;
            this.tvSampleContent.Tooltips.Enabled = true;
            this.tvSampleContent.Tooltips.NodeFieldName = "Tooltip";
            this.tvSampleContent.Tooltips.SourceOrder = eTooltipSourceOrder.NodeFieldFirst;
            this.tvSampleContent.TooltipPopup += new TreeEventHandler<TooltipEventArgs>(this.tvSampleContent_TooltipPopup);
            // 
            // panOptions
            // 
            this.panOptions.CustomColors.BorderColor = Color.FromArgb(39, 65, 118);
            this.panOptions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.panOptions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.panOptions.CustomColors.CaptionGradientBegin = Color.FromArgb(227, 239, 255);
            this.panOptions.CustomColors.CaptionGradientEnd = Color.FromArgb(123, 164, 224);
            this.panOptions.CustomColors.CaptionGradientMiddle = Color.FromArgb(203, 225, 252);
            this.panOptions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(255, 255, 222);
            this.panOptions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(255, 203, 136);
            this.panOptions.CustomColors.CaptionText = SystemColors.ControlText;
            this.panOptions.CustomColors.CollapsedCaptionText = SystemColors.ControlText;
            this.panOptions.CustomColors.ContentGradientBegin = Color.FromArgb(158, 190, 245);
            this.panOptions.CustomColors.ContentGradientEnd = Color.FromArgb(196, 218, 250);
            this.panOptions.CustomColors.InnerBorderColor = Color.FromArgb(255, 255, 255);
            // 
            // ncActive
            // 
            this.ncActive.ColumnId = 1;
            this.ncActive.ContentAlign = ContentAlignment.MiddleCenter;
            this.ncActive.FillFreeSpace = true;
            // 
            // ncStatus1
            // 
            this.ncStatus1.ColumnId = 2;
            this.ncStatus1.ContentAlign = ContentAlignment.MiddleCenter;
            this.ncStatus1.DataFieldName = "StatusLocal";
            this.ncStatus1.ExcludeFromSelection = true;
            // 
            // ncStatus2
            // 
            this.ncStatus2.ColumnId = 2;
            this.ncStatus2.ContentAlign = ContentAlignment.MiddleCenter;
            this.ncStatus2.DataFieldName = "StatusLocked";
            this.ncStatus2.ExcludeFromSelection = true;
            // 
            // ncStatus3
            // 
            this.ncStatus3.ColumnId = 2;
            this.ncStatus3.ContentAlign = ContentAlignment.MiddleCenter;
            this.ncStatus3.DataFieldName = "StatusNewEmail";
            this.ncStatus3.ExcludeFromSelection = true;
            // 
            // ncActivationDate
            // 
            this.ncActivationDate.ColumnId = 3;
            this.ncActivationDate.DataFieldName = "ActivationDate";
            // 
            // ncUserShortName
            // 
            this.ncUserShortName.ColumnId = 0;
            // 
            // ncUserTypeImage
            // 
            this.ncUserTypeImage.ColumnId = 0;
            this.ncUserTypeImage.ExcludeFromSelection = true;
            this.ncUserTypeImage.Padding = new Padding(6, 3, 3, 3);
            // 
            // ncUserShortInfo
            // 
            this.ncUserShortInfo.AutoExpand = false;
            this.ncUserShortInfo.ColumnId = 0;
            this.ncUserShortInfo.DescriptionDataFieldName = "Position";
            this.ncUserShortInfo.TitleStyle.Italic = true;
            // 
            // SampleActiveDirectorySimple
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Name = "SampleActiveDirectorySimple";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
