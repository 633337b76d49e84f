/*
 * A tree node with text and an image, created either empty with no image or from a given text and
 * bitmap.
 */
using System;
using System.Drawing;
using QuataVik.FlexibleTreeView.Nodes;
using System.Windows.Forms;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
	#region NodeEx class

	// ----------------------------------------------------------
	/// <summary>
	/// Extends the <b>Node</b> class
	/// </summary>
    public class NodeEx : NodeWithImage
	{
		public NodeEx()
			: base(String.Empty, null)
		{ }
		public NodeEx(String pText, Bitmap pImage)
			: base(pText, pImage)
		{ }
	}

		#endregion
}
