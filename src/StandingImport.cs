/*
 * A pop-up control for choosing an API key and one of its characters, used to import standings.
 * Picking a stored key from the list loads it into the key entry control. Validation requires a
 * key and exactly one character whose Tag is an APIKeyInfo.Character, then stores both for the Key
 * and Character properties. Acceptance is passed on as OnAccept, after which Key, Character and
 * the Clear checkbox can be read.
 */
namespace APIchecker
{
   using EVE.Net;
   using EVE.Net.Character;
   using System;
   using System.Collections.Generic;
   using System.Windows.Forms;


   public partial class StandingImport : UserControl
   {
      #region Events
      public event Util.WindowCallbackFunction OnAccept;
      #endregion

      #region Vars
      public PopUpBox Box;

      APIKeyInfo _Key;
      APIKeyInfo.Character _Character;
      #endregion

      #region Properties
      public APIKeyInfo Key
      {
         get { return this._Key; }
      }
      public APIKeyInfo.Character Character
      {
         get { return this._Character; }
      }
      public bool Clear
      {
         get { return this.checkClear.Checked; }
      }
      #endregion

      #region Constructor
      public StandingImport( PopUpBox box = null )
      {
         this.InitializeComponent( );
         this._Key = null;
         this._Character = null;

         // With checkboxes off, a key is chosen by highlighting a row, which is what
         // apiKeyList_SelectionChanged reads.
         this.apiKeyList.List.CheckBoxes = false;
         // The list is filled from the keys in the current project settings.
         this.apiKeyList.APIs = Settings.Current.Project.Keys;
         this.apiKeyList.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler( apiKeyList_SelectionChanged );

         this.Box = box;
         if( this.Box == null )
         {
            this.Box = new PopUpBox( );
         }
         this.Box.OnValidate += new Util.ValidationCallbackFunction( PopUpBox_OnValidate );
         this.Box.OnAccept += new Util.WindowCallbackFunction( PopUpBox_OnAccept );
         this.Box.AddControl( this, true );
      }
      #endregion

      #region Events
      private void PopUpBox_OnAccept( object sender, EventArgs e )
      {
         if( this.OnAccept != null )
         {
            this.OnAccept( this, e );
         }
      }
      /// <summary>
      /// Each check sets its error message and returns, so only the first failing check is
      /// reported. _Key and _Character are assigned only after every check passes, so a rejected
      /// attempt leaves them as they were.
      /// </summary>
      private void PopUpBox_OnValidate( object sender, ref bool accept )
      {
         if( this.apiKeyEntry.API == null )
         {
            this.apiKeyEntry.SetError( "No valid API supplied." );

            accept = false;
            return;
         }
         if( this.apiKeyEntry.SelectedCharacters.Count != 1 )
         {
            this.apiKeyEntry.SetError( "Please select a character." );

            accept = false;
            return;
         }
         if( this.apiKeyEntry.SelectedCharacters[0].Tag is APIKeyInfo.Character == false )
         {
            this.apiKeyEntry.SetError( "Please select a character." );

            accept = false;
            return;
         }

         APIKeyInfo.Character character = this.apiKeyEntry.SelectedCharacters[0].Tag as APIKeyInfo.Character;

         this._Key = this.apiKeyEntry.API;
         this._Character = character;

         // Shown after validation succeeds, while the caller does the import.
         this.apiKeyEntry.Message = "Please hold while we process your request...";
      }

      /// <summary>
      /// This event fires for both selecting and deselecting rows. The count check ignores states
      /// with no row or with several rows selected.
      /// </summary>
      private void apiKeyList_SelectionChanged( object sender, ListViewItemSelectionChangedEventArgs e )
      {
         if( this.apiKeyList.SelectedItems.Count != 1 )
         {
            return;
         }
         if( this.apiKeyList.SelectedItems[0].Tag is APIKey == false )
         {
            return;
         }

         APIKey key = this.apiKeyList.SelectedItems[0].Tag as APIKey;
         this.apiKeyEntry.LoadFromKey( key );
      }
      #endregion
   }
}
