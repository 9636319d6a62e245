// Part of the stand-in for ObjectListView: a column that gets its cell text and image from the row's model object.
namespace BrightIdeasSoftware
{
   using System;
   using System.Reflection;
   using System.Windows.Forms;

   public delegate object AspectGetterDelegate( object rowObject );
   public delegate object ImageGetterDelegate( object rowObject );

   public class OLVColumn : ColumnHeader
   {
      public string AspectName { get; set; }
      public AspectGetterDelegate AspectGetter { get; set; }
      public string AspectToStringFormat { get; set; }
      public ImageGetterDelegate ImageGetter { get; set; }

      internal string GetText( object model )
      {
         object value = null;
         if( this.AspectGetter != null )
         {
            value = this.AspectGetter( model );
         }
         else if( model != null && !string.IsNullOrEmpty( this.AspectName ) )
         {
            // The most-derived declaration wins when a property is hidden with 'new'.
            for( Type t = model.GetType( ); t != null; t = t.BaseType )
            {
               PropertyInfo p = t.GetProperty( this.AspectName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly );
               if( p != null )
               {
                  value = p.GetValue( model, null );
                  break;
               }
            }
         }
         if( value == null )
         {
            return string.Empty;
         }
         return string.IsNullOrEmpty( this.AspectToStringFormat ) ? value.ToString( ) : string.Format( this.AspectToStringFormat, value );
      }
   }
}
