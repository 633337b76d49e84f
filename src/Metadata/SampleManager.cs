using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    /// <summary>
    /// Static registry of every sample in the suite, filled once by the static constructor before
    /// any member is used.
    /// </summary>
    internal class SampleManager
    {
        /// <summary>
        /// Shared list; the getter hands out this same instance, so any caller that adds or removes
        /// items changes the catalogue for everyone.
        /// </summary>
        private static List<ITreeSample> m_Samples = new List<ITreeSample>();
        /// <summary>
        /// Get the collection of all the samples installed within the sample suite
        /// </summary>
        public static List<ITreeSample> Samples
        {
            // Returns the live list, not a copy.
            get { return m_Samples; } 
        }

        /// <summary>
        /// Runs once per application domain, before the first access to Samples; the list order
        /// here is the registration order callers see.
        /// </summary>
        static SampleManager()
        {
            // This behaves like a constructor for a static member
            m_Samples.AddRange(new ITreeSample[]
                                    {new CheckBoxesFlat(),
                                     new CheckBoxesWithColumns(),
                                     new BookStore(),
                                     new HtmlSupport(),
                                     new TextWrap(),
                                     new ActiveDirectory(),
                                     new ActiveDirectorySimple(),
                                     new Explorer(),
                                     new MultimediaExplorer(),
                                     new TreeComboBoxCase(),
                                     new VirtualMode(),
                                     new BackgroundAndWallpaper(),
                                     new OrderBook(),
                                     new OrderBookExpandable(),
                                     new NodeLinkSimple(),
                                     new DynamicNodeHeight(),
                                     new ScrollBars(),
                                     new HighlightMode(),
                                     new SelectionModes(),
                                     new DragDrop(),
                                     new HoverMode(),
                                     new NodeControlGeneral(),
                                     new DataFieldName(),
                                     new NodeControlFilter(),
                                     new PaintBox(),
                                     new ImageAnimation(),
                                     new DynamicImages(),
                                     new PopupContainerSample(),
                                     new ColorManager(),
                                     new BookList(),
                                     new BookOrderList(),
                                     new FillFreeSpace(),
                                     new SingleExpand(),
                                     new AlwaysExpanded(),
                                     new LogMessages(),
                                     new BookManager(),
                                     new ColumnHeaderAndSort(),
                                     new SelectionValidation(),
                                     new PostCompareAudit(),
                                     new InteractiveNodeControl(),
                                     new GroupAlwaysOnTop(),
                                     new NodeStyles(),
                                     new NodeCustomStyle(),
                                     new CustomTheme(),
                                     new StateImages(),
                                     new ManualSort(),
                                     new OwnerDrawing(),
                                     new InteractiveDropDownItems(),
                                     new ColumnContextMenu(),
                                     new SummaryGeneral(),
                                     new SummaryCustomAppearance(),
                                     new SummaryCustomTextFormat(),
                                     new SummaryCustomOperation(),
                                     new NodeCustomHeight(),
                                     new MarketManager(),
                                     new RowCustomBackground(),
                                     new Inbox(),
                                     new FilePreview(),
                                     new SignalMonitor(),
                                     new ColumnFillFreeSpace(),
                                     new EmployeeList(),
                                     new DataBinding_List(),
                                     new DataBinding_Validation(),
                                     new DataBinding_BindingModes(),
                                     new HoverDataFieldName(),
                                     new HugeDataSource(),
                                     new ColumnControlWithContextMenu(),
                                     new ColumnControlWithCustomControl(),
                                     new ButtonWithDynamicVisibility(),
                                     new NodeMarkerTaskManager(),
                                     new VisibilityFiltering(),
                                    });
        }

        /// <summary>
        /// Newly added samples that must be displayed together with a NEW tag
        /// </summary>
        internal static Collection<Type> NewSamples = new Collection<Type>(new Type[]
                                                                                {
                                                                                    typeof (VisibilityFiltering),
                                                                                });
    }

    /// <summary>
    /// The way to look at a bug instance
    /// </summary>
    public enum BugCategory
    {
        /// <summary>
        /// We are looking into an error
        /// </summary>
        Bug,
        /// <summary>
        /// The user requested a feature
        /// </summary>
        FeatureRequest,
        /// <summary>
        /// This instance is a task to do
        /// </summary>
        Task
    };

    /// <summary>
    /// Defines the type of disk objects
    /// </summary>
    internal enum eDiskObjectType : int
    {
        /// <summary>
        /// Order gives the underlying values 0 to 3; stored or compared integers depend on it, so
        /// new members belong at the end.
        /// </summary>
        MyComputer,
        LocalDisk,
        Folder,
        File,
    }
    /// <summary>
    /// Indicates the 'EXIF Tag' imported by the sample, for several tests
    /// </summary>
    internal enum eExifPart : int
    {
        /// <summary>
        /// Values are the numeric EXIF tag identifiers, so they must not be renumbered.
        /// </summary>
        EquipmentManufacturer = 271,
        CameraModel = 272,
        CreationSoftware = 305
    }

    /// <summary>
    /// Defines which type of user
    /// </summary>
    [Flags]
    public enum eUserStatus
    {
        /// <summary>
        /// Each member is a distinct bit, so statuses combine with bitwise OR, e.g. LocalUser |
        /// Locked is 0x11.
        /// </summary>
        LocalUser = 0x1,
        GlobalUser = 0x2,
        /// <summary>
        /// NewEmailPresent and NewEmailAbsent are separate bits, so nothing in the type stops both
        /// being set at once.
        /// </summary>
        NewEmailPresent = 0x4,
        NewEmailAbsent = 0x8,
        /// <summary>
        /// Locked and NotLocked are likewise independent bits rather than one on/off flag.
        /// </summary>
        Locked = 0x10,
        NotLocked = 0x20
    }

    /// <summary>
    /// Callback used in several samples to identify nodes
    /// </summary>
    public delegate void OnNodeCreatedCallback(UserNode pNode, bool pIsGroup);

    /// <summary>
    /// Global information for this basic compilation task
    /// </summary>
    internal static class CompileOptions
    {
        /// <summary>
        /// Use only '.' to separate the digits
        /// </summary>        
        internal const string Version = "5.1.10.0";
    }

    /// <summary>
    /// Define the basic information to expose about a Tree sample
    /// </summary>    
    internal interface ITreeSample
    {
        /// <summary>
        /// The display name of the sample
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The groups are used to categorize the samples
        /// </summary>
        SampleGroup[] Groups { get; }

        /// <summary>
        /// A short description of the sample
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Set of optional tips useful for some points in UI
        /// </summary>
        string Tips { get; }

        /// <summary>
        /// Factory: build a new VisualSample instance
        /// </summary>
        VisualSample CreateSample();
    }
}
