/*
 * Shows a corporation sheet in a control hosted by a PopUpBox: the name with ticker, the CEO, the
 * alliance, the member count, the tax rate, and the description rendered by MailParser.
 */
using System;
using System.Windows.Forms;
using EVE.Net.Corporation;

namespace APIchecker
{
	public partial class EntityInformation : UserControl
	{
		public PopUpBox Box;

		/// <summary>
		/// The sheet is queried synchronously before the chained constructor builds the control.
		/// The name passed in is shown only when the sheet gave none, as on an error.
		/// </summary>
		public EntityInformation(string id, string name)
			: this(null, QuerySheet(id))
		{
			if (labelName.Text == "")
				labelName.Text = name;
		}

		public EntityInformation(PopUpBox box, CorporationSheet sheet)
		{
			InitializeComponent();
			Box = box ?? new PopUpBox();
			Box.AddControl(this, true);
			FillControl(sheet);
		}

		private static CorporationSheet QuerySheet(string id)
		{
			CorporationSheet sheet = new CorporationSheet();
			sheet.Query(id);
			return sheet;
		}

		private void FillControl(CorporationSheet sheet)
		{
			if (sheet == null)
				return;
			if (sheet.error != null) {
				textDescription.Text = "Could not fetch the corporation sheet: " + sheet.error.errorMsg;
				return;
			}
			labelName.Text = string.Format("{0} [{1}]", sheet.corporationName, sheet.ticker);
			labelCEO.Text = sheet.ceoName;
			labelAlliance.Text = sheet.allianceID > 0 ? sheet.allianceName : "None";
			labelMembers.Text = sheet.memberCount.ToString();
			labelTax.Text = string.Format("{0} %", sheet.taxRate);
			new MailParser(sheet.description).ToRichTextBox(textDescription, Settings.Current.KeepHTMLMarkup);
		}
	}
}
