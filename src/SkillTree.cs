/*
 * Shows the skill groups from EveData.Data as a tree in one of three modes: editing a skill set,
 * checking a set against a character's skills, or listing a character's trained skills. Each mode
 * builds a node factory and hands it to Fill, which keeps only the nodes the factory returns.
 * _Levels holds the set's level for each skill. In editing mode the level box writes back into it,
 * and SelectedSkills returns the skills above zero.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVE.Net.Character;

namespace APIchecker
{
	public partial class SkillTree : UserControl
	{
		/// <summary>
		/// Cleared by every fill, so it holds only the levels of the set last shown plus any edits.
		/// </summary>
		private Dictionary<EveData.Type, int> _Levels;

		public SkillTree()
		{
			InitializeComponent();
			_Levels = new Dictionary<EveData.Type, int>();
		}

		public void ClearControl()
		{
			treeSkills.Nodes.Clear();
			_Levels.Clear();
			panelEdit.Visible = false;
		}

		// New skill set: every skill, editable.
		public void FillControl()
		{
			FillControl(null, false, true);
		}

		public void FillControl(SkillSet set, bool readOnly, bool showAllSkills)
		{
			ClearControl();
			if (set != null) {
				foreach (SkillSetItem item in set.Skills)
					_Levels[item.Skill] = item.Level;
			}
			Fill(delegate(EveData.Type t) {
				int level;
				_Levels.TryGetValue(t, out level);
				// With showAllSkills false, only skills with a level above zero appear, so a
				// read-only view lists just the set's skills.
				if (!showAllSkills && level <= 0)
					return null;
				return new TreeNode(SkillText(t, level));
			});
			panelEdit.Visible = !readOnly;
			// Stays disabled until a skill node is selected; selecting a group node leaves it
			// disabled.
			numericLevel.Enabled = false;
		}

		// The set's skills, green when the character has the required level, red otherwise.
		public void FillControl(SkillSet set, List<CharacterSheet.Skill> skills)
		{
			ClearControl();
			if (set == null)
				return;
			foreach (SkillSetItem item in set.Skills)
				_Levels[item.Skill] = item.Level;
			Fill(delegate(EveData.Type t) {
				int level, found = 0;
				if (!_Levels.TryGetValue(t, out level))
					return null;
				bool met = Util.SkillRequirementMet(t, level, skills, ref found);
				// The value Util.SkillRequirementMet hands back through found is shown as the
				// trained level next to the required one.
				TreeNode node = new TreeNode(string.Format("{0} {1} (trained: {2})", t.Name, level, found));
				node.ForeColor = met ? Color.Green : Color.Red;
				return node;
			});
		}

		// A character's trained skills.
		public void FillControl(List<CharacterSheet.Skill> skills)
		{
			ClearControl();
			if (skills == null)
				return;
			Dictionary<string, int> trained = new Dictionary<string, int>();
			// Keys are type IDs as strings so they match EveData.Type.ID; a repeated typeID keeps
			// its last level.
			foreach (CharacterSheet.Skill s in skills)
				trained[s.typeID.ToString()] = s.level;
			Fill(delegate(EveData.Type t) {
				int level;
				if (!trained.TryGetValue(t.ID, out level))
					return null;
				return new TreeNode(SkillText(t, level));
			});
		}

		public Dictionary<EveData.Type, int> SelectedSkills()
		{
			// A level of zero, which stays in _Levels when a skill is set back to 0, is left out
			// here.
			return _Levels.Where(p => p.Value > 0).ToDictionary(p => p.Key, p => p.Value);
		}

		// Adds one node per skill group with a child node for each skill makeNode returns a node for.
		private void Fill(Func<EveData.Type, TreeNode> makeNode)
		{
			if (EveData.Data == null)
				return;
			treeSkills.BeginUpdate();
			foreach (EveData.SkillGroup group in EveData.Data.SkillTree.Values) {
				TreeNode groupNode = new TreeNode(group.Name);
				bool expand = false;
				foreach (EveData.Type t in group.Skills) {
					TreeNode node = makeNode(t);
					if (node == null)
						continue;
					node.Tag = t;
					groupNode.Nodes.Add(node);
					// Groups holding any skill from _Levels open expanded; in the trained-skills
					// mode _Levels is empty, so every group stays collapsed.
					expand |= _Levels.ContainsKey(t);
				}
				if (groupNode.Nodes.Count == 0)
					continue;
				treeSkills.Nodes.Add(groupNode);
				if (expand)
					groupNode.Expand();
			}
			treeSkills.EndUpdate();
		}

		private static string SkillText(EveData.Type t, int level)
		{
			return level > 0 ? string.Format("{0} ({1})", t.Name, level) : t.Name;
		}

		private void treeSkills_AfterSelect(object sender, TreeViewEventArgs e)
		{
			EveData.Type t = e.Node.Tag as EveData.Type;
			numericLevel.Enabled = t != null;
			if (t == null)
				return;
			int level;
			_Levels.TryGetValue(t, out level);
			numericLevel.Value = level;
		}

		private void numericLevel_ValueChanged(object sender, EventArgs e)
		{
			// A hidden panelEdit means read-only mode, so value changes are not stored.
			if (!panelEdit.Visible || treeSkills.SelectedNode == null)
				return;
			EveData.Type t = treeSkills.SelectedNode.Tag as EveData.Type;
			if (t == null)
				return;
			_Levels[t] = (int)numericLevel.Value;
			treeSkills.SelectedNode.Text = SkillText(t, _Levels[t]);
		}
	}
}
