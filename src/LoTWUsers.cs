/*
 * Reports whether a callsign is in a list; as written, every callsign gives false.
 */
namespace ZalleDor
{
   public static class LoTWUsers
   {
      public static bool CheckIfInList( string call )
      {
         return (false);
      }
   }
}
