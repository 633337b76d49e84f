using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using QuataVik.FlexibleTreeView;

namespace QuataVik.FlexibleTreeView.Samples.Metadata
{
    #region  USER INFO STRUCTURE
    /// <summary>
    /// Immutable bundle of user details; fields are set only through the constructor.
    /// </summary>
    public struct UserInfo
    {
        public readonly string FullName;
        public readonly string Position;
        public readonly int Age;
        public readonly string AccessLevel;

        public UserInfo(string pFullName, string pPosition, int pAge, string pAccessLevel)
        {
            FullName = pFullName;
            Position = pPosition;
            Age = pAge;
            AccessLevel = pAccessLevel;
        }
    }
    #endregion

    /// <summary>
    /// Sample node whose public members serve as metadata for display and tooltips.
    /// </summary>
    public class UserNode : NodeEx
    {
        #region  CLASS FIELDS
        /// <summary>
        /// Images are static and shared by every UserNode; the getters hand out these same
        /// instances, so callers must not dispose or alter them.
        /// </summary>
        static Image img_local = QuataVik.FlexibleTreeView.Samples.Properties.Resources.earth_gray;
        static Image img_global = QuataVik.FlexibleTreeView.Samples.Properties.Resources.earth_color;
        static Image img_locked = QuataVik.FlexibleTreeView.Samples.Properties.Resources.locked;
        static Image img_unlocked = QuataVik.FlexibleTreeView.Samples.Properties.Resources.unlocked;
        static Image img_newmail = QuataVik.FlexibleTreeView.Samples.Properties.Resources.email_present;
        static Image img_nonewmail = QuataVik.FlexibleTreeView.Samples.Properties.Resources.email_absent;

        eUserStatus m_Status;
        DateTime m_ActivationDate;
        #endregion

        #region  META DATA
        /// <summary>
        /// A public field which is used as a metadata property (displayed in the User Info tooltip).
        /// </summary>
        public string Position;

        /// <summary>
        /// A public field which is used as a metadata property.
        /// </summary>
        public int Age;

        /// <summary>
        /// A public field which is used as a metadata property (displayed in the User Info tooltip).
        /// </summary>
        public string AccessLevel;

        /// <summary>
        /// A public field which is used as a metadata property.
        /// </summary>
        public string Tooltip;
        #endregion

        #region  PROPERTIES
        public Image StatusLocal
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                // Status is a flag set; each icon tests its own bit, so one value such as
                // LocalUser | Locked drives several icons at once.
                if ((Status & eUserStatus.LocalUser) == eUserStatus.LocalUser)
                    return img_local;
                else
                    return img_global;
            }
        }
        public Image StatusLocked
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                if ((Status & eUserStatus.Locked) == eUserStatus.Locked)
                    return img_locked;
                else
                    return img_unlocked;
            }
        }
        public Image StatusNewEmail
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                if ((Status & eUserStatus.NewEmailPresent) == eUserStatus.NewEmailPresent)
                    return img_newmail;
                else
                    return img_nonewmail;
            }
        }

        /// <summary>
        /// A public property which is used as a metadata property.
        /// </summary>
        public eUserStatus Status
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return m_Status; }
            set
            {
                // Raises OnContentChanged only on a real change, so assigning the same flags again
                // does not trigger a redraw.
                if (m_Status != value)
                {
                    m_Status = value;
                    OnContentChanged();
                }
            }
        }

        /// <summary>
        /// A public property which is used as a metadata property.
        /// </summary>
        public DateTime ActivationDate
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return m_ActivationDate; }
            set
            {
                // Equality compares the full DateTime value, so a change in time of day alone
                // still counts as a change.
                if (m_ActivationDate != value)
                {
                    m_ActivationDate = value;
                    OnContentChanged();
                }
            }
        }

        /// <summary>
        /// A public property which is used in the tooltip.
        /// </summary>
        public string FormatedInfoCaptions
        {
            get
            {
                // Builds the label column of the tooltip; its lines must stay aligned one to one
                // with FormatedInfoValues (Position, Age, Access level), so reorder or add rows in
                // both together.
                StringBuilder result = new StringBuilder();
                result.AppendLine("Position:");
                result.AppendLine("Age:");
                // Append rather than AppendLine so no trailing newline adds an empty fourth row.
                result.Append("Access level:");
                return result.ToString();
            }
        }
        /// <summary>
        /// A public property which is used in the tooltip.
        /// </summary>
        public string FormatedInfoValues
        {
            get
            {
                // Values line up with FormatedInfoCaptions row by row, e.g.
                // "Manager\r\n42\r\nAdmin". A null Position or AccessLevel appends nothing,
                // leaving that row empty rather than throwing.
                StringBuilder result = new StringBuilder();
                result.AppendLine(Position);
                result.AppendLine(Age.ToString());
                result.Append(AccessLevel);
                return result.ToString();
            }
        }
        #endregion
        //~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~
    }

}
