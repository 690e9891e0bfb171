using System.Threading;

namespace InfoCollector.Miscellaneous
{
   public static class SystemLocaleInfo
   {
      /// <summary>
      /// Retrieves the name of the culture defined of the system.
      /// </summary>
      public static string CultureName
      {
         get
         {
            return _cultureName;
         }
      }

      /// <summary>
      /// Retrieves the name of the UI culture defined of the system.
      /// </summary>
      public static string UICultureName
      {
         get
         {
            return _uiCultureName;
         }
      }

      /// <summary>
      /// Retrieves the name of the installed UI culture defined of the system.
      /// </summary>
      public static string InstalledUICultureName
      {
         get
         {
            return _installedUICultureName;
         }
      }

      /// <summary>
      /// MUST BE CALLED from the thread that created the Main STA thread. Otherwise,
      /// won't work.
      /// </summary>
      public static void Initialize()
      {
         // CurrentCulture and CurrentUICulture are per-thread, so calling from another thread
         // would record that thread's settings instead.
         _cultureName = Thread.CurrentThread.CurrentCulture.Name;
         _uiCultureName = Thread.CurrentThread.CurrentUICulture.Name;
         _installedUICultureName = System.Globalization.CultureInfo.InstalledUICulture.Name;
      }
      private static string _cultureName = null;
      private static string _uiCultureName = null;
      private static string _installedUICultureName = null;
   }
}
