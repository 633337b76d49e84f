using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using QuataVik.Controls.XPander;
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Metadata;

namespace Samples.Tests
{
    /// <summary>The program's main window, shown as the program shows it, with the ways a user reaches its parts.</summary>
    internal sealed class Host : IDisposable
    {
        public readonly FormSamplesHost Form;

        public Host()
        {
            // As the program's Main does before it shows the window.
            Environment.SetEnvironmentVariable("MONO_MANAGED_WATCHER", "disabled");
            Form = new FormSamplesHost();
            // The mouse stays off the window, so no node turns hot under it by chance.
            Form.StartPosition = FormStartPosition.Manual;
            Form.Location = new Point(40, 40);
            Cursor.Position = Point.Empty;
            Form.Show();
            Pump();
        }

        public static void Pump()
        {
            for (int i = 0; i < 3; i++)
                Application.DoEvents();
        }

        public T Field<T>(string pName)
        {
            return (T)typeof(FormSamplesHost).GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public XPanderPanel Panel(string pText)
        {
            foreach (XPanderPanel panel in Field<XPanderPanelList>("panSamplesGroups").Controls)
                if (panel.Text == pText)
                    return panel;
            throw new ArgumentException(pText);
        }

        public FlexibleTreeView GroupTree(string pPanel)
        {
            return (FlexibleTreeView)Panel(pPanel).Controls[0];
        }

        /// <summary>The shown sample screen, or null.</summary>
        public VisualSample Shown
        {
            get
            {
                Panel host = Field<Panel>("panSampleHost");
                return host.Controls.Count == 1 ? (VisualSample)host.Controls[0] : null;
            }
        }

        public string Description
        {
            get { return Field<Label>("lDescription").Text; }
        }

        /// <summary>Opens the sample's group panel and selects its node there, as a click does.</summary>
        public VisualSample Open(string pName)
        {
            foreach (XPanderPanel panel in Field<XPanderPanelList>("panSamplesGroups").Controls)
            {
                FlexibleTreeView tree = (FlexibleTreeView)panel.Controls[0];
                foreach (Node node in tree.Root.AllNodes)
                {
                    ITreeSample sample = node.Tag as ITreeSample;
                    if (sample == null || sample.Name != pName)
                        continue;
                    Field<XPanderPanelList>("panSamplesGroups").Expand(panel);
                    Pump();
                    node.Focus();
                    Pump();
                    return Shown;
                }
            }
            throw new ArgumentException("No sample named " + pName);
        }

        /// <summary>A new folder for a test's files, beside the tests (a folder nothing else writes to while they run).</summary>
        public static string NewFolder()
        {
            string folder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Expands a file explorer's disk and folders down to pFolder, as clicks on their plus signs do, and returns its node.</summary>
        public static Node ExpandTo(FlexibleTreeView pTree, string pFolder)
        {
            Node node = pTree.Nodes[0].Nodes.First(n => n.Text.StartsWith("/"));
            node.Expanded = true;
            foreach (string part in pFolder.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                node = node.Nodes.First(n => n.Text == part);
                node.Expanded = true;
            }
            return node;
        }

        /// <summary>A private field of a screen (its node controls, check boxes ...).</summary>
        public static T Get<T>(object pOwner, string pName)
        {
            for (Type type = pOwner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(pOwner);
            }
            throw new ArgumentException(pName);
        }

        /// <summary>What the control shows, painted into a bitmap.</summary>
        public static Bitmap Snapshot(Control pControl)
        {
            Bitmap bitmap = new Bitmap(pControl.Width, pControl.Height);
            pControl.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
            return bitmap;
        }

        /// <summary>The cell of a node control in the node's row, in the tree's client coordinates.</summary>
        public static Rectangle CellBounds(FlexibleTreeView pTree, Node pNode, NodeControl pControl)
        {
            Row row = pTree.FindRow(pNode);
            Rectangle bounds = pTree.GetCells(row).First(c => c.Control == pControl).Bounds;
            bounds.Offset(pTree.RowOrigin(row));
            return bounds;
        }

        /// <summary>A mouse press on the control at a client point, as a click delivers it.</summary>
        public static void Press(Control pControl, MouseButtons pButton, Point pAt)
        {
            MouseEventArgs args = new MouseEventArgs(pButton, 1, pAt.X, pAt.Y, 0);
            pControl.GetType().GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pControl, new object[] { args });
            pControl.GetType().GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pControl, new object[] { args });
        }

        /// <summary>A left press at pFrom, a move to pTo and the release there, as a drag with the mouse delivers them.</summary>
        public static void Drag(Control pControl, Point pFrom, Point pTo)
        {
            string[] names = { "OnMouseDown", "OnMouseMove", "OnMouseUp" };
            Point[] at = { pFrom, pTo, pTo };
            for (int i = 0; i < names.Length; i++)
                pControl.GetType().GetMethod(names[i], BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pControl, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at[i].X, at[i].Y, 0) });
        }

        /// <summary>The middle of a column's header, in the tree's client coordinates.</summary>
        public static Point Header(FlexibleTreeView pTree, string pColumnText)
        {
            QuataVik.FlexibleTreeView.Column.TreeColumn column = pTree.Columns.Find(pColumnText);
            pTree.Rows.Count.ToString();
            return new Point(pTree.BorderWidth + column.Left + column.ActualWidth / 2, pTree.BorderWidth + pTree.HeaderHeight / 2);
        }

        /// <summary>The height of the node's row.</summary>
        public static int RowHeight(FlexibleTreeView pTree, Node pNode)
        {
            return pTree.FindRow(pNode).Height;
        }

        /// <summary>The nodes of the tree's rows, top to bottom, as the tree shows them.</summary>
        public static List<Node> Rows(FlexibleTreeView pTree)
        {
            return pTree.Rows.Where(r => r.Node != null).Select(r => r.Node).ToList();
        }

        /// <summary>Whether the row of the node shows the node control.</summary>
        public static bool Shows(FlexibleTreeView pTree, Node pNode, NodeControl pControl)
        {
            Row row = pTree.FindRow(pNode);
            return row != null && pTree.GetCells(row).Any(c => c.Control == pControl);
        }

        /// <summary>The text a text node control shows for the node.</summary>
        public static string Text(NodeControl pControl, Node pNode)
        {
            return ((TextNodeControl)pControl).GetText(pNode);
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
