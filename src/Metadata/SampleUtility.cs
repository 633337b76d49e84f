/*
 * Builds the "My computer" tree that the multimedia explorer sample shows. It also gives the
 * helpers that the sample's event handlers call to format sizes and dates and to order files
 * against folders. FillDiskStructure adds one node per drive and calls FillFiles for each ready
 * drive's root. The NodeExpanding handler calls FillFiles again as folders are opened. SampleGroup
 * is separate: each group copies its parent's name-to-description entries and adds its own.
 */
using System.IO;
using System.Collections.Generic;
using System;
using System.Drawing;
using QuataVik.FlexibleTreeView.Nodes;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Column;
using QuataVik.FlexibleTreeView.Themes;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    #region DiskManager
    internal class DiskManager
    {
        const string MyComputer = "My computer";

        public static void FillDiskStructure(VisualSample pSample)
        {
            // Every drive node hangs under this node, and FormatFileDate uses its MyComputer type
            // to leave the date cell empty.
            FileNode root = (FileNode)pSample.CreateNode(MyComputer, pSample.tvSampleContent.Root, Properties.Resources.computer);
            root.ObjectType = eDiskObjectType.MyComputer;

            foreach (DriveInfo disk in DriveInfo.GetDrives())
            {
                FileNode node;
                // A drive that is not ready gets a node with no ObjectInfo, no children and no
                // watcher, because its VolumeLabel cannot be read until the drive is ready.
                if (!disk.IsReady)
                {
                    node = (FileNode)pSample.CreateNode(string.Format("{0} (Not ready)", disk.RootDirectory.Name), root, Properties.Resources.hdd);
                    node.ObjectType = eDiskObjectType.LocalDisk;
                }
                else
                {
                    // The arguments are swapped in the format, so the root name comes first; a
                    // volume labelled Data on C:\ reads "C:\ (Data)".
                    node = (FileNode)pSample.CreateNode(string.Format("{1} ({0})", disk.VolumeLabel, disk.RootDirectory.Name), root, Properties.Resources.hdd);
                    node.Description = "Local disk";
                    node.ObjectType = eDiskObjectType.LocalDisk;
                    node.ObjectInfo = disk.RootDirectory.FullName;

                    // Only the root's own folders and files are listed here; deeper levels are
                    // filled when a folder node is expanded.
                    FillFiles(pSample, node, disk.RootDirectory.FullName);
                    node.CreateWatcher(pSample);
                }
            }
        }

        /// <summary>
        /// Folders are added before files. Any exception, such as denied access, stops the rest of
        /// that listing and shows its message, while nodes already added stay in place.
        /// </summary>
        public static void FillFiles(VisualSample pSample, Node pParent, string pParentFolder)
        {
            try
            {
                foreach (string dir in Directory.GetDirectories(pParentFolder))
                {
                    FileNode.CreateFolderNode(pSample, pParent, dir);
                }

                DirectoryInfo dirInfo = new DirectoryInfo(pParentFolder);
                foreach (FileInfo fileInfo in dirInfo.GetFiles())
                {
                    FileNode.CreateFileNode(pSample, pParent, fileInfo.FullName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns an empty string for any node that is not a file. Sizes below 1024 show in bytes,
        /// sizes below 1024000 are divided by 1024 and shown as Kb, and larger ones are divided by
        /// 1024000 and shown as Mb; 1500 falls in the Kb range.
        /// </summary>
        public static string FormatFileSize(QuataVik.FlexibleTreeView.Events.NodeControls.FormatValueEventArgs pArgs)
        {
            FileNode node = (FileNode)pArgs.Node;
            if (node.ObjectType != eDiskObjectType.File)
                return string.Empty;

            if (node.Size < 1024)
            {
                return string.Format("{0} b", node.Size);
            }
            else if (node.Size < 1024000)
            {
                return string.Format("{0} Kb", node.Size / 1024);
            }
            else
            {
                return string.Format("{0} Mb", node.Size / 1024000);
            }
        }

        public static string FormatFileDate(QuataVik.FlexibleTreeView.Events.NodeControls.FormatValueEventArgs pArgs)
        {
            FileNode node = (FileNode)pArgs.Node;
            // Files and folders show a date; the cast below requires the field value to be a
            // DateTime. The "g" pattern gives short date plus short time in the current UI
            // culture.
            if (node.ObjectType == eDiskObjectType.MyComputer || node.ObjectType == eDiskObjectType.LocalDisk)
                return string.Empty;

            return string.Format(((DateTime)pArgs.Value).ToString("g", System.Globalization.CultureInfo.CurrentUICulture));
        }

        /// <summary>
        /// Implements the standard file/folder sorting approach
        /// </summary>
        /// <param name="pNode1">The first node</param>
        /// <param name="pNode2">The second node</param>
        /// <param name="pSortOrder">The sort order</param>
        /// <returns>
        /// Nothing to do:	eCompareResult.NothingToDo
        /// The first node goes before the second one: eCompareResult.NodesChangedPlaceUp
        /// The first node goes after the second one:	eCompareResult.NodesChangedPlaceDown
        /// </returns>
        public static eCompareResult StandardNodePostCompareAudit(Node pNode1, Node pNode2, System.Windows.Forms.SortOrder pSortOrder)
        {
            FileNode nodeLeft = (FileNode)pNode1;
            FileNode nodeRight = (FileNode)pNode2;
            // Two files or two folders keep this result, so the tree's own column comparison
            // decides their order.
            eCompareResult ret = eCompareResult.NothingToDo;

            if ((nodeLeft.ObjectType == eDiskObjectType.File && nodeRight.ObjectType == eDiskObjectType.Folder)
                || (nodeRight.ObjectType == eDiskObjectType.File && nodeLeft.ObjectType == eDiskObjectType.Folder))
            {
                // For ascending order a folder on the left gets NodesChangedPlaceUp and a file on
                // the left gets NodesChangedPlaceDown. Descending order gives the opposite result
                // for the same pair.
                if (pSortOrder == System.Windows.Forms.SortOrder.Ascending)
                {
                    if (nodeLeft.ObjectType == eDiskObjectType.Folder)
                    {
                        ret = eCompareResult.NodesChangedPlaceUp;
                    }
                    else
                    {
                        ret = eCompareResult.NodesChangedPlaceDown;
                    }
                }
                else
                {
                    if (nodeLeft.ObjectType == eDiskObjectType.Folder)
                    {
                        ret = eCompareResult.NodesChangedPlaceDown;
                    }
                    else
                    {
                        ret = eCompareResult.NodesChangedPlaceUp;
                    }
                }
            }
            return ret;
        }
    }
    #endregion

    #region SampleGroup
    /// <summary>
    /// A small structure useful to structure samples grouped a hierarchical structure
    /// </summary>
    internal sealed class SampleGroup
    {
        Dictionary<string, string> m_Path = null;
        public Dictionary<string, string> Path
        {
            get
            {
                return m_Path;
            }
        }

        public SampleGroup(string pGroupName) : this(null, pGroupName) { }

        public SampleGroup(SampleGroup pParentGroup, string pGroupName) : this(pParentGroup, pGroupName, null) { }

        public SampleGroup(SampleGroup pParentGroup, string pGroupName, string pDescription)
        {
            // The parent's entries are copied, so adding this group never changes the parent. Add
            // throws if the group name is null or already used by an ancestor.
            if (pParentGroup != null)
                m_Path = new Dictionary<string, string>(pParentGroup.Path);
            else
                m_Path = new Dictionary<string, string>();
            m_Path.Add(pGroupName, pDescription);
        }

        /// <summary>
        /// Returns the requested detail for an apth index
        /// </summary>
        /// <param name="index">The index of the path detail</param>
        public KeyValuePair<string, string> this[int index]
        {
            get
            {
                // Walks the dictionary's enumeration until it reaches the index, so each lookup
                // costs up to the path length. An index outside the path returns a pair of nulls
                // instead of throwing.
                int i = 0;
                foreach (var item in m_Path)
                {
                    if (i == index)
                        return item;

                    i++;
                }
                return new KeyValuePair<string,string>(null, null);
            }
        }
    }
    #endregion
}
