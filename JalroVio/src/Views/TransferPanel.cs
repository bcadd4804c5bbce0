/*
 * Shows a borderless form that lists contacts and transfers the call it was opened for to one of
 * their numbers. The constructor fills the list, leaving out the contact whose email matches the
 * registry's LastUser value. Each key press in the search box restarts a 750 ms timer, and its
 * tick rebuilds the list from ContactHelper.doSearch; text that matches nothing becomes a one-off
 * contact of its own. Clicking a row maps the clicked control back to its contact id and opens a
 * detail panel of numbers, whose transfer icon sends the call to "sip:<number>@<realm>" and
 * disposes the form. The back button closes the detail panel if one is open, and otherwise closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using CustomExtensions;
using Microsoft.Win32;
using Utils;
using JalroVio;

namespace Views
{
    public class TransferPanel : Form
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Read from the registry's LastUser value each time the full list is built, and used to
        /// leave that contact out; while it stays null, contacts whose email is null are left out
        /// as well.
        /// </summary>
        private string userEmailId;
        /// <summary>
        /// This icon and searchIcon below are swapped on transferSearchIcon by searchTextChanged:
        /// clear while the box has text, search while it is empty.
        /// </summary>
        private Bitmap clearIcon = JalroVio.Properties.Resources.search_close;
        private Bitmap searchIcon = JalroVio.Properties.Resources.search;
        Stopwatch watch = new Stopwatch();
        /// <summary>
        /// Debounce timer: transferSearchKeyDown restarts it on every key, and its tick stops it
        /// and runs one search.
        /// </summary>
        System.Windows.Forms.Timer searchContactTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Holds every contact loaded at construction, plus each contact that
        /// buildSearchMatchedList makes up. transferContactDetailedView looks clicked rows up here
        /// by id, so any row shown must have its contact in this list.
        /// </summary>
        List<ContactDetails> allContacts;
        /// <summary>
        /// Non-null only while a detail view is open; transferBack uses that to choose between
        /// closing this panel and closing the whole form.
        /// </summary>
        private CustomFlowLayoutPanel contactDetailedViewPanel;
        /// <summary>
        /// Its callid identifies the call that transferCall hands to CallManager.TransferCall.
        /// </summary>
        private PJManagers.callInformation currentCallInfo;
        private bool newContactRowCreatedForTransfer = false;
        private string newContactRowCreatedForTransferName = null;
        Label contactSearchingLabel;

        private IContainer components = null;
        private PictureBox TransferBackBtn;
        private Label TransferPanelTitle;
        private CustomFlowLayoutPanel TransferContactListContainer;
        private TextBox TransferContactSearchTxtBox;
        private Label label2;
        private CustomFlowLayoutPanel TransferContactList;
        private Label label1;
        private PictureBox transferSearchIcon;

        public TransferPanel(PJManagers.callInformation callInfo)
        {
            InitializeComponent();
            currentCallInfo = callInfo;
            // TextBox height is normally fixed by its font; turning AutoSize off lets the 18 px
            // height below replace the designer's 16.
            TransferContactSearchTxtBox.AutoSize = false;
            TransferContactSearchTxtBox.Size = new System.Drawing.Size(335, 18);
            // Only the contact list is hooked, so the row widths adjust when its scrollbar appears
            // or disappears.
            TransferContactList.Resize += new EventHandler(panelResizeChange);
            // Example: typing "ann" with keys less than 750 ms apart runs one search, 750 ms after
            // the final "n".
            searchContactTimer.Interval = 750;
            searchContactTimer.Tick += new EventHandler(searchContactTimer_handler);
            
            buildTransferContactListRow();

            contactSearchingLabel = new Label();
            contactSearchingLabel.Text = JalroVio.locale.Strings.searching;
            contactSearchingLabel.ForeColor = Constants.HeaderBar;
            contactSearchingLabel.Font = Constants.Robo_14Reg_Font;
            contactSearchingLabel.AutoSize = false;
            contactSearchingLabel.Size = new System.Drawing.Size(360, 30);
            contactSearchingLabel.TextAlign = ContentAlignment.MiddleLeft;
            contactSearchingLabel.Location = new System.Drawing.Point(0, 60);
        }

        /// <summary>
        /// Replaces allContacts with ContactHelper's full list and builds one row per contact.
        /// ToList hands buildCommonContactsRow a copy, so the list it walks is separate from
        /// allContacts.
        /// </summary>
        public void buildTransferContactListRow()
        {
            allContacts = ContactHelper.getContactHelperInstance.getAllContacts();
            buildCommonContactsRow(TransferContactList, "TransferContact", allContacts.ToList(), false, ContactHelper.getContactHelperInstance.getAllContactCount());
        }

        /// <summary>
        /// With createRowForLastObject set, builds a row only for the final entry and skips the
        /// LastUser filter; buildSearchMatchedList uses this for a contact it has just appended.
        /// Otherwise builds a row for each contact whose email differs from LastUser.
        /// originalListCount is not read here.
        /// </summary>
        public void buildCommonContactsRow(Control addContactRowTo, string contactRowName, List<ContactDetails> contactList, bool createRowForLastObject, int originalListCount)
        {
            if (createRowForLastObject)
            {
                createRow(addContactRowTo, contactRowName, contactList.Last());
                return;
            }
            // The null check comes first so the string cast below only runs when LastUser exists.
            // When it is missing, userEmailId keeps whatever value it had before.
            if (Registry.GetValue(Constants.keyName, "LastUser", null) != null)
            {
                userEmailId = (string)Registry.GetValue(Constants.keyName, "LastUser", "");
            }
            foreach (var contact in contactList)
            {
                if (contact.email != userEmailId)
                {
                    createRow(addContactRowTo, contactRowName, contact);
                }
            }
        }
        /// <summary>
        /// Removes and disposes every row and separator in the given panel; a null panel does
        /// nothing.
        /// </summary>
        private void CleanTransferListPanel(CustomFlowLayoutPanel currentContactTab)
        {
            if (currentContactTab != null)
            {
                // The children are copied into a list first, because removing them from Controls
                // while enumerating that same collection would change it during the loop.
                List<Control> currentTabList = currentContactTab.Controls.Cast<Control>().ToList();
                foreach (Control currentContactRow in currentTabList)
                {
                    currentContactTab.Controls.Remove(currentContactRow);
                    currentContactRow.Dispose();
                }
            }
        }

        /// <summary>
        /// Adds two controls per contact to the container: a 342x60 row panel, then a 1 px
        /// separator label. Every clickable child gets transferContactDetailedView, and its Name
        /// tells that handler how far up to climb to reach the row, whose Tag holds the contact id.
        /// </summary>
        public void createRow(Control addContactRowTo, string contactRowName, ContactDetails entry)
        {
            // make a row
            Panel contactRow = new Panel();
            contactRow.Size = new System.Drawing.Size(342, 60);
            contactRow.BackColor = System.Drawing.Color.Transparent;
            contactRow.Name = contactRowName;
            contactRow.Click += new EventHandler(transferContactDetailedView);
            contactRow.Margin = new Padding(1, 0, 0, 0);
            // This id is the key transferContactDetailedView matches against allContacts when the
            // row is clicked.
            contactRow.Tag = entry.id;
            PictureBox avatarImage = new PictureBox();
            avatarImage.Size = new System.Drawing.Size(35, 35);
            avatarImage.Location = new System.Drawing.Point(15, 10);
            avatarImage.Margin = new Padding(0);
            // "Avatar", "ContactName", "ContactExtension" and "workPhoneIcon" are the names that
            // transferContactDetailedView resolves to their parent row.
            avatarImage.Name = "Avatar";
            avatarImage.BackColor = System.Drawing.Color.Transparent;
            avatarImage.Click += new EventHandler(transferContactDetailedView);
            contactRow.Controls.Add(avatarImage);

            Label contactName = new Label();
            contactName.Name = "ContactName";
            contactName.Location = new System.Drawing.Point(65, 10);
            contactName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            contactName.BackColor = System.Drawing.Color.Transparent;
            contactName.ForeColor = System.Drawing.Color.FromArgb(55, 55, 55);
            contactName.Font = Constants.Robo_13Reg_Font;
            contactName.AutoSize = false;
            contactName.Size = new System.Drawing.Size(200, 15);
            // Under Mono a label lower than one line of its text draws nothing.
            contactName.Height = Math.Max(contactName.Height, TextRenderer.MeasureText("Ag", contactName.Font).Height);
            contactName.TextAlign = ContentAlignment.MiddleLeft;
            // First and last name are joined with one space and passed through the Substring
            // extension along with 0 and 22.
            contactName.Text = (entry.first_name + " " + entry.last_name).Substring(entry.first_name + " " + entry.last_name, 0, 22);
            contactName.Margin = new Padding(0);
            contactName.Click += new EventHandler(transferContactDetailedView);
            contactRow.Controls.Add(contactName);
            // Runs after the name label is added; expandParentAnimation is true, so the initial
            // drawn on the avatar also opens the detail view.
            addColoredAvatar(avatarImage, entry.first_name, entry.last_name, true);

            PictureBox workPhoneIcon = new PictureBox();
            workPhoneIcon.Size = new System.Drawing.Size(15, 15);
            workPhoneIcon.Location = new System.Drawing.Point(65, 35);
            workPhoneIcon.Margin = new Padding(0);
            workPhoneIcon.BackColor = System.Drawing.Color.Transparent;
            workPhoneIcon.Image = JalroVio.Properties.Resources.contactsPhone;
            workPhoneIcon.Name = "workPhoneIcon";
            workPhoneIcon.Click += new EventHandler(transferContactDetailedView);
            contactRow.Controls.Add(workPhoneIcon);

            Label contactExtension = new Label();
            contactExtension.Location = new System.Drawing.Point(82, 35);
            contactExtension.BorderStyle = System.Windows.Forms.BorderStyle.None;
            contactExtension.Name = "ContactExtension";
            contactExtension.BackColor = System.Drawing.Color.Transparent;
            contactExtension.ForeColor = System.Drawing.Color.FromArgb(55, 55, 55);
            contactExtension.Font = Constants.RoboLight_11_5Reg_Font;
            contactExtension.AutoSize = true;
            contactExtension.TextAlign = ContentAlignment.MiddleLeft;
            // A contact without a presence id shows "...." in place of an extension.
            if (entry.presence_id != null)
            {
                contactExtension.Text = (entry.presence_id).Substring(entry.presence_id, 0, 22);
            }
            else
            {
                contactExtension.Text = "....";
            }
            contactExtension.Margin = new Padding(0);
            contactExtension.Click += new EventHandler(transferContactDetailedView);
            contactRow.Controls.Add(contactExtension);

            // check if contact belongs to outlook
            if (entry.type.Equals("Outlook"))
            {
                PictureBox outlookIcon = new PictureBox();
                outlookIcon.Image = JalroVio.Properties.Resources.outlook_contact;
                outlookIcon.Size = new System.Drawing.Size(20, 20);
                outlookIcon.Location = new System.Drawing.Point(310, 20);
                outlookIcon.Margin = new Padding(0);
                outlookIcon.BackColor = System.Drawing.Color.Transparent;
                outlookIcon.Name = "OutlookContact";
                outlookIcon.Click += new EventHandler(transferContactDetailedView);
                contactRow.Controls.Add(outlookIcon);
            }
            // The row is added before its separator, so the container holds rows and separators in
            // alternating order.
            addContactRowTo.Controls.Add(contactRow);

            // Create row seperator
            System.Windows.Forms.Label rowSeperator = new Label();
            // panelResizeChange later sets the width of both rows and separators to 340 or 359,
            // overriding the 342 and 343 set here.
            rowSeperator.Size = new System.Drawing.Size(343, 1);
            rowSeperator.BackColor = System.Drawing.Color.Beige;
            rowSeperator.BorderStyle = BorderStyle.None;
            rowSeperator.Margin = new Padding(0);
            addContactRowTo.Controls.Add(rowSeperator);
        }

        /// <summary>
        /// Gives the avatar one of six colours at random and lays a 34x35 label with one initial
        /// over it. The initial is the first letter of the first name, else of the last name, else
        /// nothing; for example, first "" and last "Lee" shows "L". expandParentAnimation only
        /// decides whether that label passes clicks on to the detail view.
        /// </summary>
        public void addColoredAvatar(Control avatar, string firstName, string lastName, bool expandParentAnimation)
        {
            PictureBox coloredAvatar = (PictureBox)avatar;
            Random rnd = new Random();
            // Next(0, 6) returns 0 to 5, so one of the six cases below always sets an image.
            int option = rnd.Next(0, 6);
            switch (option)
            {
                case 0:
                    coloredAvatar.Image = Constants.Avatar_light_green;
                    break;
                case 1:
                    coloredAvatar.Image = Constants.Avatar_light_blue;
                    break;
                case 2:
                    coloredAvatar.Image = Constants.Avatar_light_orange;
                    break;
                case 3:
                    coloredAvatar.Image = Constants.Avatar_light_amber;
                    break;
                case 4:
                    coloredAvatar.Image = Constants.Avatar_light_cyan;
                    break;
                case 5:
                    coloredAvatar.Image = Constants.Avatar_light_purple;
                    break;
            }

            Label avatarFirstName = new Label();
            avatarFirstName.Name = "FirstNameInAvatar";
            avatarFirstName.Location = new System.Drawing.Point(1, 0);
            avatarFirstName.TextAlign = ContentAlignment.MiddleCenter;
            avatarFirstName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            avatarFirstName.BackColor = System.Drawing.Color.Transparent;
            avatarFirstName.ForeColor = System.Drawing.Color.White;
            avatarFirstName.TextAlign = ContentAlignment.MiddleCenter;
            avatarFirstName.Font = Constants.Robo_17Reg_Font;
            avatarFirstName.AutoSize = false;
            avatarFirstName.Size = new System.Drawing.Size(34, 35);
            // The initial label sits inside the avatar PictureBox, which is why
            // transferContactDetailedView climbs two parents for it.
            if (firstName != "" && firstName != null)
            {
                avatarFirstName.Text = firstName[0].ToString();
            }
            else if (lastName != "" && lastName != null)
            {
                avatarFirstName.Text = lastName[0].ToString();
            }
            else
            {
                avatarFirstName.Text = "";
            }
            avatarFirstName.Margin = new Padding(0);
            if (expandParentAnimation)
            {
                avatarFirstName.Click += new EventHandler(transferContactDetailedView);
            }
            coloredAvatar.Controls.Add(avatarFirstName);
        }

        /// <summary>
        /// Opens the detail view for the contact behind whatever part of a row was clicked. The
        /// sender's Name picks the row panel: direct row children go up one parent, the initial
        /// label goes up two, and any other sender, such as the row itself, is used as it is.
        /// </summary>
        public void transferContactDetailedView(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            Control targetControl = null;

            // First, obtain a reference to the Parent control
            if (control.Name.Equals("ContactName") || control.Name.Equals("Avatar") || control.Name.Equals("ContactExtension") || control.Name.Equals("workPhoneIcon"))
            {
                targetControl = control.Parent;
            }
            else if (control.Name.Equals("FirstNameInAvatar"))
            {
                targetControl = control.Parent.Parent;
            }
            else
            {
                targetControl = control;
            }

            // Compares the row's Tag with each contact's id and opens a view only for the first
            // match; a Tag with no match opens nothing.
            foreach (ContactDetails entry in allContacts)
            {
                if (entry.id.Equals(targetControl.Tag))
                {
                    CreateNewDetailedView(entry);
                    break;
                }
            }
        }

        /// <summary>
        /// Builds a new 360x368 scrolling panel showing the avatar and name, and one transfer row
        /// plus separator for each of the work, mobile and home numbers that is not null. The field
        /// is pointed at this new panel, so transferBack only ever removes the most recent one.
        /// </summary>
        public void CreateNewDetailedView(ContactDetails contactDetails)
        {

            contactDetailedViewPanel = new CustomFlowLayoutPanel();
            contactDetailedViewPanel.Name = "ContactDetailedViewPanel";
            contactDetailedViewPanel.Size = new System.Drawing.Size(360, 368);
            contactDetailedViewPanel.AutoScroll = true;
            contactDetailedViewPanel.WrapContents = true;
            contactDetailedViewPanel.Margin = new Padding(0);
            PictureBox avatarImage = new PictureBox();
            avatarImage.Size = new System.Drawing.Size(35, 35);
            avatarImage.Margin = new Padding(20, 20, 0, 30);
            avatarImage.Name = "Avatar";
            avatarImage.BackColor = System.Drawing.Color.Transparent;
            Label contactName = new Label();
            contactName.BorderStyle = BorderStyle.None;
            contactName.BackColor = System.Drawing.Color.Transparent;
            contactName.ForeColor = System.Drawing.Color.FromArgb(55, 55, 55);
            contactName.Font = Constants.Robo_17Reg_Font;
            contactName.AutoSize = true;
            contactName.Size = new System.Drawing.Size(200, 30);
            contactName.TextAlign = ContentAlignment.MiddleLeft;
            contactName.Text = (contactDetails.first_name + " " + contactDetails.last_name).Substring(contactDetails.first_name + " " + contactDetails.last_name, 0, 22);
            contactName.Margin = new Padding(25, 22, 0, 0);
            addColoredAvatar(avatarImage, contactDetails.first_name, contactDetails.last_name, true);
            contactDetailedViewPanel.Controls.Add(avatarImage);
            contactDetailedViewPanel.Controls.Add(contactName);

            // work extension
            if (contactDetails.presence_id != null)
            {
                // Only the work heading is localized; "Mobile" and "Home" are literal text.
                createContactRowForDetailedView(contactDetailedViewPanel, JalroVio.locale.Strings.work, contactDetails.presence_id);
                addLineSeparator(contactDetailedViewPanel);
            }

            // mobile no
            if (contactDetails.mobileNumber != null)
            {
                createContactRowForDetailedView(contactDetailedViewPanel, "Mobile", contactDetails.mobileNumber);
                addLineSeparator(contactDetailedViewPanel);
            }

            // home number
            if (contactDetails.homeNumber != null)
            {
                createContactRowForDetailedView(contactDetailedViewPanel, "Home", contactDetails.homeNumber);
                addLineSeparator(contactDetailedViewPanel);
            }            

            // The panel joins the search box and list inside the container; BringToFront puts it
            // above them in z-order, and docking it to the bottom places it over the list area.
            TransferContactListContainer.Controls.Add(contactDetailedViewPanel);
            contactDetailedViewPanel.BringToFront();
            contactDetailedViewPanel.Show();
            contactDetailedViewPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        }

        /// <summary>
        /// Builds one 340x60 row showing the number type, the number, and a transfer icon. The row
        /// is named after extnType, and the number label is named "Extension", which is how
        /// transferCall finds the number from the icon it was given.
        /// </summary>
        public void createContactRowForDetailedView(Control addToControl, string extnType, string contactExtn)
        {
            log.Debug("createContactRowForDetailedView for " + extnType + " extn :" + contactExtn);
            // create Work extension heading
            Panel ExtnRow = new Panel();
            ExtnRow.Size = new System.Drawing.Size(340, 60);
            ExtnRow.BackColor = System.Drawing.Color.Transparent;
            ExtnRow.Name = extnType;
            ExtnRow.Margin = new Padding(10, 0, 0, 0);

            Label numberTypeLabel = new Label();
            numberTypeLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            numberTypeLabel.Location = new System.Drawing.Point(10, 10);
            numberTypeLabel.BackColor = System.Drawing.Color.Transparent;
            numberTypeLabel.ForeColor = Constants.Calvitor_Red;
            numberTypeLabel.Font = Constants.RoboMedium_13Reg_Font;
            numberTypeLabel.AutoSize = false;
            numberTypeLabel.Text = extnType;
            numberTypeLabel.Size = new System.Drawing.Size(200, 15);
            // Gets the same minimum height as the name label in createRow.
            numberTypeLabel.Height = Math.Max(numberTypeLabel.Height, TextRenderer.MeasureText("Ag", numberTypeLabel.Font).Height);
            numberTypeLabel.TextAlign = ContentAlignment.MiddleLeft;

            Label numberLabel = new Label();
            numberLabel.Location = new System.Drawing.Point(10, 35);
            numberLabel.BackColor = System.Drawing.Color.Transparent;
            numberLabel.ForeColor = System.Drawing.Color.FromArgb(55, 55, 55);
            numberLabel.Font = Constants.Robo_15Reg_Font;
            // transferCall finds this label by this name, and its Text becomes the user part of
            // the SIP URI.
            numberLabel.Name = "Extension";
            numberLabel.AutoSize = false;
            // Whatever text the Substring extension returns here is exactly what gets dialled, not
            // the raw contactExtn.
            numberLabel.Text = contactExtn.Substring(contactExtn, 0, 22);
            numberLabel.Size = new System.Drawing.Size(200, 20);
            numberLabel.TextAlign = ContentAlignment.MiddleLeft;
            PictureBox transferIcon = new PictureBox();
            transferIcon.Location = new System.Drawing.Point(295, 15);
            transferIcon.Image = JalroVio.Properties.Resources.transfer_in_detailed_contact;
            transferIcon.Size = new System.Drawing.Size(35, 35);
            transferIcon.BackColor = System.Drawing.Color.Transparent;
            transferIcon.Click += new EventHandler(transferCall);

            ExtnRow.Controls.Add(numberTypeLabel);
            ExtnRow.Controls.Add(transferIcon);
            ExtnRow.Controls.Add(numberLabel);
            addToControl.Controls.Add(ExtnRow);
        }

        /// <summary>
        /// Appends a 320 px line indented 20 px; a null target adds nothing.
        /// </summary>
        public void addLineSeparator(Control addToControl)
        {
            if (addToControl != null)
            {
                Label lineSeparator = new Label();
                lineSeparator.Size = new System.Drawing.Size(320, 1);
                lineSeparator.BackColor = System.Drawing.Color.Beige;
                lineSeparator.BorderStyle = BorderStyle.None;
                lineSeparator.Margin = new Padding(20, 1, 0, 0);
                addToControl.Controls.Add(lineSeparator);
            }
        }

        /// <summary>
        /// Sets every child of the list to 340 px while the vertical scrollbar shows, leaving room
        /// for it, and to 359 px when no scrollbar shows. Separators are children too, so they are
        /// resized along with the rows.
        /// </summary>
        public void panelResizeChange(object sender, EventArgs e)
        {
            log.Debug("Layout change event handler");
            Panel panel = (Panel)sender;
            if (panel.VerticalScroll.Visible)
            {
                foreach (Control item in panel.Controls)
                {
                    item.Width = 340;
                }
            }
            else
            {
                foreach (Control item in panel.Controls)
                {
                    item.Width = 359;
                }
            }
        }

        /// <summary>
        /// The clicked icon's parent is the row built by createContactRowForDetailedView. The
        /// "Extension" label found there and the CallManager realm form the target; for example,
        /// extension 204 becomes "sip:204@" followed by the realm. If the realm is null, no
        /// transfer is attempted and the form stays open.
        /// </summary>
        private void transferCall(object sender, EventArgs e)
        {
            log.Debug("Transfer Clicked");
            PictureBox transferButton = (PictureBox)sender;
            Control transferTarget = transferButton.Parent;
            if (transferTarget != null)
            {
                Control extnControl = findControlInCurrentControl(transferTarget, "Extension");
                if (extnControl != null)
                {
                    log.Debug("Transfer target type: " + transferTarget.Name + " extn: " + extnControl.Text);
                    var callManager = PJManagers.CallManager.Instance;
                    string domain = callManager.getRealm();
                    if (domain != null)
                    {
                        string target = "sip:" + extnControl.Text + "@" + domain;
                        log.Debug("Transfer target URI " + extnControl.Text);
                        // The call is handed off before Dispose, because Dispose tears down the
                        // controls whose text was just read.
                        callManager.TransferCall(currentCallInfo.callid, target);
                        Dispose();
                    }
                }
                else
                {
                    log.Debug("Transfer failed. Target Extension is empty");
                    return;
                }
            }
            else
            {
                log.Debug("Transfer failed. Target Extension is empty");
            }            
        }

        /// <summary>
        /// Controls.Find with searchAllChildren set to true searches the whole subtree and returns
        /// the first control with that name, or null if there is none. It throws for a null or
        /// empty key; that exception is logged here and null is returned.
        /// </summary>
        public Control findControlInCurrentControl(Control findInControl, string findControlByName)
        {
            Control searchedControl = null;
            try
            {
                Control[] findControl = findInControl.Controls.Find(findControlByName, true);
                if (findControl != null && findControl.Length != 0)
                {
                    searchedControl = findControl[0];
                }
            }
            catch (Exception ex)
            {
                log.Debug("findControlInCurrentControl: control not found " + ex);
            }
            return searchedControl;
        }

        /// <summary>
        /// Back is two-level: while a detail view is open it removes that view and stays on the
        /// list, and otherwise it hides and disposes the form.
        /// </summary>
        private void transferBack(object sender, EventArgs e)
        {
            log.Debug("transferBack clicked");
            if (contactDetailedViewPanel != null)
            {
                log.Debug("closing detailed view contact panel");
                // remove detailed view panel
                List<Control> currentTabList = contactDetailedViewPanel.Controls.Cast<Control>().ToList();
                foreach (Control currentContactRow in currentTabList)
                {
                    contactDetailedViewPanel.Controls.Remove(currentContactRow);
                    currentContactRow.Dispose();
                }
                contactDetailedViewPanel.Dispose();

                TransferContactListContainer.Controls.Remove(contactDetailedViewPanel);
                // Clearing the field makes the next back press close the form instead.
                contactDetailedViewPanel = null;
            }
            else
            {
                log.Debug("closing transfer view panel");
                Hide();
                Dispose();
            }
        }

        /// <summary>
        /// Swaps the search or clear icon to match the box, then rebuilds the list from doSearch on
        /// the trimmed text, so "  ann " searches for "ann". The search only runs when the
        /// container still holds a control named TransferContactList and that list is visible.
        /// </summary>
        private void searchTextChanged()
        {
            log.Debug("search contact for transfer " + TransferContactSearchTxtBox.Text);
            if (!TransferContactSearchTxtBox.Text.Equals(""))
            {
                transferSearchIcon.Image = clearIcon;
            }
            else
            {
                transferSearchIcon.Image = searchIcon;
            }
            if (TransferContactListContainer.Controls.ContainsKey("TransferContactList"))
            {
                log.Debug("TransferContactListContainer contains TransferContactList");
                if (TransferContactList.Visible)
                {
                    log.Debug("ContactsPanel contains CorporateContactsPanel");

                    buildSearchMatchedList(TransferContactList, TransferContactSearchTxtBox.Text.Trim(), ContactHelper.getContactHelperInstance.doSearch(TransferContactSearchTxtBox.Text.Trim(), false));
                    return;
                }
            }
            else
            {
                log.Debug("TransferContactListContainer does not contain TransferContactList");
            }
        }

        /// <summary>
        /// Empties the list, then rebuilds it from the matches. When there are none, it makes up a
        /// contact whose name, presence id and id are all the typed text, so a typed number can
        /// still be opened and transferred to.
        /// </summary>
        private void buildSearchMatchedList(Control targetPanel, String textToSearch , List<ContactDetails> searchList)
        {
            CleanTransferListPanel((CustomFlowLayoutPanel)targetPanel);
            if (searchList.Count == 0)
            {
                ContactDetails anonymousContact = new ContactDetails();
                anonymousContact.first_name = textToSearch;
                anonymousContact.presence_id = textToSearch;
                anonymousContact.id = textToSearch;
                anonymousContact.type = "";
                searchList.Add(anonymousContact);
                // Added to allContacts so that clicking the new row finds it by id; searchList
                // gets it too, because the rebuild below draws only the last entry.
                allContacts.Add(anonymousContact);
                buildCommonContactsRow(TransferContactList, "TransferContact", searchList.ToList(), true, searchList.Count());
            }
            else
            {
                buildCommonContactsRow(TransferContactList, "TransferContact", searchList.ToList(), false, searchList.Count());
            }
        }

        /// <summary>
        /// Stops the timer so each burst of typing triggers only one search, then runs it.
        /// </summary>
        public void searchContactTimer_handler(Object obj, EventArgs e)
        {
            log.Debug("searchContactTimer_handler timer");
            if (searchContactTimer.Enabled)
            {
                searchContactTimer.Stop();
            }
            searchTextChanged();
        }

        /// <summary>
        /// KeyDown fires before the typed character reaches the box, but the search reads the text
        /// 750 ms later, so it sees the edit. Stopping and starting again restarts the full
        /// interval.
        /// </summary>
        private void transferSearchKeyDown(object sender, KeyEventArgs e)
        {
            log.Debug("transferSearchKeyDown");
            if (searchContactTimer.Enabled)
            {
                searchContactTimer.Stop();
            }
            searchContactTimer.Start();
        }

        /*
        * Call back for click event on the icon next to search text box
        * Clears whatever is typed in the search box and refreshes the list
        */
        private void clearSearch_Click(object sender, EventArgs e)
        {
            // A pending timer is stopped so the search runs right away on the cleared text, and
            // does not run a second time when the timer would have fired.
            log.Info("clearSearch_Click in Transfer");
            if (!TransferContactSearchTxtBox.Text.Equals(""))
            {
                TransferContactSearchTxtBox.Text = "";
            }
            if (searchContactTimer.Enabled)
            {
                searchContactTimer.Stop();
            }
            searchTextChanged();
        }

        /// <summary>
        /// transferCall and transferBack both reach this through Dispose(), which passes disposing
        /// as true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // A search still pending must not tick on the disposed controls.
            if (disposing)
            {
                searchContactTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a back button and title above a 1 px divider, then at y=33 a 360x372
        /// container holding the search box, the search or clear icon, a second divider and the
        /// scrolling contact list. The container ends at y=405, the form's client height. Layout is
        /// suspended while these are added and resumed at the end, and the back button's and icon's
        /// Click events are wired here to transferBack and clearSearch_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.TransferBackBtn = new System.Windows.Forms.PictureBox();
            this.TransferPanelTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TransferContactListContainer = new Utils.CustomFlowLayoutPanel();
            this.TransferContactSearchTxtBox = new System.Windows.Forms.TextBox();
            this.transferSearchIcon = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TransferContactList = new Utils.CustomFlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.TransferBackBtn)).BeginInit();
            this.TransferContactListContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transferSearchIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // TransferBackBtn
            // 
            this.TransferBackBtn.Image = JalroVio.Properties.Resources.transfer_back_icon;
            this.TransferBackBtn.Location = new System.Drawing.Point(5, 2);
            this.TransferBackBtn.Margin = new System.Windows.Forms.Padding(0);
            this.TransferBackBtn.Name = "TransferBackBtn";
            this.TransferBackBtn.Size = new System.Drawing.Size(25, 25);
            this.TransferBackBtn.TabIndex = 0;
            this.TransferBackBtn.TabStop = false;
            this.TransferBackBtn.Click += new System.EventHandler(this.transferBack);
            // 
            // TransferPanelTitle
            // 
            this.TransferPanelTitle.AutoSize = true;
            this.TransferPanelTitle.Font = new System.Drawing.Font("Roboto", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TransferPanelTitle.Location = new System.Drawing.Point(148, 6);
            this.TransferPanelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.TransferPanelTitle.Name = "TransferPanelTitle";
            this.TransferPanelTitle.Size = new System.Drawing.Size(61, 17);
            this.TransferPanelTitle.TabIndex = 1;
            this.TransferPanelTitle.Text = "Transfer";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Beige;
            this.label1.Location = new System.Drawing.Point(0, 29);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(360, 1);
            this.label1.TabIndex = 3;
            this.label1.Text = "label1";
            // 
            // TransferContactListContainer
            // 
            this.TransferContactListContainer.Controls.Add(this.TransferContactSearchTxtBox);
            this.TransferContactListContainer.Controls.Add(this.transferSearchIcon);
            this.TransferContactListContainer.Controls.Add(this.label2);
            this.TransferContactListContainer.Controls.Add(this.TransferContactList);
            this.TransferContactListContainer.Location = new System.Drawing.Point(0, 33);
            this.TransferContactListContainer.Margin = new System.Windows.Forms.Padding(0);
            this.TransferContactListContainer.Name = "TransferContactListContainer";
            this.TransferContactListContainer.Size = new System.Drawing.Size(360, 372);
            this.TransferContactListContainer.TabIndex = 2;
            // 
            // TransferContactSearchTxtBox
            // 
            this.TransferContactSearchTxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TransferContactSearchTxtBox.Font = new System.Drawing.Font("Roboto", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TransferContactSearchTxtBox.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.TransferContactSearchTxtBox.Location = new System.Drawing.Point(0, 0);
            this.TransferContactSearchTxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.TransferContactSearchTxtBox.Name = "TransferContactSearchTxtBox";
            this.TransferContactSearchTxtBox.Size = new System.Drawing.Size(335, 16);
            this.TransferContactSearchTxtBox.TabIndex = 1;
            this.TransferContactSearchTxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TransferContactSearchTxtBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.transferSearchKeyDown);
            // 
            // transferSearchIcon
            // 
            this.transferSearchIcon.Image = JalroVio.Properties.Resources.search;
            this.transferSearchIcon.Location = new System.Drawing.Point(335, 0);
            this.transferSearchIcon.Margin = new System.Windows.Forms.Padding(0);
            this.transferSearchIcon.Name = "transferSearchIcon";
            this.transferSearchIcon.Size = new System.Drawing.Size(22, 18);
            this.transferSearchIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.transferSearchIcon.TabIndex = 4;
            this.transferSearchIcon.TabStop = false;
            this.transferSearchIcon.Click += new System.EventHandler(this.clearSearch_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Beige;
            this.label2.Location = new System.Drawing.Point(3, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(360, 1);
            this.label2.TabIndex = 2;
            this.label2.Text = "label2";
            // 
            // TransferContactList
            // 
            this.TransferContactList.AutoScroll = true;
            this.TransferContactList.Location = new System.Drawing.Point(0, 19);
            this.TransferContactList.Margin = new System.Windows.Forms.Padding(0);
            this.TransferContactList.Name = "TransferContactList";
            this.TransferContactList.Size = new System.Drawing.Size(360, 351);
            this.TransferContactList.TabIndex = 3;
            // 
            // TransferPanel
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 405);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TransferContactListContainer);
            this.Controls.Add(this.TransferPanelTitle);
            this.Controls.Add(this.TransferBackBtn);
            this.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TransferPanel";
            this.Text = "TransferPanel";
            ((System.ComponentModel.ISupportInitialize)(this.TransferBackBtn)).EndInit();
            this.TransferContactListContainer.ResumeLayout(false);
            this.TransferContactListContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transferSearchIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
