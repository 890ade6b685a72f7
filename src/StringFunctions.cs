/*
 * Splits one comma-separated line into fields, keeping commas inside double quotes as text.
 */
using System.Collections.Generic;
using System.Text;

namespace ZalleDor
{
   public static class StringFunctions
   {
      public static List<string> ParseCommaDelimitedData( string Line )
      {
         List<string> Fields = new List<string>();
         StringBuilder Field = new StringBuilder();
         bool InQuotes = false;

         foreach ( char C in Line )
         {
            if ( C == '"' )
            {
               // Quote marks only toggle quoting and are dropped, so "Needs 40m, CW" becomes one
               // field.
               InQuotes = !InQuotes;
            }
            else if ( C == ',' && !InQuotes )
            {
               Fields.Add( Field.ToString() );
               Field.Clear();
            }
            else
            {
               Field.Append( C );
            }
         }

         // Added after the loop, so an empty line yields one empty field.
         Fields.Add( Field.ToString() );

         return ( Fields );
      }
   }
}
