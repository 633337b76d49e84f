/*
 * Builds a fixed sample hierarchy of group and user nodes in a tree view and fills each user node
 * with sample data, some of it random. FillTreeView stores the caller's callback, resets the user
 * cursor, then creates group nodes and fills them through FillAdminGroup and CreateNextUser. Every
 * node passes through CreateNode, which attaches it and reports it to the callback with a group
 * flag. Users come in order from the Users table via GetNextUser. Activity flags for the plain
 * users, the activation times and the status bits are drawn from Rnd.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using QuataVik.FlexibleTreeView.Nodes;
using QuataVik.FlexibleTreeView.Samples.Metadata;

namespace QuataVik.FlexibleTreeView.Samples
{
    internal class ActiveDirectoryHelper
    {
        /// <summary>
        /// Source table read in order by GetNextUser; one FillTreeView call uses 13 of its 14
        /// entries (3 local admins, 2 global admins, 8 users).
        /// </summary>
        UserInfo[] Users = { new UserInfo("John Houston","Administrator",23, "Restricted"),
                             new UserInfo("Paul Kent", "Lead Administrator",32, "Advanced"),
                             new UserInfo("Adam Johnson", "Administrator",25, "Advanced"),
                             new UserInfo("Tim Mathews", "Senior administrator",28, "Advanced"),
                             new UserInfo("Rob Moore", "Junior administrator",21, "Restricted"),
                             new UserInfo("Katrin Renz", "Account manager",26, "Restricted"),
                             new UserInfo("Peter Scott", "Manager",28, "Restricted"),
                             new UserInfo("David Duval", "HR manager",24, "Restricted"),
                             new UserInfo("Michael Sommerlad", "Senior software developer",28, "General"),
                             new UserInfo("Julie Torok", "Support manager",26, "Restricted"),
                             new UserInfo("David Duval", "Manager",34, "Restricted"),
                             new UserInfo("Valeria Turnell", "HR manager",26, "Restricted"),
                             new UserInfo("James Bishop", "Software developer",24, "General"),
                             new UserInfo("Greg Tannock", "Support manager",27, "Restricted") };

        /// <summary>
        /// Captured once when the single instance is built, so every fill computes activation dates
        /// back from this same moment, not from the time of the call.
        /// </summary>
        System.DateTime DateGenerator = System.DateTime.Now;
        Random Rnd = new Random();
        /// <summary>
        /// Reset to 0 at the start of each fill, so repeated fills reuse the same users in the same
        /// order.
        /// </summary>
        int NextUserIndex;

        public static Image UserPhoto = Properties.Resources.user_photo;

        static ActiveDirectoryHelper m_Instance;
        /// <summary>
        /// Builds the helper on first access and then returns that one instance, so the table, the
        /// base time and Rnd are shared by all callers.
        /// </summary>
        public static ActiveDirectoryHelper Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new ActiveDirectoryHelper();
                }
                return m_Instance;
            }
        }

        /// <summary>
        /// Must be set before CreateNode runs, because CreateNode invokes it without a null check;
        /// FillTreeView assigns it first.
        /// </summary>
        OnNodeCreatedCallback NodeCreatedCallback;

        /// <summary>
        /// Post-increments the cursor, so a call after all 14 entries are used throws
        /// IndexOutOfRangeException.
        /// </summary>
        UserInfo GetNextUser()
        {
            return Users[NextUserIndex++];
        }

        public void FillTreeView(FlexibleTreeView pTree, OnNodeCreatedCallback pNodeCreatedCallback)
        {
            NodeCreatedCallback = pNodeCreatedCallback;
            NextUserIndex = 0;
            UserNode ADNode = CreateNode("Active Directory", pTree.Root, Properties.Resources.users_relation, true);
            UserNode AdminParentNode = CreateNode("Administrators", ADNode, Properties.Resources.users_folder, true);
            UserNode localAdminNode = CreateNode("Local administrators", AdminParentNode, Properties.Resources.users_group, true);
            FillAdminGroup(localAdminNode, true);
            localAdminNode = CreateNode("Global administrators", AdminParentNode, Properties.Resources.users_group, true);
            FillAdminGroup(localAdminNode, false);
            AdminParentNode = CreateNode("Users", ADNode, Properties.Resources.users_group, true);
            // Rnd.Next(0, 2) yields 0 or 1, so each of the 8 users is active with even odds.
            for (int I = 0; I < 8; I++)
            {
                bool Active;
                if (Rnd.Next(0, 2) > 0)
                {
                    Active = true;
                }
                else
                {
                    Active = false;
                }
                CreateNextUser(AdminParentNode, Active);
            }
        }

        /// <summary>
        /// With pAddBlockedSubGroup the group first gets a Blocked users child holding one
        /// unchecked user; the group itself always gets two checked users, so it draws 3 or 2 table
        /// entries.
        /// </summary>
        void FillAdminGroup(Node pGroupNode, bool pAddBlockedSubGroup)
        {
            if (pAddBlockedSubGroup)
            {
                Node SubGroup;
                SubGroup = CreateNode("Blocked users", pGroupNode, Properties.Resources.users_group, true);
                CreateNextUser(SubGroup, false);
            }
            CreateNextUser(pGroupNode, true);
            CreateNextUser(pGroupNode, true);
        }


        UserNode CreateNode(string pText, Node pParent, Bitmap pImage, bool pIsGroup)
        {
            UserNode Node = new UserNode();
            Node.Text = pText;
            Node.Image = pImage;
            // A null parent leaves the node unattached but still reports it to the callback.
            if (pParent != null) Node.AttachTo(pParent);
            // Runs after attaching, so the callback sees the node already in the tree.
            NodeCreatedCallback(Node, pIsGroup);
            return Node;
        }

        void CreateNextUser(Node pParent, bool pActive)
        {
            eUserStatus Status;
            UserNode Node;
            UserInfo Info = GetNextUser();
            Node = CreateNode(Info.FullName, pParent, null, false);
            // Subtracts 10 to 199 hours and then 10 to 58 minutes; for example, draws of 50 and 30
            // place the date 50 h 30 min before DateGenerator.
            Node.ActivationDate = DateGenerator.AddHours(-Rnd.Next(10, 200)).AddMinutes(-Rnd.Next(10, 59));
            Node.CheckType = eCheckType.Checkbox;
            if (pActive)
            {
                Node.CheckState = eCheckState.Checked;
            }
            else
            {
                Node.CheckState = eCheckState.Unchecked;
            }
            Node.Position = Info.Position;
            Node.Age = Info.Age;
            Node.AccessLevel = Info.AccessLevel;
            // The newline is inserted twice, so a blank line separates the name from the position.
            Node.Tooltip = string.Format("{0}{1}{1}{2}", Node.Text, Environment.NewLine, Node.Position);

            // Three independent coin flips pick one flag from each pair (local or global, locked
            // or not, new email or not), and they are combined with bitwise OR.
            if (Rnd.Next(0, 2) >= 1)
            {
                Status = eUserStatus.LocalUser;
            }
            else
            {
                Status = eUserStatus.GlobalUser;
            }

            if (Rnd.Next(0, 2) >= 1)
            {
                Status = Status | eUserStatus.Locked;
            }
            else
            {
                Status = Status | eUserStatus.NotLocked;
            }

            if (Rnd.Next(0, 2) >= 1)
            {
                Status = Status | eUserStatus.NewEmailPresent;
            }
            else
            {
                Status = Status | eUserStatus.NewEmailAbsent;
            }


            Node.Status = Status;
        }
    }
}
