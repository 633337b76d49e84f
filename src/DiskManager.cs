/*
 * Builds the disk part of the sample tree and supplies the helpers a sample view calls back into
 * for formatting and sorting. FillDiskStructure adds a "My computer" node under the tree root and
 * one child per drive, then lists each ready drive's root through FillFiles, which can also be
 * called later for a single folder. Every method casts nodes to FileNode, so the sample must
 * create nodes of that kind.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Nodes;

using QuataVik.FlexibleTreeView.Samples.Properties;

namespace QuataVik.FlexibleTreeView.Samples
{
  internal class DiskManager
  {
    private const string MyComputer = "My computer";

    public static void FillDiskStructure(VisualSample pSample)
    {
      FileNode computerNode = (FileNode)pSample.CreateNode(
        MyComputer,
        pSample.tvSampleContent.Root,
        Resources.computer);
      computerNode.ObjectType = eDiskObjectType.MyComputer;

      foreach (DriveInfo drive in DriveInfo.GetDrives())
      {
        FileNode driveNode = null;

        // A drive that is not ready gets only a labelled node, with no Description, ObjectInfo,
        // children or watcher, because VolumeLabel and the folder listing need a ready drive.
        if (!drive.IsReady)
        {
          driveNode = (FileNode)pSample.CreateNode(
            string.Format("{0} (Not ready)", drive.RootDirectory.Name),
            computerNode,
            Resources.hdd);
          driveNode.ObjectType = eDiskObjectType.LocalDisk;
        }
        else
        {
          // The root name comes first, then the label: root "C:\" with label "System" gives "C:\
          // (System)".
          driveNode = (FileNode)pSample.CreateNode(
            string.Format("{1} ({0})", drive.VolumeLabel, drive.RootDirectory.Name),
            computerNode,
            Resources.hdd);
          driveNode.Description = "Local disk";
          driveNode.ObjectType = eDiskObjectType.LocalDisk;
          driveNode.ObjectInfo = drive.RootDirectory.FullName;

          DiskManager.FillFiles(pSample, driveNode, drive.RootDirectory.FullName);

          driveNode.CreateWatcher(pSample);
        }
      }
    }

    public static void FillFiles(VisualSample pSample, Node pParent, string pParentFolder)
    {
      // Folders are added before files. Any exception, such as a folder the user may not read,
      // shows its message and ends the listing; nodes already added stay in the tree.
      try
      {
        foreach (string directory in Directory.GetDirectories(pParentFolder))
        {
          FileNode.CreateFolderNode(pSample, pParent, directory);
        }

        DirectoryInfo dirInfo = new DirectoryInfo(pParentFolder);
        foreach (FileInfo file in dirInfo.GetFiles())
        {
          FileNode.CreateFileNode(pSample, pParent, file.FullName);
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    public static string FormatFileSize(FormatValueEventArgs pArgs)
    {
      FileNode fileNode = (FileNode)pArgs.Node;

      // Drives, folders and the computer node get an empty size cell.
      if (fileNode.ObjectType != eDiskObjectType.File)
        return string.Empty;

      // For example, 500 gives "500 b", 2048 gives "2 Kb" and 5120000 gives "5 Mb"; the Mb step
      // divides by 1024000, the same bound that ends the Kb range.
      if (fileNode.Size < 1024)
        return string.Format("{0} b", fileNode.Size);
      else if (fileNode.Size < 1024000)
        return string.Format("{0} Kb", fileNode.Size / 1024);

      return string.Format("{0} Mb", fileNode.Size / 1024000);
    }

    public static string FormatFileDate(FormatValueEventArgs pArgs)
    {
      FileNode fileNode = (FileNode)pArgs.Node;

      // The computer and drive nodes show no date; every other node's value must be a DateTime, or
      // the cast throws.
      if (fileNode.ObjectType == eDiskObjectType.MyComputer ||
          fileNode.ObjectType == eDiskObjectType.LocalDisk)
      {
        return string.Empty;
      }

      // "g" is the UI culture's short date followed by its short time.
      return string.Format(((DateTime)pArgs.Value).ToString("g", CultureInfo.CurrentUICulture));
    }

    public static eCompareResult StandardNodePostCompareAudit(Node pNode1, Node pNode2, SortOrder pSortOrder)
    {
      eCompareResult result = eCompareResult.Eq;

      FileNode node1 = (FileNode)pNode1;
      FileNode node2 = (FileNode)pNode2;

      // Only a file compared with a folder is decided here; any other pair returns Eq.
      if ((node1.ObjectType == eDiskObjectType.File && node2.ObjectType == eDiskObjectType.Folder) ||
          (node2.ObjectType == eDiskObjectType.File && node1.ObjectType == eDiskObjectType.Folder))
      {
        // Ascending returns Lt for the folder so it comes first; descending returns the mirror
        // answer, Gt for the folder.
        if (pSortOrder == SortOrder.Ascending)
        {
          if (node1.ObjectType == eDiskObjectType.Folder)
            result = eCompareResult.Lt;
          else
            result = eCompareResult.Gt;
        }
        else
        {
          if (node1.ObjectType == eDiskObjectType.Folder)
            result = eCompareResult.Gt;
          else
            result = eCompareResult.Lt;
        }
      }

      return result;
    }
  }
}
