/*
 * Loads the watch list, then prints each command-line call's listed flag, note and LoTW result.
 */
using System;
using ZalleDor;

namespace Example
{
   public static class Program
   {
      public static void Main( string[] Args )
      {
         WatchList.OpenWatchListFile();

         foreach ( string Call in Args )
         {
            Console.WriteLine( "{0}: listed {1}, note \"{2}\", LoTW {3}", Call, WatchList.SearchWatchListBool( Call ), WatchList.SearchWatchList( Call ), LoTWUsers.CheckIfInList( Call ) );
         }
      }
   }
}
