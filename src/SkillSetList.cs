/*
 * A control that lists skill sets with a skill count and, once SetImages has been given character
 * skills, a tick or cross icon for whether each set's requirements are met. Assigning SkillSets
 * subscribes to that list's OnChange, which rebuilds the rows through InvokeUpdateList so the work
 * runs on the UI thread. Clicking a row shows that set in the skill tree, and the Modify menu
 * opens a SkillSetEntry on it.
 */
namespace APIchecker
{
   using EVE.Net;
   using EVE.Net.Character;
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Linq;
   using System.Windows.Forms;


   public partial class SkillSetList : UserControl
   {
      EventList<SkillSet> _SkillSets;
      bool _Images;
      List<CharacterSheet.Skill> _Skills;

      /// <summary>
      /// A stored delegate to UpdateList, so InvokeUpdateList can pass it to Control.Invoke.
      /// </summary>
      public Util.CallbackFunction DoUpdateList;

      [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
      public EventList<SkillSet> SkillSets
      {
         get { return this._SkillSets; }
         // The handler is removed from the old list before switching lists, so changes to a list
         // no longer shown do not rebuild this control. The rows are rebuilt at once for the new
         // list.
         set
         {
            if( this._SkillSets != null )
            {
               this._SkillSets.OnChange -= new Util.ParameterizedCallbackFunction( _SkillSets_OnChange );
            }
            this._SkillSets = value;
            this._SkillSets.OnChange += new Util.ParameterizedCallbackFunction( _SkillSets_OnChange );

            UpdateList( );
         }
      }
      public ListView List
      {
         get { return this.listSkillSet; }
      }
      public ListView.ListViewItemCollection Items
      {
         get { return this.listSkillSet.Items; }
      }
      public ListView.SelectedListViewItemCollection SelectedItems
      {
         get { return this.listSkillSet.SelectedItems; }
      }
      public bool Images
      {
         get { return this._Images; }
      }
      public List<CharacterSheet.Skill> Skills
      {
         get { return this._Skills; }
      }

      #region Constructors
      public SkillSetList( )
      {
         this.InitializeComponent( );

         this._SkillSets = null;
         this.DoUpdateList = new Util.CallbackFunction( this.UpdateList );
         this._Images = false;
         this._Skills = null;
      }
      #endregion

      #region Access
      /// <summary>
      /// A null skills list is ignored and leaves the previous state as it is. Nothing in this
      /// control sets _Images back to false.
      /// </summary>
      public void SetImages( List<CharacterSheet.Skill> skills )
      {
         if( skills == null )
         {
            return;
         }

         this._Skills = skills;
         this._Images = true;
      }
      #endregion

      #region Call
      /// <summary>
      /// Accepts object so it fits a one-parameter callback. Anything that is not a SkillSetList is
      /// ignored. From a worker thread, Invoke runs UpdateList on the control's thread and blocks
      /// until it finishes.
      /// </summary>
      public static void InvokeUpdateList( object call )
      {
         if( call is SkillSetList == false )
         {
            return;
         }
         SkillSetList control = call as SkillSetList;

         if( control.InvokeRequired )
         {
            control.Invoke( control.DoUpdateList );
         }
         else
         {
            control.UpdateList( );
         }
      }
      #endregion

      #region Update
      /// <summary>
      /// Does nothing until SkillSets has been set. Otherwise it discards every row and rebuilds
      /// one per set. For example, a set with 3 skills shows "3 skills" in the second column. Tag
      /// keeps the SkillSet so the click handlers can recover it.
      /// </summary>
      public void UpdateList( )
      {
         if( this._SkillSets == null )
         {
            return;
         }

         this.listSkillSet.Items.Clear( );

         foreach( SkillSet skillset in this._SkillSets )
         {
            ListViewItem item = new ListViewItem( skillset.Name );
            item.SubItems.Add( string.Format( "{0} skills", skillset.Skills.Count ) );

            item.Tag = skillset;

            if( this._Images )
            {
               // The keys "tick" and "cross" match the names given to the image list's entries in
               // the designer.
               if( skillset.SkillRequirementsMet( this._Skills ) == true )
               {
                  item.ImageKey = "tick";
               }
               else
               {
                  item.ImageKey = "cross";
               }
            }

            this.listSkillSet.Items.Add( item );
         }

         // The tree is cleared because the row it was showing has just been rebuilt and is no
         // longer selected.
         this.skillTree.ClearControl( );
      }
      #endregion

      #region Events
      private void _SkillSets_OnChange( object a )
      {
         SkillSetList.InvokeUpdateList( this );
      }
      private void listSkillSet_Click( object sender, EventArgs e )
      {
         // Acts only on a single selected row whose Tag is a SkillSet.
         if( this.listSkillSet.SelectedItems.Count != 1 )
         {
            return;
         }
         if( this.listSkillSet.SelectedItems[0].Tag is SkillSet == false )
         {
            return;
         }

         this.SuspendLayout( );

         SkillSet set = this.listSkillSet.SelectedItems[0].Tag as SkillSet;

         // When character skills are known, the set is shown against them; otherwise it is shown
         // on its own.
         if( this.Images == true && this.Skills != null )
         {
            this.skillTree.FillControl( set, this.Skills );
         }
         else
         {
            this.skillTree.FillControl( set, true, false );
         }

         this.ResumeLayout( true );
      }

      private void showdetailsToolStripMenuItem_Click( object sender, EventArgs e )
      {
         if( this.listSkillSet.SelectedItems.Count != 1 )
         {
            return;
         }
         if( this.listSkillSet.SelectedItems[0].Tag is SkillSet == false )
         {
            return;
         }

         SkillSet set = this.listSkillSet.SelectedItems[0].Tag as SkillSet;

         // The entry edits this SkillSet object directly. No OnAccept handler is attached here.
         SkillSetEntry entry = new SkillSetEntry( null, set );
         entry.Box.Show( );
      }
      #endregion
   }
}
