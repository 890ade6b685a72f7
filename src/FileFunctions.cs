/*
 * Reads a whole file as ASCII into a list of lines, optionally leaving blank lines out.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
   public static class FileFunctions
   {
      public static List<string> ReadAsciiFile( string FileName, bool SkipBlankLines )
      {
         List<string> Lines = new List<string>();

         foreach ( string L in File.ReadAllLines( FileName, Encoding.ASCII ) )
         {
            // With SkipBlankLines true, lines that are empty or only whitespace are dropped, and
            // with it false every line is kept.
            if ( !SkipBlankLines || !string.IsNullOrWhiteSpace( L ) )
            {
               Lines.Add( L );
            }
         }

         return ( Lines );
      }
   }
}
