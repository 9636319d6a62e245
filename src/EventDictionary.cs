/*
 * A Dictionary that raises events when entries are added or removed through its own Add and
 * Remove. OnAdd or OnRemove gets the value, and OnChange follows. Passing hide as true changes the
 * contents with no events. These methods hide the base ones with new, so calls made through a
 * Dictionary reference raise nothing.
 */
namespace APIchecker
{
   using System.Collections.Generic;


   public class EventDictionary<T, U> : Dictionary<T, U>
   {
      /// <summary>
      /// base.Add runs first, so a duplicate key throws before any event fires.
      /// </summary>
      public new void Add( T key, U value, bool hide = false )
      {
         base.Add( key, value );

         if( hide == true )
         {
            return;
         }

         if( this.OnAdd != null )
         {
            this.OnAdd( this, value );
         }

         if( this.OnChange != null )
         {
            this.OnChange( this );
         }
      }
      public new void Remove( T key, bool hide = false )
      {
         U item;
         // A missing key returns quietly with no events; the value is fetched first so OnRemove
         // can receive it.
         if( !base.TryGetValue( key, out item ) )
         {
            return;
         }
         base.Remove( key );

         if( hide == true )
         {
            return;
         }

         if( this.OnRemove != null )
         {
            this.OnRemove( this, item );
         }

         if( this.OnChange != null )
         {
            this.OnChange( this );
         }
      }

      #region Events

      public event Util.DoubleParameterizedCallbackFunction OnAdd;
      public event Util.DoubleParameterizedCallbackFunction OnRemove;
      public event Util.ParameterizedCallbackFunction OnChange;

      #endregion
   }
}
