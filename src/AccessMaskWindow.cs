/*
 * Shows a read-only breakdown of one API key's access mask. The constructor builds the controls,
 * stores the key and fills them in. FillWindow writes the mask, key type and expiry into labels,
 * shows a tick when the mask equals the full set of flags, and sets each checkbox from
 * Util.CallFlags.IsSet for its own flag.
 */
using System.Drawing;
using System.Windows.Forms;
using EVE.Net;
using APIchecker.Properties;

namespace APIchecker {
    public partial class AccessMaskWindow : Form {
        /// <summary>
        /// Key being displayed; FillWindow reads only this field, so changing it shows nothing new
        /// until FillWindow is called again.
        /// </summary>
        public APIKeyInfo API;

        /// <summary>
        /// InitializeComponent must run first because FillWindow writes into the controls it
        /// creates, and API must be assigned before FillWindow or the null check returns early.
        /// </summary>
        public AccessMaskWindow(APIKeyInfo keyinfo) {
            InitializeComponent();
            API = keyinfo;
            FillWindow();
        }

        public void FillWindow(){

            // With no key, the value labels stay empty, every box stays unchecked and the picture
            // keeps the cross image set in the designer.
            if(API == null)
                return;

            // Suspending layout lets the many AutoSize label and checkbox changes settle in one
            // layout pass at ResumeLayout(true).
            this.SuspendLayout();

            ulong a = API.accessMask;

            labelAccessMask.Text = a.ToString();
            labelAccessType.Text = API.type;
            labelExpiry.Text = Util.DisplayDate(API.expires);

            // Exact equality: a mask that matches FullAPI except for one missing or extra bit
            // keeps the cross image.
            if(a == Util.CallFlags.FullAPI)
                pictureFullAPI.Image = Resources.tick;

            // The designer sets AutoCheck to false on every box, so these assignments are the only
            // way their state changes and user clicks do nothing.
            checkPublicCharacterInfo.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.PublicCharacterInfo);
            checkStandings.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.Standings);
            checkMedals.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.Medals);
            checkKillLog.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.KillLog);
            checkFacWarStats.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.FacWarStats);

            checkClones.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.Clones);
            checkSkills.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.Skills);
            checkBookmarks.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.Bookmarks);
            checkLocations.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.Locations);
            checkContracts.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.Contracts);
            checkAccountStatus.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.AccountStatus);
            checkPrivateCharacterInfo.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.PrivateCharacterInfo);
            checkUpcomingCalendarEvents.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.UpcomingCalendarEvents);
            checkSkillQueue.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.SkillQueue);
            checkSkillInTraining.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.SkillInTraining);
            checkCharacterSheet.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.CharacterSheet);
            checkCalendarEventAttendees.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.CalendarEventAttendees);
            checkAssetList.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.AssetList);

            checkChatChannels.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.ChatChannels);
            checkNotificationTexts.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.NotificationTexts);
            checkNotifications.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.Notifications);
            checkMailMessages.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.MailMessages);
            checkMailingLists.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.MailingLists);
            checkMailBodies.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.MailBodies);
            checkContactNotifications.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.ContactNotifications);
            checkContactList.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.ContactList);

            checkResearch.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.Research);
            checkIndustryJobs.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.IndustryJobs);

            checkWalletTransactions.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.WalletTransactions);
            checkWalletJournal.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.WalletJournal);
            checkMarketOrders.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.MarketOrders);
            checkAccountBalance.Checked = Util.CallFlags.IsSet(a, Util.CallFlags.AccountBalance);

            this.ResumeLayout(true);
        }
    }
}
