/*
 * Checks watch list loading by writing WatchList.txt into a fresh temporary ACLog folder,
 * reloading, then testing lookups by call.
 */
using System;
using System.IO;
using Xunit;

namespace ZalleDor.Tests
{
   public class WatchListTests
   {
      // Points the settings folder at a new temporary Oceania-DX folder and returns the ACLog
      // folder beside it.
      private static string NewLoggerFolder()
      {
         string Root = Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString() );
         // A GUID-named root per test keeps runs apart, though the shared static path is
         // overwritten each time.
         MainWorker.userPathSettings = Path.Combine( Root, "Oceania-DX" );
         return ( Directory.CreateDirectory( Path.Combine( Root, "ACLog" ) ).FullName );
      }

      //************************************************************************

      [Fact]
      public void LoadsAndLooksUpCalls()
      {
         string LoggerFolder = NewLoggerFolder();
         File.WriteAllText( Path.Combine( LoggerFolder, "WatchList.txt" ), "VK2ABC,Old friend\n\nZL1XYZ,\"Needs 40m, CW\"\nVK2ABC,Second entry\n" );

         WatchList.OpenWatchListFile();

         // The first VK2ABC line wins over its later duplicate.
         Assert.Equal( "Old friend", WatchList.SearchWatchList( "VK2ABC" ) );
         // The quoted note keeps its inner comma.
         Assert.Equal( "Needs 40m, CW", WatchList.SearchWatchList( "ZL1XYZ" ) );
         // Lookups are case-sensitive, and an unlisted call gives an empty note, not null.
         Assert.Equal( "", WatchList.SearchWatchList( "vk2abc" ) );
         Assert.Equal( "", WatchList.SearchWatchList( "K1AAA" ) );
         Assert.True( WatchList.SearchWatchListBool( "ZL1XYZ" ) );
         Assert.False( WatchList.SearchWatchListBool( "K1AAA" ) );
      }

      //************************************************************************

      [Fact]
      public void MissingFolderKeepsRecordsAndMissingFileEmptiesThem()
      {
         string LoggerFolder = NewLoggerFolder();
         File.WriteAllText( Path.Combine( LoggerFolder, "WatchList.txt" ), "VK2ABC,Old friend\n" );
         WatchList.OpenWatchListFile();

         Directory.Delete( LoggerFolder, true );
         // With the folder gone, reloading keeps the records already loaded.
         WatchList.OpenWatchListFile();
         Assert.True( WatchList.SearchWatchListBool( "VK2ABC" ) );

         Directory.CreateDirectory( LoggerFolder );
         // With the folder present but no file, reloading clears them.
         WatchList.OpenWatchListFile();
         Assert.False( WatchList.SearchWatchListBool( "VK2ABC" ) );
      }
   }
}
