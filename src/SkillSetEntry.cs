/*
 * A control for editing a skill set's name and chosen skills, hosted in a PopUpBox. The
 * constructor attaches the control to the box and wires the box's validate and accept events.
 * Validation rejects an empty name. On accept, the name and the tree's SelectedSkills are copied
 * into SkillSet, replacing its skill list, and then OnAccept is raised.
 */
namespace APIchecker
{
   using EVE.Net;
   using EVE.Net.Character;
   using static APIchecker.EveData;
   using System;
   using System.Collections.Generic;
   using System.Windows.Forms;


   public partial class SkillSetEntry : UserControl
   {
      #region Events
      public event Util.WindowCallbackFunction OnAccept;
      #endregion

      #region Vars
      public PopUpBox Box;
      public SkillSet SkillSet;
      #endregion

      #region Properties
      public string SetName
      {
         get { return this.textName.Text; }
         set { this.textName.Text = value; }
      }
      #endregion

      #region Constructors
      /// <summary>
      /// With a null box a new PopUpBox is created. With a null info a new, empty SkillSet and an
      /// unfilled tree are used. A set passed in is edited in place, so the caller's object
      /// receives the changes on accept.
      /// </summary>
      public SkillSetEntry( PopUpBox box = null, SkillSet info = null )
      {
         this.InitializeComponent( );
         this.Box = box;

         if( this.Box == null )
         {
            this.Box = new PopUpBox( );
         }
         this.Box.OnAccept += new Util.WindowCallbackFunction( PopUpBox_OnAccept );
         this.Box.OnValidate += new Util.ValidationCallbackFunction( PopUpBox_OnValidate );
         this.Box.AddControl( this, true );

         this.SkillSet = info;

         if( info != null )
         {
            this.SetName = info.Name;
            this.skillTree.FillControl( info, false, true );
         }
         else
         {
            this.SkillSet = new SkillSet( );
            this.skillTree.FillControl( );
         }
      }
      #endregion

      #region PopUpBox
      private void PopUpBox_OnAccept( object sender, EventArgs e )
      {
         this.SkillSet.Name = this.SetName;
         // The skill list is cleared before refilling, so skills deselected in the tree disappear
         // instead of remaining beside the new ones.
         this.SkillSet.Skills.Clear( );

         foreach( KeyValuePair<EveData.Type, int> pair in this.skillTree.SelectedSkills( ) )
         {
            SkillSetItem item = new SkillSetItem( pair.Key, pair.Value );
            this.SkillSet.Skills.Add( item );
         }

         if( this.OnAccept != null )
         {
            this.OnAccept( this, e );
         }
      }

      private void PopUpBox_OnValidate( object sender, ref bool accept )
      {
         // Rejects both null and "", which keeps the box from accepting a set without a name.
         if( string.IsNullOrEmpty( this.SetName ) == true )
         {
            accept = false;
         }
      }
      #endregion
   }
}
