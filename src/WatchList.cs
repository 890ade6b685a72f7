/*
 * Loads callsigns and descriptions from a comma-separated watch list file into the shared static
 * WatchListRecords.WatchlistRecords, then answers lookups against that list. OpenWatchListFile
 * fills the list that both search methods read. Each successful load clears the list first, so
 * reloading replaces the entries rather than appending to them. Lookups use exact, case-sensitive
 * string equality and take the first matching record.
 */
using System;
using System.Collections.Generic;

namespace ZalleDor
{
   public static class WatchList
   {
      public static void OpenWatchListFile()
      {
         string UserPath = MainWorker.userPathSettings;
         // The folder comes from the settings path with the text "Oceania-DX" swapped for "ACLog",
         // e.g. "C:\Oceania-DX\Data" becomes "C:\ACLog\Data".
         UserPath = UserPath.Replace( "Oceania-DX", "ACLog" );

         // Returning here skips the Clear below, so records from an earlier load stay in place.
         if ( !ApplicationPath.DirectoryExists( UserPath ) )
         {
            return;
         }

         UserPath += "\\WatchList.txt";

         try
         {
            WatchListRecords.WatchlistRecords.Clear();

            // A missing file leaves the list empty after the clear.
            if ( ApplicationPath.FileExists( UserPath ) )
            {
               List<string> Data = FileFunctions.ReadAsciiFile( UserPath, true );

               foreach ( string L in Data )
               {
                  VariablesWatchListRecords WLData = new VariablesWatchListRecords();
                  // A line with fewer than two fields throws here; the catch shows the message and
                  // keeps the records added so far.
                  List<string> CSVFields = StringFunctions.ParseCommaDelimitedData( L );
                  WLData.Call = CSVFields[ 0 ];
                  WLData.Description = CSVFields[ 1 ];

                  WatchListRecords.WatchlistRecords.Add( WLData );
               }
            }
         }
         catch ( Exception eMessage )
         {
            System.Windows.Forms.MessageBox.Show( eMessage.Message, "Error Opening Watch List", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information );
         }
      }

      //************************************************************************

      public static string SearchWatchList( string Callsign )
      {
         var Found = WatchListRecords.WatchlistRecords.Find( ( VariablesWatchListRecords c ) =>
         {
            return c.Call == Callsign;
         } );

         // An empty string means no match, but it can also come from a matching record whose
         // description is empty.
         if ( Found != null )
         {
            return ( Found.Description );
         }
         else
         {
            return ( "" );
         }
      }

      //************************************************************************

      public static bool SearchWatchListBool( string Callsign )
      {
         // Any exception during the lookup is reported as not found.
         try
         {
            var Found = WatchListRecords.WatchlistRecords.Find( (VariablesWatchListRecords c ) =>
            {
               return c.Call == Callsign;
            } );

            if ( Found != null )
            {
               return ( true );
            }
            else
            {
               return ( false );
            }
         }
         catch
         {
            return ( false );
         }
      }
   }

   //************************************************************************

   public class WatchListRecords
   {
      public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
   }

   //************************************************************************

   public class VariablesWatchListRecords
   {
      public string Call;
      public string Description;
   }

   //************************************************************************

   public class DXSpotsListACLog
   {
      public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
   }
}
