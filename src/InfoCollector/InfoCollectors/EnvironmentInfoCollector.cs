/*
 * Exposes environment information as a single collector aspect with no configurable attributes and
 * no fine settings. Gather ignores the selected attributes and yields one EnvironmentInfo, built
 * over a new Exchange info provider and the caller's progress tracker.
 */
using Enterprise.InfoCollector;

namespace InfoCollector.InfoCollectors
{
   public class EnvironmentInfoCollector : IInfoAspectCollector, IConfigurableInfoAspectUnit
   {
      #region IInfoAspectCollector Members

      public string Nickname
      {
         get { return "ei"; }
      }

      public string Name
      {
         get { return "EnvironmentInfo"; }
      }

      public string Description
      {
         get { return Properties.Resources.EnvironmentInfoDescr; }
      }

      public object FineSettings
      {
         get { return null; }
      }

      public System.Collections.Generic.IEnumerable<IConfigurableInfoAspectUnit> Attributes
      {
         get { return new IConfigurableInfoAspectUnit[0]; }
      }

      public System.Collections.Generic.IEnumerable<IInfoAspect> Gather(System.Collections.Generic.IEnumerable<IConfigurableInfoAspectUnit> selectedAttributes, IProgressTracker progressTracker)
      {
         // Because Gather is an iterator, the EnvironmentInfo and its provider are only
         // constructed when the caller starts enumerating the result.
         yield return new EnvironmentInfo(new Miscellaneous.ExchangeInfoProvider(), progressTracker);
      }

      #endregion
   }
}
