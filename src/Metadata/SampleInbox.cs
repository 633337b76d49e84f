/*
 * Runs a demo inbox in a tree view. Two root group nodes, "Today" and "Yesterday", each get five
 * read messages. New unread messages are then inserted at the top of Today, by an 8 s timer or by
 * a button. Each created message is added to newMessages under the sync lock. A 50 ms timer first
 * counts down each message's preview while it is neither selected nor hot, then dims it and drops
 * the message from the list. Selecting an unread message starts a 2 s one-shot timer that marks it
 * read and removes it from the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Summary;
using QuataVik.FlexibleTreeView.Samples.UseCases.NodeControls.ColumnSpan;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public class SampleInbox : VisualSample
    {
        #region Set of auto generated messages

        /// <summary>
        /// The fixed seed makes the run of subjects, senders, sizes and priorities the same on
        /// every start, as long as the calls happen in the same order.
        /// </summary>
        private Random rnd = new Random(10);

        /// <summary>
        /// Subjects and bodies are paired by index, because CreateMessageNode draws one index for
        /// both arrays. Both arrays must keep the same length and order.
        /// </summary>
        private string[] messageSubject = new string[] { "How can I install media player 12?",
                                                         "Windows 7 and network card",
                                                         "Windows firewall failure",
                                                         "Windows networking",
                                                         "Lost sound after Windows 7 install",
                                                         "Can't access internet",
                                                         "Screen resolution question",
                                                         "Error message",
                                                         "Disappearing external hard drive!",
                                                         "Computer locks up while streaming videos"
        };

        private string[] messageBody = new string[] { "I have windows 7 ultimate and I need media player to do a windows score. I have tried to install before but said it was invalid.",
                                                      "Hi. Wonder if you can help.\r\n\r\nJust recently upgraded to Windows 7 home from Vista. No problems but couldn`t get on the internet.\r\nSpoke to a tech guy and he did some checks and he said that the intel network card I have may not be compatible.",
                                                      "I really don't like windows vista. The problems with it have been awful. Now my windows firewall keeps shutting itself off. When I reset it then my e-mail malfunctions.",
                                                      "Need help! I have a desktop and notebook with XP OS and a new one with Windows 7.\r\nWindows 7 has its own network system to connect to other 7 systems, but I can't for the love connect and share and see other files from the XP.",
                                                      "I installed Windows 7 on my Dell Insiron 6000 and I now have no sound...\r\nMessage: No audio output device installed...\r\nWhat are the possible solutions?",
                                                      "I can only connect to the internet in the safe mode.I cannot resolve this problem can anyone please help me with this one?",
                                                      "I just bought a new acer monitor for my hp g6000 plugged it in, turned it on, works fine, hurrah! however ... the text is a bit hazy and in no way crystal clear as it was on the old one it says the native resolution for this monitor is 1366x768.",
                                                      "When I go on yahoo messenger I get this pop up box saying runtime error r6025, pure virtual function call.\r\nCan you help me?",
                                                      "I use a 1Tb Seagate External H/D which I had used successfully for 2 months since upgrade from Windows Vista Home. 2 days ago files apparently transferred to it were not actually there when I tried to access them.",
                                                      "I decided to reformat my computer 1 day, just to wipe everything and get it back to 'new', after I formatted the computer, any time I would play a game online, the computer would lock up."
        };

        /// <summary>
        /// Senders are drawn with their own random index, so any sender can go with any subject.
        /// </summary>
        private string[] senders = new string[] { "anna.berg@mail.example", "tom@post.example", "lee.wong@inbox.example", "mark.olsen@office.example" };

        #endregion

        public SampleInbox()
        {
            InitializeComponent();

            // The checkboxes start out matching the designer's wrap modes. If Checked changes
            // here, the handler writes back the same mode, so nothing shifts.
            cbWrapSubject.Checked = (textSubject.TextWrapMode == eTextWrapMode.Wrap);
            cbWrapPreview.Checked = (textPreview.TextWrapMode == eTextWrapMode.Wrap);
        }

        /// <summary>
        /// Target for every new message, and the node singled out in the sort audit.
        /// </summary>
        private MessageNode todayNode;

        protected override void InitializeData()
        {
            todayNode = CreateRootNode("Today");
            AddStartupNodes(todayNode);

            MessageNode yesterday = CreateRootNode("Yesterday");
            AddStartupNodes(yesterday);

            // CreateMessageNode put the ten startup nodes into newMessages. Clearing the list
            // keeps them out of the fade-out loop, while the two messages inserted just below stay
            // tracked as new.
            newMessages.Clear();

            todayNode.Nodes.Insert(0, CreateMessageNode());
            todayNode.Nodes.Insert(0, CreateMessageNode());

            tvSampleContent.ExpandAll();
            tvSampleContent.Columns.Find("Received").SortOrder = System.Windows.Forms.SortOrder.Ascending;

            // The timer is started only now, because AddNewEmail inserts into todayNode, which
            // must exist by this point.
            timerNewEmail.Enabled = true;
        }

        public override string Description
        {
            get
            {
                return
                    "Flexible TreeView provides outstanding abilities to construct highly professional and easy to use UI in a minute.\r\n" +
                    "You possibilities limited only by your imagination!";
            }
        }

        /// <summary>
        /// Stops all three timers so that no tick touches the tree after the sample closes.
        /// </summary>
        public override void OnSampleShutdown()
        {
            timerMarkAsRead.Enabled = false;
            timerFadeOutPreview.Enabled = false;
            timerNewEmail.Enabled = false;
        }

        /// <summary>
        /// Used below as the single frame of a SequenceImageAnimation, giving non-priority messages
        /// a placeholder icon.
        /// </summary>
        private Bitmap emptyImage = Properties.Resources.empty;
        private Bitmap attachImage = Properties.Resources.attach;

        /// <summary>
        /// Startup messages are marked read, so selecting them never starts the mark-as-read timer.
        /// </summary>
        private void AddStartupNodes(Node pParent)
        {
            for(int i = 0; i < 5; i++)
            {
                var lNode = CreateMessageNode();
                lNode.IsRead = true;
                lNode.AttachTo(pParent);
            }
        }

        private MessageNode CreateRootNode(string pTitle)
        {
            var lNode = new MessageNode();
            lNode.Text = pTitle;
            // From holds HTML markup. textFrom supports HTML, and the filter event leaves only
            // textFrom visible on root rows, so the group title shows in red.
            lNode.From = string.Format("<font color='red'>{0}</font>", pTitle);
            lNode.AttachTo(tvSampleContent);
            return lNode;
        }

        private MessageNode CreateMessageNode()
        {
            // The upper bound of Next is exclusive, so the index runs from 0 to 9 and stays inside
            // both arrays.
            int messageIndex = rnd.Next(0, messageSubject.Length);

            var lNode = new MessageNode()
            {
                Subject = messageSubject[messageIndex],
                Body = HtmlTextHelper.TextToHtml(messageBody[messageIndex]),
                From = senders[rnd.Next(0, senders.Length)],
                Created = DateTime.Now.Subtract(TimeSpan.FromHours(rnd.Next(1, 10))),
                Received = DateTime.Now
            };


            // sizeKb falls in 0..599. Only 301..599 gets a size and an attachment icon; other
            // messages leave AttachSize unset.
            int sizeKb = rnd.Next(0, 600);

            if (sizeKb > 300)
            {
                lNode.AttachSize = sizeKb;
                lNode.HasAttachImage = attachImage;
            }
            else
                lNode.HasAttachImage = null;

            // priorityRoll falls in 0..599. Only 401..599, 199 of the 600 values, gets the fading
            // warning icon.
            int priorityRoll = rnd.Next(0, 600);

            if (priorityRoll > 400)
                lNode.PriorityIcon = new FadeOutImageAnimation(Properties.Resources.warning)
                {
                    OpacityIncrement = 15
                };
            else
                lNode.PriorityIcon = new SequenceImageAnimation(emptyImage);

            // Taken under the lock because the fade timer and the mark-as-read timer change the
            // same list.
            lock (sync)
                newMessages.Add(lNode);

            return lNode;
        }

        private void tvSampleContent_SelectionChanged(FlexibleTreeView pTreeView, Events.Treeview.SelectionChangedEventArgs pArgs)
        {
            // Turning the timer off first means each change of selection restarts the 2 s wait.
            // Selecting nothing, or an already read message, leaves it off.
            timerMarkAsRead.Enabled = false;

            if (null == pTreeView.SelectedNode)
                return;

            MessageNode lMsgNode = (MessageNode)pTreeView.SelectedNode;
            if (false == lMsgNode.IsRead)
            {
                lock (sync)
                {
                    // Gives the selected unread message its full preview again, even if the fade
                    // had already dimmed it.
                    lMsgNode.PreviewOpacity = 255;
                    timerMarkAsRead.Enabled = true;
                }
            }
        }

        private void tvSampleContent_HotNodeChanged(FlexibleTreeView pTreeView, Events.Treeview.HotNodeChangedEventArgs pArgs)
        {
            // The as cast yields null when no hot node is set, so hovering away changes nothing.
            MessageNode msg = pArgs.NewHotNode as MessageNode;

            if (null != msg)
                lock (sync)
                {
                    msg.PreviewOpacity = 255;
                    // Reset to 60, the countdown lasts about 3 s at the 50 ms fade interval once
                    // the pointer leaves. It only counts while the message is still in
                    // newMessages.
                    msg.ShowPreviewCountDown = 60;

                    pTreeView.FullRepaint();
                }
        }

        private void timerNewEmail_Tick(object sender, EventArgs e)
        {
            AddNewEmail();
        }

        void AddNewEmail()
        {
            MessageNode lNode = CreateMessageNode();
            todayNode.Nodes.Insert(0, lNode);
            // Switching the timer off and on restarts the 8 s interval, so a manual add also puts
            // off the next automatic one.
            timerNewEmail.Enabled = false;
            timerNewEmail.Enabled = true;
        }

        /// <summary>
        /// Sorting is enabled with post-compare auditing. Whenever Today is one side of a
        /// comparison, the result is forced, so its place among the roots does not follow the
        /// Received column.
        /// </summary>
        private void tvSampleContent_NodePostCompareAudit(FlexibleTreeView pTreeview, Events.Nodes.NodeCompareEventArgs pArgs)
        {
            if (pArgs.Node1 == todayNode)
            {
                pArgs.CompareResult = eCompareResult.AOlderB;
                return;
            }

            if (pArgs.Node2 == todayNode)
                pArgs.CompareResult = eCompareResult.AYoungerB;
        }

        private void tvSampleContent_FilterNodeControl(FlexibleTreeView pTreeview, Events.NodeControls.FilterNodeControlEventArgs pArgs)
        {
            // Child rows (Level above 0) and internal controls keep their default visibility. Root
            // rows show only textFrom, which carries the group title.
            if (0 < pArgs.Node.Level || pArgs.NodeControl.IsInternal)
                return;

            if (pArgs.NodeControl == textFrom)
            {
                pArgs.ControlVisibility = NodeControls.eNodeControlVisibility.Visible;
                return;
            }

            pArgs.ControlVisibility = NodeControls.eNodeControlVisibility.Hidden;
        }

        #region Other UI controls

        private void bAddMessage_Click(object sender, EventArgs e)
        {
            AddNewEmail();
        }

        private void cbWrapSubject_CheckedChanged(object sender, EventArgs e)
        {
            if (cbWrapSubject.Checked)
                textSubject.TextWrapMode = eTextWrapMode.Wrap;
            else
                textSubject.TextWrapMode = eTextWrapMode.None;
        }

        private void cbWrapPreview_CheckedChanged(object sender, EventArgs e)
        {
            if (cbWrapPreview.Checked)
                textPreview.TextWrapMode = eTextWrapMode.Wrap;
            else
                textPreview.TextWrapMode = eTextWrapMode.None;
        }

        #endregion

        /// <summary>
        /// Acts as a one-shot timer: it turns itself off and looks at whatever is selected when it
        /// fires, which may differ from the node that started it.
        /// </summary>
        private void timerMarkAsRead_Tick(object sender, EventArgs e)
        {
            MessageNode lMsgNode = tvSampleContent.SelectedNode as MessageNode;
            timerMarkAsRead.Enabled = false;

            if (null != lMsgNode && false == lMsgNode.IsRead)
                lock (sync)
                {
                    lMsgNode.IsRead = true;

                    // Removing the node stops the fade timer from handling a message that is now
                    // read.
                    if (newMessages.Contains(lMsgNode))
                        newMessages.Remove(lMsgNode);

                    tvSampleContent.FullRepaint();
                }
        }

        /// <summary>
        /// Lock shared by every handler that reads or changes newMessages or a node's preview
        /// fields.
        /// </summary>
        private object sync = new object();
        /// <summary>
        /// Messages whose preview is still counting down or fading. Entries leave when the fade
        /// ends or when the message is marked read.
        /// </summary>
        private List<Node> newMessages = new List<Node>();

        private void timerFadeOutPreview_Tick(object sender, EventArgs e)
        {
            lock (sync)
            {
                // With nothing tracked, the tick returns before the repaint, so an idle inbox
                // costs no redraw.
                if (newMessages.Count == 0)
                    return;

                for (int index = 0; index < newMessages.Count; index++)
                {
                    var lNode = (MessageNode)newMessages[index];

                    // The countdown pauses while the message is selected or hot, so its preview
                    // stays up while the user is looking at it.
                    if (false == lNode.IsSelected && false == lNode.IsHot)
                    {
                        lNode.ShowPreviewCountDown--;

                        // After the countdown, opacity drops by 15 per tick: 255, 240, …, 0 after
                        // 17 ticks, about 0.85 s. The next tick finds 0 and removes the message.
                        if (lNode.ShowPreviewCountDown <= 0)
                            if (0 == lNode.PreviewOpacity)
                            {
                                newMessages.Remove(lNode);
                                // Step back because Remove shifts the later messages down one index.
                                index--;
                                // The removed message gets full opacity back and IsPreviewShown is
                                // set. This loop no longer visits it.
                                lNode.PreviewOpacity = 255;
                                lNode.IsPreviewShown = true;
                            }
                            else
                            {
                                // The subtraction is done in int and clamped at 0 before the cast
                                // to byte, so a value below 15 cannot wrap around to near 255.
                                int opac = lNode.PreviewOpacity;
                                opac -= 15;

                                if (opac < 0)
                                    opac = 0;

                                lNode.PreviewOpacity = (byte)opac;
                            }
                    }
                }

                // Repaints every 50 ms while any message is tracked, and refreshes the hot node so
                // hovered rows show the current opacity.
                tvSampleContent.FullRepaint();
                tvSampleContent.InvalidateHotNode();
            }
        }

        private void tvSampleContent_LinkClicked(FlexibleTreeView pTreeView, Events.NodeControls.LinkEventArgs pArgs)
        {
            System.Windows.Forms.MessageBox.Show("Link has been clicked", "Inbox");
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button bAddMessage;
        private NodeImage imgPriority;
        private NodePlusMinus plusMinus;
        private NodeMessageTextBox textFrom;
        private NodeMessageTextBox textReceived;
        private NodeMessageTextBox textCreated;
        private NodeMessagePreview textPreview;
        private NodeMessageTextBox textSubject;
        private System.Windows.Forms.CheckBox cbWrapPreview;
        private System.Windows.Forms.CheckBox cbWrapSubject;
        private System.Windows.Forms.Timer timerMarkAsRead;
        private System.Windows.Forms.Timer timerFadeOutPreview;
        private System.Windows.Forms.Timer timerNewEmail;
        private NodeMessageNumeric numAttachSize;
        private NodeImage imgHasAttach;
        private NodeMessagePreviewSeparator ncTextPreviewSeparator;

        /// <summary>
        /// The three timers were created with the components container, so disposing it also stops
        /// and disposes them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Node controls attach to columns by ColumnId: 0 From, 5 Subject, 2 Received, 3 Created, 6
        /// attachment size. They read MessageNode properties through DataFieldName. The fade timer
        /// runs from the start, while timerNewEmail waits for InitializeData. The second summary
        /// item adds up AttachSize across the tree.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TreeColumn treeColumn0 = new TreeColumn();
            TreeColumn treeColumn5 = new TreeColumn();
            TreeColumn treeColumn2 = new TreeColumn();
            TreeColumn treeColumn3 = new TreeColumn();
            TreeColumn treeColumn6 = new TreeColumn();
            TreeviewSummaryItem treeviewSummaryItem1 = new TreeviewSummaryItem();
            TreeviewSummaryItem treeviewSummaryItem2 = new TreeviewSummaryItem();
            tvSampleContent.Summaries.Treeview.Visible = true;
            tvSampleContent.Summaries.Treeview.LevelsCount = 1;
            plusMinus = new NodePlusMinus();
            imgPriority = new NodeImage();
            numAttachSize = new NodeMessageNumeric();
            imgHasAttach = new NodeImage();
            textSubject = new NodeMessageTextBox();
            textFrom = new NodeMessageTextBox();
            textPreview = new NodeMessagePreview();
            textReceived = new NodeMessageTextBox();
            textCreated = new NodeMessageTextBox();
            ncTextPreviewSeparator = new NodeMessagePreviewSeparator();
            bAddMessage = new System.Windows.Forms.Button();
            cbWrapSubject = new System.Windows.Forms.CheckBox();
            cbWrapPreview = new System.Windows.Forms.CheckBox();
            timerMarkAsRead = new System.Windows.Forms.Timer(components);
            timerFadeOutPreview = new System.Windows.Forms.Timer(components);
            timerNewEmail = new System.Windows.Forms.Timer(components);
            panOptions.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // columns
            // 
            treeColumn0.Id = 0;
            treeColumn0.Name = "treeColumn0";
            treeColumn0.Text = "From";
            treeColumn0.Width = 200;
            treeColumn5.Id = 5;
            treeColumn5.Name = "treeColumn5";
            treeColumn5.Text = "Subject";
            treeColumn5.Width = 200;
            treeColumn2.Id = 2;
            treeColumn2.Name = "treeColumn2";
            treeColumn2.Text = "Received";
            treeColumn2.AutoSize = true;
            treeColumn3.Id = 3;
            treeColumn3.Name = "treeColumn3";
            treeColumn3.Text = "Created";
            treeColumn3.AutoSize = true;
            treeColumn6.Id = 6;
            treeColumn6.Image = Properties.Resources.attach;
            treeColumn6.Name = "treeColumn6";
            treeColumn6.Text = "Attachment size";
            treeColumn6.Width = 100;
            // 
            // tvSampleContent
            // 
            tvSampleContent.Columns.Add(treeColumn0);
            tvSampleContent.Columns.Add(treeColumn5);
            tvSampleContent.Columns.Add(treeColumn2);
            tvSampleContent.Columns.Add(treeColumn3);
            tvSampleContent.Columns.Add(treeColumn6);
            tvSampleContent.NodeControls.Add(imgPriority);
            tvSampleContent.NodeControls.Add(imgHasAttach);
            tvSampleContent.NodeControls.Add(plusMinus);
            tvSampleContent.NodeControls.Add(textSubject);
            tvSampleContent.NodeControls.Add(textFrom);
            tvSampleContent.NodeControls.Add(ncTextPreviewSeparator);
            tvSampleContent.NodeControls.Add(textPreview);
            tvSampleContent.NodeControls.Add(textReceived);
            tvSampleContent.NodeControls.Add(textCreated);
            tvSampleContent.NodeControls.Add(numAttachSize);
            tvSampleContent.Options.Appearance.ShowHorzLines = true;
            tvSampleContent.Options.NodeControl.NodeControlFilterMode = eNodeControlFilterMode.Event;
            tvSampleContent.Options.Node.AutoNodeHeight = true;
            tvSampleContent.Options.Selection.HighlightMode = eNodeHighlightMode.FullRow;
            tvSampleContent.Options.Sorting.NodePostCompareAudit = true;
            tvSampleContent.Size = new Size(500, 262);
            tvSampleContent.RootIndent = 50;
            treeviewSummaryItem1.Column = treeColumn0;
            treeviewSummaryItem1.NodeControl = imgPriority;
            treeviewSummaryItem1.Stretch = true;
            treeviewSummaryItem2.Column = treeColumn6;
            treeviewSummaryItem2.DisplayFormat.Enabled = true;
            treeviewSummaryItem2.DisplayFormat.FormatText = "{0}{1}{2} Kb";
            treeviewSummaryItem2.NodeControl = numAttachSize;
            treeviewSummaryItem2.Operation = eSummaryOperation.Sum;
            treeviewSummaryItem2.Stretch = true;
            tvSampleContent.Summaries.Treeview.Add(treeviewSummaryItem1);
            tvSampleContent.Summaries.Treeview.Add(treeviewSummaryItem2);
            tvSampleContent.SelectionChanged += new TreeEventHandler<Events.Treeview.SelectionChangedEventArgs>(tvSampleContent_SelectionChanged);
            tvSampleContent.HotNodeChanged += new TreeEventHandler<Events.Treeview.HotNodeChangedEventArgs>(tvSampleContent_HotNodeChanged);
            tvSampleContent.LinkClicked += new TreeEventHandler<Events.NodeControls.LinkEventArgs>(tvSampleContent_LinkClicked);
            tvSampleContent.FilterNodeControl += new TreeEventHandler<Events.NodeControls.FilterNodeControlEventArgs>(tvSampleContent_FilterNodeControl);
            tvSampleContent.NodePostCompareAudit += new TreeEventHandler<Events.Nodes.NodeCompareEventArgs>(tvSampleContent_NodePostCompareAudit);
            // 
            // panOptions
            // 
            panOptions.Controls.Add(cbWrapPreview);
            panOptions.Controls.Add(cbWrapSubject);
            panOptions.Controls.Add(bAddMessage);
            panOptions.CustomColors.BorderColor = Color.FromArgb(39, 65, 118);
            panOptions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            panOptions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            panOptions.CustomColors.CaptionGradientBegin = Color.FromArgb(227, 239, 255);
            panOptions.CustomColors.CaptionGradientEnd = Color.FromArgb(123, 164, 224);
            panOptions.CustomColors.CaptionGradientMiddle = Color.FromArgb(203, 225, 252);
            panOptions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(255, 255, 222);
            panOptions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(255, 203, 136);
            panOptions.CustomColors.CaptionText = SystemColors.ControlText;
            panOptions.CustomColors.CollapsedCaptionText = SystemColors.ControlText;
            panOptions.CustomColors.ContentGradientBegin = Color.FromArgb(158, 190, 245);
            panOptions.CustomColors.ContentGradientEnd = Color.FromArgb(196, 218, 250);
            panOptions.CustomColors.InnerBorderColor = Color.FromArgb(255, 255, 255);
            panOptions.Size = new Size(500, 60);
            panOptions.Visible = true;
            // 
            // panel1
            // 
            panel1.Location = new Point(0, 60);
            panel1.Size = new Size(500, 262);
            // 
            // plusMinus
            // 
            plusMinus.ColumnId = 0;
            // 
            // imgPriority
            // 
            imgPriority.ColumnId = 0;
            imgPriority.DataFieldName = "PriorityIcon";
            imgPriority.SupportAnimation = true;
            // 
            // numAttachSize
            // 
            numAttachSize.ColumnId = 6;
            numAttachSize.ContentAlign = ContentAlignment.TopRight;
            numAttachSize.DataFieldName = "AttachSize";
            numAttachSize.DecimalPlaces = 0;
            numAttachSize.DisplayFormat.Enabled = true;
            numAttachSize.DisplayFormat.FormatText = "{0} Kb";
            // 
            // imgHasAttach
            // 
            imgHasAttach.ColumnId = 0;
            imgHasAttach.ContentAlign = ContentAlignment.TopCenter;
            imgHasAttach.DataFieldName = "HasAttachImage";
            // 
            // textSubject
            // 
            textSubject.ColumnId = 5;
            textSubject.ContentAlign = ContentAlignment.TopLeft;
            textSubject.DataFieldName = "Subject";
            // 
            // textFrom
            // 
            textFrom.ColumnId = 0;
            textFrom.ContentAlign = ContentAlignment.TopLeft;
            textFrom.DataFieldName = "From";
            textFrom.SupportHtml = true;
            // 
            // ncTextPreviewSeparator
            // 
            ncTextPreviewSeparator.ColumnId = 0;
            ncTextPreviewSeparator.FillFreeSpace = true;
            ncTextPreviewSeparator.ColumnSpan = -1;
            ncTextPreviewSeparator.Padding = new System.Windows.Forms.Padding(0);
            ncTextPreviewSeparator.Visibility = eObjectVisibility.Normal | eObjectVisibility.Hot | eObjectVisibility.Selected;
            ncTextPreviewSeparator.Wrap = true;
            // 
            // textPreview
            // 
            textPreview.ColumnId = 0;
            textPreview.ColumnSpan = -1;
            textPreview.DataFieldName = "Preview";
            textPreview.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            textPreview.SupportHtml = true;
            textPreview.TextWrapMode = eTextWrapMode.Wrap;
            textPreview.Visibility = eObjectVisibility.Normal | eObjectVisibility.Hot | eObjectVisibility.Selected;
            textPreview.Wrap = true;
            // 
            // textReceived
            // 
            textReceived.ColumnId = 2;
            textReceived.ContentAlign = ContentAlignment.TopLeft;
            textReceived.DataFieldName = "Received";
            textReceived.DisplayFormat.Enabled = true;
            textReceived.DisplayFormat.FormatText = "{0:g}";
            // 
            // textCreated
            // 
            textCreated.ColumnId = 3;
            textCreated.ContentAlign = ContentAlignment.TopLeft;
            textCreated.DataFieldName = "Created";
            textCreated.DisplayFormat.Enabled = true;
            textCreated.DisplayFormat.FormatText = "{0:g}";
            // 
            // bAddMessage
            // 
            bAddMessage.Location = new Point(12, 13);
            bAddMessage.Name = "bAddMessage";
            bAddMessage.Size = new Size(92, 23);
            bAddMessage.TabIndex = 0;
            bAddMessage.Text = "Add e-mail";
            bAddMessage.UseVisualStyleBackColor = true;
            bAddMessage.Click += new EventHandler(bAddMessage_Click);
            // 
            // cbWrapSubject
            // 
            cbWrapSubject.AutoSize = true;
            cbWrapSubject.Location = new Point(126, 14);
            cbWrapSubject.Name = "cbWrapSubject";
            cbWrapSubject.Size = new Size(109, 17);
            cbWrapSubject.TabIndex = 1;
            cbWrapSubject.Text = "Wrap subject text";
            cbWrapSubject.UseVisualStyleBackColor = true;
            cbWrapSubject.CheckedChanged += new EventHandler(cbWrapSubject_CheckedChanged);
            // 
            // cbWrapPreview
            // 
            cbWrapPreview.AutoSize = true;
            cbWrapPreview.Location = new Point(126, 37);
            cbWrapPreview.Name = "cbWrapPreview";
            cbWrapPreview.Size = new Size(112, 17);
            cbWrapPreview.TabIndex = 1;
            cbWrapPreview.Text = "Wrap preview text";
            cbWrapPreview.UseVisualStyleBackColor = true;
            cbWrapPreview.CheckedChanged += new EventHandler(cbWrapPreview_CheckedChanged);
            // 
            // timerMarkAsRead
            // 
            timerMarkAsRead.Interval = 2000;
            timerMarkAsRead.Tick += new EventHandler(timerMarkAsRead_Tick);
            // 
            // timerFadeOutPreview
            // 
            timerFadeOutPreview.Enabled = true;
            timerFadeOutPreview.Interval = 50;
            timerFadeOutPreview.Tick += new EventHandler(timerFadeOutPreview_Tick);
            // 
            // timerNewEmail
            // 
            timerNewEmail.Interval = 8000;
            timerNewEmail.Tick += new EventHandler(timerNewEmail_Tick);
            // 
            // SampleInbox
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            Name = "SampleInbox";
            Size = new Size(500, 322);
            panOptions.ResumeLayout(false);
            panOptions.PerformLayout();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
