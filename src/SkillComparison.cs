/*
 * Lists entries as coloured rows, green when the requirement is met and red otherwise, with an
 * empty-named entry drawn as a bare separator row.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace APIchecker
{
	public partial class SkillComparison : UserControl
	{
		// One line; Entry("", true, "") is a separator line.
		public class Entry
		{
			public string Name { get; set; }
			public bool RequirementMet { get; set; }
			public string Description { get; set; }

			public Entry(string name, bool requirementMet, string description)
			{
				Name = name;
				RequirementMet = requirementMet;
				Description = description;
			}
		}

		public SkillComparison()
		{
			InitializeComponent();
		}

		public void ClearControl()
		{
			listEntries.Items.Clear();
		}

		public void FillControl(List<Entry> entries)
		{
			// BeginUpdate holds redrawing until the whole list is rebuilt.
			listEntries.BeginUpdate();
			listEntries.Items.Clear();
			foreach (Entry entry in entries) {
				ListViewItem item = listEntries.Items.Add(entry.Name);
				if (string.IsNullOrEmpty(entry.Name))
					continue;
				// Newlines are flattened for the column, e.g. "A\nB" shows as "A; B", while the
				// tooltip keeps the full text.
				item.SubItems.Add(entry.Description == null ? "" : entry.Description.Replace("\n", "; "));
				item.ToolTipText = entry.Description;
				item.ForeColor = entry.RequirementMet ? Color.Green : Color.Red;
			}
			listEntries.EndUpdate();
		}
	}
}
