using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Samples.Properties;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
	#region FileNode class

	// ----------------------------------------------------------
	/// <summary>
	/// Wrapper node for FileSystemInfo class
	/// </summary>
    internal class FileNode : NodeEx
	{
		public eDiskObjectType ObjectType;
		public String Description;
		public DateTime ChangeDate;
		public Int64 Size = 0;
		public object ObjectInfo;	// holds FileSystemInfo object related to this node
		private FileSystemWatcher FileChangesWatcher;
		private VisualSample Sample;

		private const String FolderDescription = "File Folder";
		
		#region Methods

		// ----------------------------------------------------------
		public void CreateWatcher(VisualSample pSample)
		{
			// Local files meanings - it is not FTP or similar
			if (ObjectType != eDiskObjectType.LocalDisk)
				return;
			
			Sample = pSample;

			// For a LocalDisk node ObjectInfo holds the root path string, whereas for files and
			// folders it holds a FileInfo or DirectoryInfo.
			FileChangesWatcher = new FileSystemWatcher((String) ObjectInfo);
			// One watcher per disk with subdirectories included; the event names are paths
			// relative to the disk root.
			FileChangesWatcher.IncludeSubdirectories = true;
			FileChangesWatcher.Created += new FileSystemEventHandler(watcher_Created);
			FileChangesWatcher.Deleted += new FileSystemEventHandler(watcher_Deleted);
			FileChangesWatcher.Renamed += new RenamedEventHandler(watcher_Renamed);
			FileChangesWatcher.EnableRaisingEvents = true;
			// The watcher lives as long as the sample screen.
			pSample.Disposed += delegate { FileChangesWatcher.Dispose(); };
		}


		// ----------------------------------------------------------
		private void watcher_Created(object sender, FileSystemEventArgs e)
		{
			// Watcher events come from a thread-pool thread; a tree without a handle cannot
			// Invoke, so the event is dropped.
			if (!Sample.Tree.IsHandleCreated)
				return;
			// Get the parent folder - we have to display the file in the parent folder. The tree is
			// searched on its own thread, where its nodes change.
			FileNode lParent = (FileNode) Sample.Tree.Invoke(new Func<String, FileNode>(FindObjectParentNode), e.Name);
			// Parents that have not been loaded yet are not found and the event is ignored,
			// because expanding them later reads the disk anyway.
			if (lParent != null)
				Sample.Tree.Invoke(new UpdateFileStructureHandler(UpdateFilesStructure), lParent, e.FullPath);
		}
		private delegate void UpdateFileStructureHandler(Node pParent, String pFilePath);

		// ----------------------------------------------------------
		private void UpdateFilesStructure(Node pParent, String pFilePath)
		{
			Node lNode;
			// The parent will read this file or folder itself when it is first expanded, so adding
			// it now would show it twice.
			if (pParent.LoadOnDemand)
				return;
			// Anything that is not an existing file is treated as a folder, including a path that
			// has already been deleted again.
			if (File.Exists(pFilePath))
			{
				lNode = CreateFileNode(Sample, pParent, pFilePath);
			}
			else
				lNode = CreateFolderNode(Sample, pParent, pFilePath);
			// A new node lands at the end, and ReSort puts it back in Name order.
			lNode.AttachTo(pParent);
			// Sort the pParent again to get new node in the right place
			Sample.Tree.ReSort();
		}

		// ----------------------------------------------------------
		private void watcher_Deleted(object sender, FileSystemEventArgs e)
		{
			// As in Created, a tree without a handle cannot Invoke, so the event is dropped.
			if (!Sample.Tree.IsHandleCreated)
				return;
			FileNode lNode = (FileNode) Sample.Tree.Invoke(new Func<String, FileNode>(FindObjectNode), e.Name);
			if (lNode != null)
				Sample.Tree.Invoke(new Action<Node>(DetachNode), lNode);
		}
		private void DetachNode(Node pNode)
		{
			pNode.Detach();
		}

		// ----------------------------------------------------------
		private void watcher_Renamed(object sender, RenamedEventArgs e)
		{
			// The new name takes the last path segment; for example "a\b\c.txt" gives "c.txt".
			String[] lObjects = e.Name.Split(Path.DirectorySeparatorChar);
			if (!Sample.Tree.IsHandleCreated)
				return;
			FileNode lNode = (FileNode) Sample.Tree.Invoke(new Func<String, FileNode>(FindObjectNode), e.OldName);
			if (lNode != null)
				Sample.Tree.Invoke(new RenameNodeHandler(delegate(Node pNode, String[] pObjects)
						{ pNode.Text = pObjects[pObjects.Length - 1]; }),
					lNode, lObjects);
		}
		private delegate void RenameNodeHandler(Node pNode, String[] pObjects);

		// ----------------------------------------------------------
		private FileNode FindObjectNode(String pObjectFilePath)
		{
			String[] lObjects = pObjectFilePath.Split(Path.DirectorySeparatorChar);
			return FindObjectNodeCore(lObjects);
		}

		// ----------------------------------------------------------
		private FileNode FindObjectParentNode(String pObjectFilePath)
		{
			// A single segment means the object sits directly in the disk root, so this node is
			// its parent.
			List<String> lObjects = new List<string>(pObjectFilePath.Split(Path.DirectorySeparatorChar));
			if (lObjects.Count == 1)
				return this;
			lObjects.RemoveAt(lObjects.Count - 1);
			return FindObjectNodeCore(lObjects.ToArray());
		}

		// ----------------------------------------------------------
		private FileNode FindObjectNodeCore(String[] pObjects)
		{
			// Walks one path segment per tree level, and any missing segment makes the result
			// null.
			FileNode lResult = this;
			// Iterate the file structure
			foreach (String lObject in pObjects)
			{
				lResult = lResult.FindChildNodeByText<FileNode>(lObject, true);
				if (lResult == null)
					break;
			}
			return lResult;
		}

		// ----------------------------------------------------------
		/// <summary>
		/// Creates the folder node.
		/// </summary>
		/// <param name="pParent">The parent of the FileInfoNode class.</param>
		/// <param name="pFolderPath">The real folder path.</param>
		/// <returns></returns>
		public static FileNode CreateFolderNode(VisualSample pSample, Node pParent, String pFolderPath)
		{
			DirectoryInfo lInfo = new DirectoryInfo(pFolderPath);
			FileNode lNode = (FileNode) pSample.CreateNode(lInfo.Name, pParent);
			lNode.ObjectInfo = lInfo;
			lNode.Description = FolderDescription;
			lNode.ChangeDate = lInfo.LastWriteTime;
			lNode.ObjectType = eDiskObjectType.Folder;
			lNode.Tag = lInfo;
			// New folders stay empty until they are expanded, when NodeExpanding fills them.
			lNode.LoadOnDemand = true;
			return lNode;
		}

        // ----------------------------------------------------------
        /// <summary>
        /// Creates the file node.
        /// </summary>
        /// <param name="pParent">The parent of the FileInfoNode class.</param>
        /// <param name="pFilePath">The real file path.</param>
        /// <returns></returns>
		public static FileNode CreateFileNode(VisualSample pSample, Node pParent, String pFilePath)
		{
			FileNode lNode;
			FileInfo lInfo = new FileInfo(pFilePath);
			lNode = (FileNode) pSample.CreateNode(lInfo.Name, pParent);
			lNode.ObjectInfo = lInfo;
			lNode.Image = GetFileIcon(lInfo);
			lNode.Description = String.Empty;
			lNode.ChangeDate = lInfo.LastWriteTime;
			lNode.Size = lInfo.Length;
			lNode.ObjectType = eDiskObjectType.File;
			return lNode;
		}
		#endregion

		#region Methods

		// ----------------------------------------------------------
		private static Bitmap GetFileIcon(FileInfo pFileInfo)
		{
			// The match ignores case, for example ".PNG" matches ".png"; an extension with no
			// match gets the generic file icon.
			switch (pFileInfo.Extension.ToLower())
			{
				case ".bmp":
				case ".gif":
				case ".png":
					return Resources.file_image;
				case ".cpp":
				case ".h":
					return Resources.file_cpp;
				case ".cs":
					return Resources.file_csharp;
				case ".pdf":
					return Resources.file_pdf;
				case ".html":
				case ".htm":
				case ".php":
				case ".cgi":
				case ".css":
					return Resources.file_web;
				case ".doc":
				case ".docx":
				case ".xls":
				case ".xlsx":
					return Resources.file_office;
				case ".rar":
				case ".zip":
				case ".7z":
				case ".cab":
					return Resources.file_archive;
				default:
					return Resources.file;
			}
		}

		#endregion
	}

	#endregion
}
