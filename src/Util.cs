using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace APIchecker
{
    public static class Util
    {
        public delegate void CallbackFunction();
        public delegate void ParameterizedCallbackFunction(object data);
        public delegate void DoubleParameterizedCallbackFunction(object sender, object data);
        public delegate void WindowCallbackFunction(object sender, EventArgs e);
        public delegate void ValidationCallbackFunction(object sender, ref bool accept);

        /// <summary>
        ///  Sorts list view rows by the text of one column; numbers and dates are compared by value
        /// </summary>
        public class ListViewItemComparer : IComparer
        {
            public int Column { get; set; }
            public SortOrder Order { get; set; }

            public ListViewItemComparer(int column, SortOrder order)
            {
                Column = column;
                Order = order;
            }

            /// <summary>
            ///  Column header clicked: toggle the order of the same column, sort ascending by another one
            /// </summary>
            public void Handle(int column)
            {
                if (column == Column)
                {
                    Order = (Order == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
                }
                else
                {
                    Column = column;
                    Order = SortOrder.Ascending;
                }
            }

            /// <summary>
            /// When both cells are numbers under the current culture they compare as numbers, so
            /// "9" sorts before "10". Otherwise two dates compare as dates, and anything else, a
            /// number against text included, compares as case-insensitive text. SortOrder.None
            /// treats all rows as equal.
            /// </summary>
            public int Compare(object x, object y)
            {
                if (Order == SortOrder.None) return 0;

                string a = CellText(x);
                string b = CellText(y);
                decimal na, nb;
                DateTime da, db;
                int result;
                if (decimal.TryParse(a, NumberStyles.Number, CultureInfo.CurrentCulture, out na) &&
                    decimal.TryParse(b, NumberStyles.Number, CultureInfo.CurrentCulture, out nb))
                    result = na.CompareTo(nb);
                else if (DateTime.TryParse(a, out da) && DateTime.TryParse(b, out db))
                    result = da.CompareTo(db);
                else
                    result = string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);

                return (Order == SortOrder.Descending) ? -result : result;
            }

            private string CellText(object o)
            {
                ListViewItem item = o as ListViewItem;
                // A missing row, or a column beyond the row's cells, counts as empty text.
                if (item == null || Column >= item.SubItems.Count) return "";
                return item.SubItems[Column].Text;
            }
        }

        /// <summary>
        ///  Access mask bits of an EVE XML API character key
        /// </summary>
        public static class CallFlags
        {
            public const ulong AccountBalance = 1;
            public const ulong AssetList = 2;
            public const ulong CalendarEventAttendees = 4;
            public const ulong CharacterSheet = 8;
            public const ulong ContactList = 16;
            public const ulong ContactNotifications = 32;
            public const ulong FacWarStats = 64;
            public const ulong IndustryJobs = 128;
            public const ulong KillLog = 256;
            public const ulong MailBodies = 512;
            public const ulong MailingLists = 1024;
            public const ulong MailMessages = 2048;
            public const ulong MarketOrders = 4096;
            public const ulong Medals = 8192;
            public const ulong Notifications = 16384;
            public const ulong NotificationTexts = 32768;
            public const ulong Research = 65536;
            public const ulong SkillInTraining = 131072;
            public const ulong SkillQueue = 262144;
            public const ulong Standings = 524288;
            public const ulong UpcomingCalendarEvents = 1048576;
            public const ulong WalletJournal = 2097152;
            public const ulong WalletTransactions = 4194304;
            public const ulong PublicCharacterInfo = 8388608;
            public const ulong PrivateCharacterInfo = 16777216;
            public const ulong AccountStatus = 33554432;
            public const ulong Contracts = 67108864;
            public const ulong Locations = 134217728;
            public const ulong Bookmarks = 268435456;
            public const ulong ChatChannels = 536870912;
            public const ulong Clones = 1073741824;
            public const ulong Skills = 2147483648;
            // Every call the checker needs (bits 0-29); Clones and Skills are not required
            public const ulong FullAPI = 1073741823;

            /// <summary>
            /// True only when every bit of flag is set in mask; a flag of 0 always counts as set.
            /// For example IsSet(FullAPI, Clones) is false.
            /// </summary>
            public static bool IsSet(ulong mask, ulong flag)
            {
                return (mask & flag) == flag;
            }
        }

        public static class RefTypes
        {
            /// <summary>
            ///  Wallet journal refTypeIDs that are transfers between two characters
            ///  (player trading, market transaction, player donation, corporation account withdrawal, contracts)
            /// </summary>
            public static List<int> RefTypesList()
            {
                // A new list on each call, so callers may change it.
                return new List<int> { 1, 2, 10, 37, 63, 64, 65, 66, 67, 68, 69, 70, 71 };
            }
        }

        /// <summary>
        ///  Date as shown to the user; unset dates (year 1) are shown empty
        /// </summary>
        public static string DisplayDate(DateTime date)
        {
            // Year 1 is the smallest DateTime year, so this catches DateTime.MinValue and default
            // dates.
            if (date.Year <= 1) return "";
            return date.ToString("G", CultureInfo.CurrentCulture);
        }

        public static string FormatNumber(decimal number)
        {
            // Two decimals with the current culture's group separator, e.g. 1234.5 becomes
            // "1,234.50" under en-US.
            return number.ToString("N2", CultureInfo.CurrentCulture);
        }

        /// <summary>
        ///  Formats a number written in invariant notation; other text is returned unchanged
        /// </summary>
        public static string FormatNumber(string number)
        {
            decimal value;
            // Float style takes a sign, decimal point and exponent but no group separator. So
            // "1e3" is formatted as a thousand, while "1,234" comes back unchanged. Null fails the
            // parse and is returned as null.
            if (decimal.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return FormatNumber(value);
            return number;
        }

        public static string FormatThousands(long number)
        {
            return number.ToString("N0", CultureInfo.CurrentCulture);
        }

        /// <summary>
        ///  Duration in years, months and days (every caller asks for the short form)
        /// </summary>
        public static string FormatTimeSpan(TimeSpan span, bool detailed)
        {
            // A negative span is shown by its magnitude; the flag is not read.
            if (span < TimeSpan.Zero) span = span.Negate();
            List<string> parts = new List<string>();
            // Years count 365 days and months 30, with no leap days, and hours are dropped. For
            // example 400 days gives "1 year, 1 month, 5 days" and 364 days "12 months, 4 days".
            AddUnit(parts, span.Days / 365, "year");
            AddUnit(parts, span.Days % 365 / 30, "month");
            AddUnit(parts, span.Days % 365 % 30, "day");
            if (parts.Count == 0) return "less than a day";
            return string.Join(", ", parts);
        }

        private static void AddUnit(List<string> parts, int count, string unit)
        {
            // Zero counts are left out; any count but 1 takes a plural s.
            if (count > 0) parts.Add(count + " " + unit + (count == 1 ? "" : "s"));
        }

        /// <summary>
        ///  Opens a file or an address with the system's default program: through xdg-open on Unix (Mono)
        /// </summary>
        public static void OpenWithDefaultProgram(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + target.Replace("\"", "\\\"") + "\""); // one argument, spaces and all
            else
                System.Diagnostics.Process.Start(target);
        }

        /// <summary>
        ///  Ctrl+A selects all rows, Ctrl+C copies the selected rows as tab-separated text
        /// </summary>
        public static void ListViewOnKeyDownHandler(object sender, KeyEventArgs e)
        {
            ListView list = sender as ListView;
            // Only Ctrl combinations are handled; other keys pass on with Handled left false.
            if (list == null || !e.Control) return;

            if (e.KeyCode == Keys.A)
            {
                list.BeginUpdate();
                foreach (ListViewItem item in list.Items) item.Selected = true;
                list.EndUpdate();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.C && list.SelectedItems.Count > 0)
            {
                StringBuilder text = new StringBuilder();
                foreach (ListViewItem item in list.SelectedItems)
                {
                    List<string> cells = new List<string>();
                    foreach (ListViewItem.ListViewSubItem sub in item.SubItems) cells.Add(sub.Text);
                    text.AppendLine(string.Join("\t", cells));
                }
                // At least one row is selected, so the text holds at least a line break; SetText
                // throws on empty text.
                Clipboard.SetText(text.ToString());
                e.Handled = true;
            }
        }

        /// <summary>
        ///  Image list key (minusten ... plusten) of a contact standing
        /// </summary>
        public static string StandingsImageKey(int standing)
        {
            // Same bands as Standing.ConvertToStandingLevel; the keys must match the image list
            // key names.
            if (standing > 5) return "plusten";
            if (standing > 0) return "plusfive";
            if (standing == 0) return "neutral";
            if (standing >= -5) return "minusfive";
            return "minusten";
        }

        /// <summary>
        ///  Comma-separated type IDs
        /// </summary>
        public static string IDString(List<EveData.Type> types)
        {
            List<string> ids = new List<string>();
            foreach (EveData.Type t in types) ids.Add(t.ID);
            // An empty list gives an empty string.
            return string.Join(",", ids);
        }

        public static bool SkillRequirementMet(EveData.Type skill, int level, List<EVE.Net.Character.CharacterSheet.Skill> skills)
        {
            int found = 0;
            return SkillRequirementMet(skill, level, skills, ref found);
        }

        /// <summary>
        ///  True when the character has the skill at the level or higher; foundLevel gets the trained level (0 if untrained)
        /// </summary>
        public static bool SkillRequirementMet(EveData.Type skill, int level, List<EVE.Net.Character.CharacterSheet.Skill> skills, ref int foundLevel)
        {
            // Reset before the null check so callers never keep a stale value.
            foundLevel = 0;
            if (skill == null || skills == null) return false;
            foreach (EVE.Net.Character.CharacterSheet.Skill s in skills)
            {
                // Only the first entry with a matching ID counts; IDs are matched as
                // invariant-culture text.
                if (s.typeID.ToString(CultureInfo.InvariantCulture) == skill.ID)
                {
                    foundLevel = s.level;
                    break;
                }
            }
            // An untrained skill counts as level 0, so a required level of 0 or less is met
            // whenever skill and list are non-null.
            return foundLevel >= level;
        }
    }

    public static class StringExtensions
    {
        /// <summary>
        ///  "None" for an empty text, as in EVE killmails
        /// </summary>
        public static string NoneIfEmpty(this string s)
        {
            return string.IsNullOrEmpty(s) ? "None" : s;
        }
    }
}
