// Part of the stand-in for ObjectListView: a ListView that shows model objects as an expandable tree of rows.
namespace BrightIdeasSoftware
{
   using System.Collections;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;

   public class TreeListView : ListView, ISupportInitialize
   {
      public delegate bool CanExpandGetterDelegate( object model );
      public delegate IEnumerable ChildrenGetterDelegate( object model );

      /// <summary>
      /// Expandable rows show this text in front of the first column's text, unlike ObjectListView,
      /// which draws an expand glyph and leaves the text alone. Clicks on the marker are detected
      /// by measuring this string.
      /// </summary>
      private const string MarkerCollapsed = "[+] ";
      private const string MarkerExpanded = "[-] ";

      private HashSet<ListViewItem> expanded = new HashSet<ListViewItem>( );
      private bool markerClicked;

      public CanExpandGetterDelegate CanExpandGetter { get; set; }
      public ChildrenGetterDelegate ChildrenGetter { get; set; }
      public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>( );
      /// <summary>
      /// This is kept only as a value and never used when drawing, unlike ObjectListView, where it
      /// colors every other row when UseAlternatingBackColors is set.
      /// </summary>
      public Color AlternateRowBackColor { get; set; }
      /// <summary>
      /// This is never read here: only the first column gets an image, from its ImageGetter,
      /// whereas ObjectListView shows subitem images when this is true.
      /// </summary>
      public bool ShowImagesOnSubItems { get; set; }

      // Kept only as a value: this control always holds its items itself. OwnerDraw is the ListView's own:
      // with it, each row is drawn with what the columns' getters give at that time.
      public new bool VirtualMode { get; set; }

      public void SetObjects( IEnumerable objects )
      {
         this.BeginUpdate( );
         this.Items.Clear( );
         this.expanded.Clear( );
         if( objects != null )
         {
            foreach( object model in objects )
            {
               this.Items.Add( this.MakeItem( model, 0 ) );
            }
         }
         this.EndUpdate( );
      }

      private bool CanExpand( object model )
      {
         return this.CanExpandGetter != null && this.CanExpandGetter( model );
      }

      private ListViewItem MakeItem( object model, int indent )
      {
         ListViewItem item = new ListViewItem( );
         item.Tag = model;
         item.IndentCount = indent;
         for( int i = 0; i < this.Columns.Count; i++ )
         {
            OLVColumn column = this.Columns[i] as OLVColumn;
            if( i > 0 )
            {
               item.SubItems.Add( string.Empty );
               continue;
            }
            object image = column == null || column.ImageGetter == null ? null : column.ImageGetter( model );
            if( image is string )
            {
               item.ImageKey = (string)image;
            }
            else if( image is int )
            {
               item.ImageIndex = (int)image;
            }
         }
         this.SetTexts( item );
         return item;
      }

      private void SetTexts( ListViewItem item )
      {
         for( int i = 0; i < this.Columns.Count; i++ )
         {
            OLVColumn column = this.Columns[i] as OLVColumn;
            string text = column == null ? string.Empty : column.GetText( item.Tag );
            if( i == 0 && this.CanExpand( item.Tag ) )
            {
               text = ( this.expanded.Contains( item ) ? MarkerExpanded : MarkerCollapsed ) + text;
            }
            if( item.SubItems[i].Text != text )
            {
               item.SubItems[i].Text = text;
            }
         }
      }

      protected override void OnDrawColumnHeader( DrawListViewColumnHeaderEventArgs e )
      {
         e.DrawDefault = true;
      }

      protected override void OnDrawItem( DrawListViewItemEventArgs e )
      {
         this.SetTexts( e.Item );
         e.DrawDefault = true;
      }

      protected override void OnDrawSubItem( DrawListViewSubItemEventArgs e )
      {
         e.DrawDefault = true;
      }

      private void SetExpanded( ListViewItem item, bool open )
      {
         if( item == null || this.expanded.Contains( item ) == open || !this.CanExpand( item.Tag ) )
         {
            return;
         }
         this.BeginUpdate( );
         int index = item.Index;
         if( open )
         {
            this.expanded.Add( item );
            IEnumerable children = this.ChildrenGetter == null ? null : this.ChildrenGetter( item.Tag );
            if( children != null )
            {
               foreach( object child in children )
               {
                  this.Items.Insert( ++index, this.MakeItem( child, item.IndentCount + 1 ) );
               }
            }
         }
         else
         {
            this.expanded.Remove( item );
            while( index + 1 < this.Items.Count && this.Items[index + 1].IndentCount > item.IndentCount )
            {
               this.expanded.Remove( this.Items[index + 1] );
               this.Items.RemoveAt( index + 1 );
            }
         }
         this.SetTexts( item );
         this.EndUpdate( );
      }

      private ListViewItem CurrentItem( )
      {
         if( this.FocusedItem != null )
         {
            return this.FocusedItem;
         }
         return this.SelectedItems.Count > 0 ? this.SelectedItems[0] : null;
      }

      protected override void OnMouseDown( MouseEventArgs e )
      {
         base.OnMouseDown( e );
         ListViewItem item = this.GetItemAt( e.X, e.Y );
         this.markerClicked = false;
         if( item != null && this.CanExpand( item.Tag ) )
         {
            Rectangle label = item.GetBounds( ItemBoundsPortion.Label );
            int width = TextRenderer.MeasureText( MarkerCollapsed, this.Font ).Width;
            if( e.Button == MouseButtons.Left && e.X >= label.Left && e.X < label.Left + width )
            {
               this.markerClicked = true;
               if( e.Clicks == 1 )
               {
                  this.SetExpanded( item, !this.expanded.Contains( item ) );
               }
            }
         }
      }

      protected override void OnDoubleClick( System.EventArgs e )
      {
         base.OnDoubleClick( e );
         ListViewItem item = this.CurrentItem( );
         if( !this.markerClicked && item != null )
         {
            this.SetExpanded( item, !this.expanded.Contains( item ) );
         }
         this.markerClicked = false;
      }

      protected override void OnKeyDown( KeyEventArgs e )
      {
         base.OnKeyDown( e );
         if( e.KeyCode == Keys.Right || e.KeyCode == Keys.Left )
         {
            this.SetExpanded( this.CurrentItem( ), e.KeyCode == Keys.Right );
         }
      }

      void ISupportInitialize.BeginInit( )
      {
      }

      void ISupportInitialize.EndInit( )
      {
      }
   }
}
