/*
 * Wraps Directory.Exists and File.Exists, which return false rather than throwing for a missing or
 * invalid path.
 */
using System.IO;

namespace ZalleDor
{
   public static class ApplicationPath
   {
      public static bool DirectoryExists( string Path )
      {
         return ( Directory.Exists( Path ) );
      }

      //************************************************************************

      public static bool FileExists( string Path )
      {
         return ( File.Exists( Path ) );
      }
   }
}
