using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView;
using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Events;
using QuataVik.FlexibleTreeView.NodeControls;
using QuataVik.FlexibleTreeView.Samples.Properties;
using QuataVik.FlexibleTreeView.Events.NodeControls;
using QuataVik.FlexibleTreeView.Column;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    public partial class SampleActiveDirectory : VisualSample
    {
        public override string Description
        {
            get { return "Complex example that shows different aspects of the treeview customization"; }
        }

        public SampleActiveDirectory()
        {
            InitializeComponent();
        }

        protected override void InitializeData()
        {
            // The callback runs for each created node; only groups get explicit rules, and the
            // users beneath them take those rules through StopAtFilter, with the custom-drawn card.
            ActiveDirectoryHelper.Instance.FillTreeView(tvSampleContent, delegate(UserNode pNode, bool pIsGroup)
            {
                if (pIsGroup)
                {
                    PrepareInformativeOnlyNode(pNode);
                }
            });
            // Expand after filling so every node is built before the first layout.
            tvSampleContent.ExpandAll();
        }

        private void PrepareInformativeOnlyNode(Node pNode)
        {
            // For group nodes the short name is hidden and the full info panel, checkbox, status
            // icons and date are shown. With StopAtFilter mode these explicit settings decide
            // which controls the node gets.
            tvSampleContent.NodeControlFilter[pNode, ncUserShortName] = eNodeControlVisibility.Hide;
            tvSampleContent.NodeControlFilter[pNode, ncUserInfo] = eNodeControlVisibility.Show;
            tvSampleContent.NodeControlFilter[pNode, ncActive] = eNodeControlVisibility.Show;
            tvSampleContent.NodeControlFilter[pNode, ncStatus1] = eNodeControlVisibility.Show;
            tvSampleContent.NodeControlFilter[pNode, ncStatus2] = eNodeControlVisibility.Show;
            tvSampleContent.NodeControlFilter[pNode, ncStatus3] = eNodeControlVisibility.Show;
            tvSampleContent.NodeControlFilter[pNode, ncActivationDate] = eNodeControlVisibility.Show;
        }

        private void tvSampleContent_MeasureNodeControlCustomArea(FlexibleTreeView pTreeView, QuataVik.FlexibleTreeView.Events.MeasureObjectEventArgs pArgs)
        {
            // The args are cast to NodeControlDrawEventArgs to reach the node, font and context;
            // this handler only sizes user nodes (groups keep Status 0), and leaves the size
            // unchanged otherwise.
            UserNode node = (UserNode)((NodeControlDrawEventArgs)pArgs).Node;
            if (node.Status != 0)
            {
                Size szCaption, szValue, szText;
                int height, width;
                Font fnt = ((NodeControlDrawEventArgs)pArgs).NodeControl.GetFont(((NodeControlDrawEventArgs)pArgs).Node, ((NodeControlDrawEventArgs)pArgs).Context);
                // Bold font for the user name, matching the font used when painting so measured
                // and drawn widths agree.
                Font fntBold = new Font(fnt, FontStyle.Bold);

                szText = TextLayoutHelper.MeasureText(node.Text, ((NodeControlDrawEventArgs)pArgs).Context, fntBold);
                szCaption = TextLayoutHelper.MeasureText(node.FormatedInfoCaptions, ((NodeControlDrawEventArgs)pArgs).Context, fnt);
                szValue = TextLayoutHelper.MeasureText(node.FormatedInfoValues, ((NodeControlDrawEventArgs)pArgs).Context, fnt);
                fntBold.Dispose();

                //Calcolo l'altezza totale del rettangolo di testo
                height = Math.Max(ActiveDirectoryHelper.UserPhoto.Height, szText.Height + 7 + szCaption.Height);
                //Aggiunto 3px di padding da ogni lato
                pArgs.Size.Height = 3 + height + 3;

                //Calcolo la larghezza totale del rettangolo di testo
                width = Math.Max(szText.Width, szCaption.Width + 3 + szValue.Width);

                //Aggiungo:
                // - la larghezza dell'immagine dell'utente
                // - 10px di padding tra l'immagine e la stringa di testo
                // - 3px di padding sinistro
                // - 3px di padding destro
                pArgs.Size.Width = 3 + ActiveDirectoryHelper.UserPhoto.Width + 10 + width + 3;
            }
        }

        private void tvSampleContent_PaintNodeControlCustomArea(FlexibleTreeView pTreeView, NodeControlDrawEventArgs pArgs)
        {
            UserNode node = (UserNode)pArgs.Node;
            Point pt;
            string text;
            Font fnt = pArgs.NodeControl.GetFont(pArgs.Node, pArgs.Context);
            Font fntBold = new Font(fnt, FontStyle.Bold);
            Size szCaption, szText;
            StringFormat textFormat;
            // Every step below moves Bounds and then intersects it with these original bounds, so
            // no text is drawn outside the cell.
            Rectangle origBounds = pArgs.Context.Bounds;

            textFormat = new StringFormat();
            textFormat.Alignment = StringAlignment.Near;
            textFormat.LineAlignment = StringAlignment.Center;
            textFormat.Trimming = StringTrimming.EllipsisCharacter;

            pt = pArgs.Context.Bounds.Location;

            //Aggiungo 3px di padding
            pt.Offset(3, 3);

            //Disegno l'immagine dell'utente
            pArgs.Context.Graphics.DrawImageUnscaled(ActiveDirectoryHelper.UserPhoto, pt);

            //Aggiungo 10px di padding tra l'immagine e la stringa di testo
            pt.X += ActiveDirectoryHelper.UserPhoto.Width + 10;


            Color textColor = pArgs.NodeControl.GetTextColor(pArgs.Node, pArgs.Context);

            //Imposto il rettangolo di testo in cui disegnare la stringa
            pArgs.Context.Bounds = new Rectangle(pt, pArgs.Context.Bounds.Size);

            //intersezione con l'area di visualizzazione
            pArgs.Context.Bounds.Intersect(origBounds);

            //Disegno la stringa in grassetto del nome dell'utente
            TextLayoutHelper.DrawText(node.Text, pArgs.Context, fntBold, textColor, textFormat);

            //Ricavo la dimensione della stringa per spostarmi sotto
            szText = TextLayoutHelper.MeasureText(node.Text, pArgs.Context, fntBold);

            //Ricavo lo spostamento verticale
            pArgs.Context.Bounds.Y += szText.Height + 7;

            //intersezione con l'area di visualizzazione
            pArgs.Context.Bounds.Intersect(origBounds);

            text = node.FormatedInfoCaptions;

            //Disegno la stringa dei caption delle informazioni
            TextLayoutHelper.DrawText(text, pArgs.Context, fnt, textColor, textFormat);

            //Ricavo la dimensione della stringa per ricavare lo spostamento orizzontale
            szCaption = TextLayoutHelper.MeasureText(text, pArgs.Context, fnt);

            //Ricavo lo spostamento orizzontale
            pArgs.Context.Bounds.X += szCaption.Width + 3;

            //intersezione con l'area di visualizzazione
            pArgs.Context.Bounds.Intersect(origBounds);

            text = node.FormatedInfoValues;

            //Disegno la stringa dei valori delle informazioni
            TextLayoutHelper.DrawText(text, pArgs.Context, fnt, textColor, textFormat);
            fntBold.Dispose();
            textFormat.Dispose();
        }

        private void tvSampleContent_NodeControlFormatValue(FlexibleTreeView pTreeView, QuataVik.FlexibleTreeView.Events.NodeControls.FormatValueEventArgs pArgs)
        {
            if (pArgs.NodeControl == ncActivationDate)
            {
                // Fixed to US culture so the "g" pattern gives month/day/year with a 12-hour time
                // whatever the machine's culture. The cast assumes the bound value is a DateTime.
                pArgs.FormattedValue = ((DateTime)((NodeControlValueEventArgs)pArgs).Value).ToString("g", System.Globalization.CultureInfo.CreateSpecificCulture("en-us"));
            }
        }

        private void tvSampleContent_DragGetImage(FlexibleTreeView pTreeView, ResolveImageEventArgs pArgs)
        {
            // The same card image is used for every dragged node.
            pArgs.Image = Resources.user_card;
        }
    }
}
