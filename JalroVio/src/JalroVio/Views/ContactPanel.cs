/*
 * Builds one fixed-layout contact row as a Panel and fills it from a ContactDetails entry. The
 * constructor creates every child control at fixed pixel positions: avatar with initial, name,
 * three number labels with icons, email, an Outlook badge, a favorite icon and a one-pixel
 * divider. Setup must run afterwards to fill the texts, choose an avatar color from a hash of the
 * name, and set the favorite image from ManageFavorites. The public events keep no delegates of
 * their own; each accessor forwards the handler to a group of child controls, so the sender a
 * handler receives is the clicked child. The owner is an opaque object kept only for IOwnership.
 */
#region

using System;
using System.Windows.Forms;

#endregion

using System.Windows.Forms;

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;

using log4net;
using System.Drawing;
using JalroVio.locale;

namespace JalroVio.Views
{
    using CustomExtensions;

    /// <summary>
    /// The panel is also stored in contactRow, so `this` and contactRow are the same object and
    /// every child is added to this panel.
    /// </summary>
    class ContactPanel : Panel, IOwnership
    {
        /// <summary>
        /// Height used both for the panel and for the divider's vertical position. Rows placed at y
        /// 60, 85 and 110 lie at or past this height, so they show only when the panel is made
        /// taller; OnResize then keeps the divider at the bottom.
        /// </summary>
        public const Int32 CONTROL_HEIGHT = 61;
        
        private Panel contactRow;
        private PictureBox avatar;
        private Label contactName;
        /// <summary>
        /// Created by AddColoredAvatar as a child of avatar, not of the panel; it shows a single
        /// initial over the colored image.
        /// </summary>
        private Label firstNameInAvatar;

        //call type icons and associated numbers
        private PictureBox workPhoneIcon;
        /// <summary>
        /// Shows the entry's presence_id on the work-phone row.
        /// </summary>
        private Label contactExtension;
        private PictureBox homePhoneIcon;
        private Label homeExtn;
        private Label mobilePhoneExtn;
        private PictureBox mobilePhoneIcon;

        //email icon and email textbox
        private PictureBox emailIcon;
        private Label contactEmail;

        /// <summary>
        /// Visible only when the entry's type is exactly "Outlook".
        /// </summary>
        private PictureBox outlookContact;
        
        //Favorite Icon
        private PictureBox favoritesIcon;

        /// <summary>
        /// A one-pixel-high Label used as the divider line; kept in a field so OnResize can
        /// reposition it.
        /// </summary>
        private Label splitter;

        /// <summary>
        /// Null until Setup runs.
        /// </summary>
        private ContactDetails _Details;
        /// <summary>
        /// Zero until Setup runs; it stores whatever index the caller passes to Setup.
        /// </summary>
        private Int32 _Index;
        /// <summary>
        /// Opaque value set through SetOwner; this class never reads it itself.
        /// </summary>
        private object _Owner;

        /// <summary>
        /// This event will handle the Click event of entire panel
        /// excluding other click events
        /// </summary>
        public event EventHandler CommonClick
        {
            // Adds the same delegate to each control in the list, so one subscription fires for a
            // click on any of them. Because contactRow is this panel, clicks on empty panel area
            // also raise it.
            add
            {
                foreach (Control control in CommonClickControls())
                {
                    control.Click += value;
                }
            }
            // Each call builds a fresh list from the same fields, so remove reaches exactly the
            // controls that add reached, as long as the delegate passed is equal to the one added.
            remove
            {
                foreach (Control control in CommonClickControls())
                {
                    control.Click -= value;
                }
            }
        }
        /// <summary>
        /// The phone number labels, the email label and the favorite icon are left out because they
        /// have their own events. The divider is also absent, so a click on it raises nothing.
        /// </summary>
        private List<Control> CommonClickControls() {
            return new List<Control> {
                contactRow,
                avatar,
                contactName,
                firstNameInAvatar,
                workPhoneIcon,
                homePhoneIcon,
                mobilePhoneIcon,
                emailIcon,
                outlookContact
            };
        }

        /// <summary>
        /// The three phone number labels share one event; a handler tells them apart by the sender
        /// it receives.
        /// </summary>
        public event EventHandler ContactExtensionClick
        {
            add
            {
                foreach (Control control in ContactExtensionClickControls())
                {
                    control.Click += value;
                }
            }
            remove
            {
                foreach (Control control in ContactExtensionClickControls())
                {
                    control.Click -= value;
                }
            }
        }

        List<Control> ContactExtensionClickControls() {
            return new List<Control>{
                contactExtension,
                homeExtn,
                mobilePhoneExtn
            };
        }

        /// <summary>
        /// Unlike the click group, this group also includes the email label.
        /// </summary>
        public event EventHandler ContactExtensionMouseHover
        {
            add
            {
                foreach (Control control in ContactExtensionMouseHoverControls())
                {
                    control.MouseHover += value;
                }
            }
            remove
            {
                foreach (Control control in ContactExtensionMouseHoverControls())
                {
                    control.MouseHover -= value;
                }
            }
        }

        /// <summary>
        /// This list matches ContactExtensionMouseLeaveControls, so every control that raises hover
        /// also raises leave.
        /// </summary>
        List<Control> ContactExtensionMouseHoverControls() {
            return new List<Control>{
                contactExtension,
                homeExtn,
                mobilePhoneExtn,
                contactEmail
            };
        }

        public event EventHandler ContactExtensionMouseLeave
        {
            add
            {
                foreach (Control control in ContactExtensionMouseLeaveControls())
                {
                    control.MouseLeave += value;
                }
            }
            remove
            {
                foreach (Control control in ContactExtensionMouseLeaveControls())
                {
                    control.MouseLeave -= value;
                }
            }
        }
        
        List<Control> ContactExtensionMouseLeaveControls() {
            return new List<Control>{
                contactExtension,
                homeExtn,
                mobilePhoneExtn,
                contactEmail
            };
        }

        /// <summary>
        /// Email 
        /// </summary>
        public event System.EventHandler ContactEmailClick
        {
            // Forwards to the email label only; hover and leave on that label come through the
            // ContactExtension hover and leave events instead.
            add
            {
                contactEmail.Click += value;
            }
            remove
            {
                contactEmail.Click -= value;
            }
        }

        /// <summary>
        /// Favorites Icon Click
        /// </summary>
        public event System.EventHandler FavoritesIconClick
        {
            // Clicks on the favorite icon reach only this event, not CommonClick.
            add
            {
                favoritesIcon.Click += value;
            }
            remove
            {
                favoritesIcon.Click -= value;
            }
        }

        public ContactDetails ContactDetails
        {
            get
            {
                return _Details;
            }
        }

        public Int32 ContactIndex
        {
            get
            {
                return _Index;
            }
        }

        /// <summary>
        /// Fills the row from entry; calling it again overwrites the previous entry. entry and
        /// entry.type must not be null, because Equals is called on type. A null first or last name
        /// concatenates as empty text, so first "Ann" with a null last name gives "Ann ".
        /// </summary>
        public void Setup(ContactDetails entry, Int32 index)
        {
            _Details = entry;
            _Index = index;

            // Because contactRow is this panel, the panel's own Tag holds the contact id.
            contactRow.Tag = entry.id;
            contactName.Text = (entry.first_name + " " + entry.last_name).Limit(22);

            // Only null falls back to "...."; an empty presence_id leaves the label blank, unlike
            // the email check below, which also treats "" as missing.
            if (entry.presence_id != null) { contactExtension.Text = entry.presence_id.Limit(22); }
            else { contactExtension.Text = "...."; }

            if (entry.homeNumber != null) { homeExtn.Text = entry.homeNumber.Limit(22); }
            else { homeExtn.Text = "...."; }

            if (entry.mobileNumber != null) { mobilePhoneExtn.Text = entry.mobileNumber.Limit(22); }
            else { mobilePhoneExtn.Text = "...."; }

            // The email text is not passed through Limit; the label's fixed 200 px width bounds
            // what is seen.
            if (entry.email != null && !entry.email.Equals("")) { contactEmail.Text = entry.email; }
            else { contactEmail.Text = "...."; }

            // String.Equals is an ordinal, case-sensitive comparison, so "outlook" would not show
            // the badge.
            outlookContact.Visible = entry.type.Equals("Outlook");

            //Start for Favorites Icon Update
            checkContactIsFavorite(favoritesIcon, entry.id);

            //Draw avatar icon with colored background
            SetupColoredAvatar(entry.first_name, entry.last_name, null);
        }

        /// <summary>
        /// One static ToolTip is shared by all ContactPanel instances; each SetToolTip call
        /// registers one more control with it.
        /// </summary>
        public static ToolTip Tooltip = new ToolTip();
        /// <summary>
        /// Icons sit at x 65 and their texts at x 82, with rows 25 px apart starting at y 35.
        /// AddColoredAvatar must run after avatar exists, because it adds the initial label inside
        /// avatar.
        /// </summary>
        public ContactPanel(String name)
        {
            contactRow = this;
            // Setting Size here raises OnResize before splitter exists, which is why OnResize
            // checks splitter for null.
            contactRow.Size = new Size(342, CONTROL_HEIGHT);
            contactRow.BackColor = Color.Transparent;
            contactRow.Name = name;
            contactRow.Margin = new Padding(1, 0, 0, 0);

            avatar = new PictureBox();
            avatar.Size = new Size(35, 35);
            avatar.Location = new Point(15, 10);
            avatar.Margin = new Padding(0);
            avatar.Name = "Avatar";
            avatar.BackColor = Color.Transparent;
            contactRow.Controls.Add(avatar);
            
            contactName = new Label();
            contactName.Name = "ContactName";
            contactName.Location = new Point(65, 10);
            contactName.BorderStyle = BorderStyle.None;
            contactName.BackColor = Color.Transparent;
            contactName.ForeColor = Color.FromArgb(55, 55, 55);
            contactName.Font = global::Utils.Constants.Robo_13Reg_Font;
            contactName.AutoSize = false;
            contactName.Size = new Size(200, 15);
            contactName.TextAlign = ContentAlignment.MiddleLeft;
            contactName.Margin = new Padding(0);
            contactRow.Controls.Add(contactName);

            // two elements - appropriate icon and extension being call 
            // while user invoking clickToCall
            workPhoneIcon = new PictureBox();
            workPhoneIcon.Size = new Size(15, 15);
            workPhoneIcon.Location = new Point(65, 35);
            workPhoneIcon.Margin = new Padding(0);
            workPhoneIcon.BackColor = Color.Transparent;
            workPhoneIcon.Image = Properties.Resources.contactsPhone;
            workPhoneIcon.Name = "workPhoneIcon";
            contactRow.Controls.Add(workPhoneIcon);
            Tooltip.SetToolTip(workPhoneIcon, Strings.work);

            contactExtension = new Label();
            contactExtension.Location = new Point(82, 35);
            contactExtension.BorderStyle = BorderStyle.None;
            contactExtension.Name = "ContactExtension";
            contactExtension.BackColor = Color.Transparent;
            contactExtension.ForeColor = Color.FromArgb(55, 55, 55);
            contactExtension.Font = global::Utils.Constants.RoboLight_11_5Reg_Font;
            contactExtension.AutoSize = true;
            contactExtension.TextAlign = ContentAlignment.MiddleLeft;
            contactExtension.Margin = new Padding(0);
            contactRow.Controls.Add(contactExtension);
            Tooltip.SetToolTip(contactExtension, Strings.click_call_work_phone);

            homePhoneIcon = new PictureBox();
            homePhoneIcon.Size = new Size(15, 15);
            homePhoneIcon.Location = new Point(65, 60);
            homePhoneIcon.Margin = new Padding(0);
            homePhoneIcon.BackColor = Color.Transparent;
            homePhoneIcon.Image = Properties.Resources.homePhoneIcon;
            homePhoneIcon.Name = "HomePhoneIcon";
            contactRow.Controls.Add(homePhoneIcon);
            Tooltip.SetToolTip(homePhoneIcon, Strings.home_label);

            homeExtn = new Label();
            homeExtn.Location = new Point(82, 60);
            homeExtn.BorderStyle = BorderStyle.None;
            homeExtn.Name = "HomeExtn";
            homeExtn.BackColor = Color.Transparent;
            homeExtn.ForeColor = Color.FromArgb(55, 55, 55);
            homeExtn.Font = global::Utils.Constants.RoboLight_11_5Reg_Font;
            homeExtn.AutoSize = true;
            homeExtn.TextAlign = ContentAlignment.MiddleLeft;
            homeExtn.Margin = new Padding(0);
            contactRow.Controls.Add(homeExtn);
            Tooltip.SetToolTip(homeExtn, Strings.click_home_phone);

            mobilePhoneIcon = new PictureBox();
            mobilePhoneIcon.Size = new Size(15, 15);
            mobilePhoneIcon.Location = new Point(65, 85);
            mobilePhoneIcon.Margin = new Padding(0);
            mobilePhoneIcon.BackColor = Color.Transparent;
            mobilePhoneIcon.Image = Properties.Resources.mobilePhoneIcon;
            mobilePhoneIcon.Name = "MobilePhoneIcon";
            contactRow.Controls.Add(mobilePhoneIcon);
            Tooltip.SetToolTip(mobilePhoneIcon, Strings.mobile);

            mobilePhoneExtn = new Label();
            mobilePhoneExtn.Location = new Point(82, 85);
            mobilePhoneExtn.BorderStyle = BorderStyle.None;
            mobilePhoneExtn.Name = "MobilePhoneExtn";
            mobilePhoneExtn.BackColor = Color.Transparent;
            mobilePhoneExtn.ForeColor = Color.FromArgb(55, 55, 55);
            mobilePhoneExtn.Font = global::Utils.Constants.RoboLight_11_5Reg_Font;
            mobilePhoneExtn.AutoSize = true;
            mobilePhoneExtn.TextAlign = ContentAlignment.MiddleLeft;
            mobilePhoneExtn.Margin = new Padding(0);
            contactRow.Controls.Add(mobilePhoneExtn);
            Tooltip.SetToolTip(mobilePhoneExtn, Strings.click_mobile_phone);

            //email icon
            emailIcon = new PictureBox();
            emailIcon.Size = new Size(15, 15);
            emailIcon.Location = new Point(65, 110);
            emailIcon.Margin = new Padding(0);
            emailIcon.BackColor = Color.Transparent;
            emailIcon.Image = Properties.Resources.contactEmail;
            emailIcon.Name = "EmailIcon";
            contactRow.Controls.Add(emailIcon);
            Tooltip.SetToolTip(emailIcon, Strings.email);

            contactEmail = new Label();
            contactEmail.Location = new Point(82, 110);
            contactEmail.BorderStyle = BorderStyle.None;
            contactEmail.Name = "ContactEmail";
            contactEmail.BackColor = Color.Transparent;
            contactEmail.ForeColor = Color.FromArgb(55, 55, 55);
            contactEmail.Font = global::Utils.Constants.RoboLight_11_5Reg_Font;
            contactEmail.AutoSize = false;
            contactEmail.Size = new Size(200, 14);
            contactEmail.TextAlign = ContentAlignment.MiddleLeft;
            contactEmail.Margin = new Padding(0);
            contactRow.Controls.Add(contactEmail);
            Tooltip.SetToolTip(contactEmail, Strings.click_send_email);

            outlookContact = new PictureBox();
            outlookContact.Image = JalroVio.Properties.Resources.outlook_contact;
            outlookContact.Size = new Size(20, 20);
            outlookContact.Location = new Point(280, 20);
            outlookContact.Margin = new Padding(0);
            outlookContact.BackColor = Color.Transparent;
            outlookContact.Name = "OutlookContact";
            contactRow.Controls.Add(outlookContact);
            Tooltip.SetToolTip(outlookContact, Strings.outlook_contact);

            //FAVORITES ICON FOR CONTACT
            favoritesIcon = new PictureBox();
            favoritesIcon.Size = new Size(20, 20);
            favoritesIcon.Location = new Point(310, 20);
            favoritesIcon.Margin = new Padding(0);
            favoritesIcon.BackColor = Color.Transparent;
            favoritesIcon.Name = "FavoritesIcon";
            contactRow.Controls.Add(favoritesIcon);
            Tooltip.SetToolTip(favoritesIcon, Strings.favorites);

            splitter = new Label();
            splitter.Size = new Size(343, 1);
            splitter.BackColor = Color.Beige;
            splitter.BorderStyle = BorderStyle.None;
            splitter.Margin = new Padding(0);
            // Centered horizontally and placed on the bottom pixel row. With the 342×61 panel and
            // 343×1 divider: (342 − 343) / 2 truncates to 0 and 61 − 1 = 60, so it sits at (0,
            // 60).
            splitter.Location = new Point((contactRow.Size.Width - splitter.Size.Width) / 2, contactRow.Size.Height - splitter.Size.Height);
            contactRow.Controls.Add(splitter);

            Tooltip.SetToolTip(contactRow, Strings.click_detailed_contact);

            AddColoredAvatar();
            // Replaces the Transparent back color set at the start of the constructor.
            this.BackColor = Color.White;
        }
        protected override void OnResize(EventArgs eventargs)
        {
            // Keeps the divider on the bottom row whenever the height changes, using the same
            // formula as the constructor.
            base.OnResize(eventargs);
            if (splitter != null)
            {
                splitter.Location = new Point((contactRow.Size.Width - splitter.Size.Width) / 2, contactRow.Size.Height - splitter.Size.Height);
            }
        }
        /// <summary>
        /// Picks one of six avatar images from the XOR of the UTF-8 bytes of "first last", so the
        /// same name always gets the same color. Example: "A B" gives bytes 0x41, 0x20, 0x42;
        /// 0x41^0x20 = 0x61, then 0x61^0x42 = 0x23 = 35, and 35 % 6 = 5 selects purple. A null name
        /// part contributes nothing, since null concatenates as empty.
        /// </summary>
        private void SetupColoredAvatar(String firstName, String lastName, Object tag)
        {
            Byte nameHash = 0;
            try
            {
                String fullName = firstName + ' ' + lastName;
                Byte[] nameBytes = Encoding.UTF8.GetBytes(fullName);
                for (int i = 0; i < nameBytes.Length; i++)
                {
                    nameHash ^= nameBytes[i];
                }
            }
            catch (Exception)
            {
            }

            // A Byte is never negative, so nameHash % 6 is always 0 to 5 and the default branch is
            // never reached.
            switch (nameHash % 6)
            {
                case 0:
                    avatar.Image = global::Utils.Constants.Avatar_light_green;
                    break;
                case 1:
                    avatar.Image = global::Utils.Constants.Avatar_light_blue;
                    break;
                case 2:
                    avatar.Image = global::Utils.Constants.Avatar_light_orange;
                    break;
                case 3:
                    avatar.Image = global::Utils.Constants.Avatar_light_amber;
                    break;
                case 4:
                    avatar.Image = global::Utils.Constants.Avatar_light_cyan;
                    break;
                case 5:
                    avatar.Image = global::Utils.Constants.Avatar_light_purple;
                    break;
                default:
                    break;
            }

            // Setup passes null here, so any earlier Tag on the initial label is cleared.
            firstNameInAvatar.Tag = tag;
            // Shows the first UTF-16 character of the first name, else of the last name, else "U".
            // Null and "" are both treated as missing.
            if (firstName != "" && firstName != null)
                firstNameInAvatar.Text = firstName[0].ToString();
            else if (lastName != "" && lastName != null)       // if firstname is empty
                firstNameInAvatar.Text = lastName[0].ToString();
            else
                firstNameInAvatar.Text = "U";              // default contact name
        }
        /// <summary>
        /// Looks the id up in the ManageFavorites singleton and sets the given icon's image. Tag
        /// records which image is showing as the string "selected" or "unselected". It works on any
        /// PictureBox passed in, not only this row's favorite icon.
        /// </summary>
        public void checkContactIsFavorite(PictureBox favIcon, string contactID)
        {
            bool isFavourite = false;
            isFavourite = global::Utils.ManageFavorites.Instance().IsFavourite(contactID);

            if (isFavourite)
            {
                favIcon.Image = MainApplication.favorites_selected_Bitmap;
                favIcon.Tag = "selected";
            }
            else
            {
                favIcon.Image = MainApplication.favorites_unselected_Bitmap;
                favIcon.Tag = "unselected";
            }
        }

        /// <summary>
        /// The local named contactRow hides the field and refers to avatar, so the label becomes a
        /// child of the avatar PictureBox. Its location (1, 0) and size 34×35 are therefore
        /// relative to the 35×35 avatar. With a transparent back color, the colored image shows
        /// behind the centered initial.
        /// </summary>
        private void AddColoredAvatar()
        {
            PictureBox contactRow = avatar;
            firstNameInAvatar = new Label();
            firstNameInAvatar.Name = "FirstNameInAvatar";
            firstNameInAvatar.Location = new Point(1, 0);
            firstNameInAvatar.TextAlign = ContentAlignment.MiddleCenter;
            firstNameInAvatar.BorderStyle = BorderStyle.None;
            firstNameInAvatar.BackColor = Color.Transparent;
            firstNameInAvatar.ForeColor = Color.White;
            firstNameInAvatar.TextAlign = ContentAlignment.MiddleCenter;
            firstNameInAvatar.Font = global::Utils.Constants.Robo_17Reg_Font;
            firstNameInAvatar.AutoSize = false;
            firstNameInAvatar.Size = new Size(34, 35);
            firstNameInAvatar.Margin = new Padding(0);
            contactRow.Controls.Add(firstNameInAvatar);
        }

        /// <summary>
        /// Stores the value as given, with no type check; GetOwner returns it unchanged.
        /// </summary>
        public void SetOwner(object owner)
        {
            this._Owner = owner;
        }

        public object GetOwner()
        {
            return this._Owner;
        }
    }
}
