/*
 * Defines the node type for the user tree and a small immutable record of user details. UserNode
 * keeps a status bit set and an activation date whose setters call OnContentChanged only when the
 * value changes. The three status image properties turn single flags into one of two shared
 * images; the status columns bind to them by their data field names. The two info strings give
 * three caption lines and three value lines that line up row by row when drawn side by side.
 */
using System;
using System.Text;
using System.Drawing;

namespace QuataVik.FlexibleTreeView.Samples
{
	public struct UserInfo
	{
		public readonly string FullName;
		public readonly string Position;
		public readonly int Age;
		public readonly string AccessLevel;
		public UserInfo(string pFullName, string pPosition, int pAge, string pAccessLevel)
		{
			this.FullName = pFullName;
			this.Position = pPosition;
			this.Age = pAge;
			this.AccessLevel = pAccessLevel;
		}
	}

	public class UserNode : NodeEx
	{
		/// <summary>
		/// Loaded once by the static constructor and shared by all nodes; the getters return these
		/// same instances.
		/// </summary>
		static Image img_local;
		static Image img_global;
		static Image img_locked;
		static Image img_unlocked;
		static Image img_newmail;
		static Image img_nonewmail;

		eUserStatus m_Status;
		DateTime m_ActivationDate;

		public string Position;
		public int Age;
		public string AccessLevel;
		public string Tooltip;

		public Image StatusLocal
		{
			get
			{
				// Tests the LocalUser bit alone, so other flags set with it do not change the
				// result.
				if ((this.Status & eUserStatus.LocalUser) == eUserStatus.LocalUser)
				{
					return img_local;
				}
				else
				{
					return img_global;
				}
			}
		}

		public Image StatusLocked
		{
			get
			{
				if ((this.Status & eUserStatus.Locked) == eUserStatus.Locked)
				{
					return img_locked;
				}
				else
				{
					return img_unlocked;
				}
			}
		}

		public Image StatusNewEmail
		{
			get
			{
				if ((this.Status & eUserStatus.NewEmailPresent) == eUserStatus.NewEmailPresent)
				{
					return img_newmail;
				}
				else
				{
					return img_nonewmail;
				}
			}
		}

		public eUserStatus Status 
		{
			get { return m_Status; }
			set 
			{
				// Assigning the current value again raises no content-changed notification.
				if (m_Status != value)
				{
					m_Status = value;
					this.OnContentChanged();
				}
					
			}
		}

		public DateTime ActivationDate
		{
			get
			{
				return m_ActivationDate;
			}
			set
			{
				if (m_ActivationDate != value) 
				{
					m_ActivationDate = value;
					this.OnContentChanged();
				}
			}
		}

		public string FormatedInfoCaptions
		{
			get 
			{
				StringBuilder tStrTotal = new StringBuilder();
				tStrTotal.AppendLine("Position:");
				tStrTotal.AppendLine("Age:");
				// The last line has no trailing newline, so the block is exactly three lines,
				// matching FormatedInfoValues row for row.
				tStrTotal.Append("Access level:");

				return tStrTotal.ToString();
			}
		}

		public string FormatedInfoValues
		{
			get 
			{
				StringBuilder tStrTotal = new StringBuilder();
				// A null Position gives an empty first row and a null AccessLevel an empty last
				// one; Age uses the current culture.
				tStrTotal.AppendLine(Position);
				tStrTotal.AppendLine(Age.ToString());
				tStrTotal.Append(AccessLevel);

				return tStrTotal.ToString();
			}
		}

		static UserNode()
		{
			img_local = Properties.Resources.earth_gray;
			img_global = Properties.Resources.earth_color;
			img_locked = Properties.Resources.locked;
			img_unlocked = Properties.Resources.unlocked;
			img_newmail = Properties.Resources.email_present;
			img_nonewmail = Properties.Resources.email_absent;
		}
	}
}
