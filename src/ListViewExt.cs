/*
 * A ListView with click-to-sort columns, key handling passed on to Util, and hover tool tips. One
 * comparer object serves as both the list's ListViewItemSorter and the store behind SortingColumn
 * and SortingOrder, so those properties change the live sorter. A column click hands the column to
 * the comparer and re-sorts. Mouse moves show the hovered item's ToolTipText through a ToolTip
 * this control owns and disposes.
 */
namespace APIchecker
{
   using EVE.Net;
   using EVE.Net.Character;
   using System;
   using System.ComponentModel;
   using System.Drawing;
   using System.Drawing.Design;
   using System.Windows.Forms;


   public class ListViewExt : ListView
   {
      /// <summary>
      /// This is the same instance assigned to ListViewItemSorter in the constructor, so the
      /// SortingColumn and SortingOrder setters edit the active sorter. They do not re-sort by
      /// themselves; the change takes effect on the next Sort call.
      /// </summary>
      [Browsable( false )]
      [EditorBrowsable( EditorBrowsableState.Never )]
      [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
      private Util.ListViewItemComparer listComparer;

      [Browsable( false )]
      [EditorBrowsable( EditorBrowsableState.Never )]
      private bool _SortingEnabled;

      /// <summary>
      /// The last mouse location seen by listView_MouseMove. It starts at (-1, -1), which lies
      /// outside the client area, so the first real move counts as a change.
      /// </summary>
      [Browsable( false )]
      [EditorBrowsable( EditorBrowsableState.Never )]
      private Point _LastPos;

      [Browsable( false )]
      [EditorBrowsable( EditorBrowsableState.Never )]
      public ToolTip toolTip;

      #region Properties
      /// <summary>
      /// Gets/Sets the sorting column index.
      /// </summary>
      [Category( "Sorting" )]
      [DefaultValue( 0 )]
      public int SortingColumn
      {
         get { return listComparer.Column; }
         set
         {
            listComparer.Column = value;
         }
      }
      /// <summary>
      /// Gets/Sets the sorting order.
      /// </summary>
      [Category( "Sorting" )]
      [DefaultValue( SortOrder.Ascending )]
      public SortOrder SortingOrder
      {
         get { return listComparer.Order; }
         set
         {
            listComparer.Order = value;
         }
      }
      /// <summary>
      /// Enables/Disables sorting on the list.
      /// </summary>
      [Category( "Sorting" )]
      [DefaultValue( true )]
      public bool SortingEnabled
      {
         get { return _SortingEnabled; }
         set
         {
            _SortingEnabled = value;
         }
      }
      #endregion

      #region Constructors
      public ListViewExt( )
      {
         this.listComparer = new Util.ListViewItemComparer( 0, SortOrder.Ascending );

         this.ListViewItemSorter = this.listComparer;

         this._SortingEnabled = true;
         this._LastPos = new Point( -1, -1 );

         this.toolTip = new ToolTip( );

         this.ColumnClick += new ColumnClickEventHandler( listView_ColumnClick );
         this.KeyDown += new KeyEventHandler( listView_KeyDown );
         this.MouseMove += new MouseEventHandler( listView_MouseMove );
      }
      #endregion

      /// <summary>
      /// toolTip is created directly and is not added to a components container, so it has to be
      /// disposed here.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            this.toolTip.Dispose( );
         }
         base.Dispose( disposing );
      }

      #region Events

      private void listView_KeyDown( object sender, KeyEventArgs e )
      {
         Util.ListViewOnKeyDownHandler( sender, e );
      }

      /// <summary>
      /// Event handler for a column click. Logic takes care of sorting by a column.
      /// </summary>
      private void listView_ColumnClick( object sender, ColumnClickEventArgs e )
      {
         // Sorting happens only in Details view, where column headers exist, and only while
         // SortingEnabled is set. The comparer's Handle receives the clicked column index before
         // Sort applies it.
         if( this.SortingEnabled == true && this.View == View.Details )
         {
            this.listComparer.Handle( e.Column );
            this.Sort( );
         }
      }

      /// <summary>
      /// Event handler for mouse movement. Logic takes care of displaying tool tips for each entry in the list.
      /// </summary>
      private void listView_MouseMove( object sender, MouseEventArgs e )
      {
         if( this.ShowItemToolTips == false )
         {
            return;
         }

         ListViewHitTestInfo info = this.HitTest( e.X, e.Y );

         // A MouseMove at the same location as the previous one does not show the tip again.
         // _LastPos is still updated below on every call.
         if( this._LastPos != e.Location )
         {
            if( info.Item != null )
            {
               // The item's tip is shown at the pointer for 2500 ms.
               this.toolTip.Show( info.Item.ToolTipText, info.Item.ListView, e.X, e.Y, 2500 );
            }
            else
            {
               // Over empty space the tool tip text is set to empty.
               this.toolTip.SetToolTip( this, string.Empty );
            }
         }

         this._LastPos = e.Location;
      }
      #endregion
   }
}
