/*
 * Adapts an aspect unit for a selection view: name, description and fine settings come from the
 * wrapped unit, and the selection flag is held here and can be changed.
 */
using Enterprise.Common;
using Enterprise.InfoCollector;

namespace InfoCollector.Mvp.ViewComposite
{
   public class ConfigurableAspectUnit : IConfigurableEntity
   {
      public ConfigurableAspectUnit(IConfigurableInfoAspectUnit unit, bool initiallySelected)
      {
         Guard.CheckNotNull(unit, "unit");

         Target = unit;
         IsSelected = initiallySelected;
      }
      
      public IConfigurableInfoAspectUnit Target { get; private set; }
      public string Name { get { return Target.Name; } }
      public string Description { get { return Target.Description; } }
      public object FineSettings { get { return Target.FineSettings; } }
      /// <summary>
      /// A unit is a leaf, and it reports null rather than an empty sequence, so consumers must
      /// check for null.
      /// </summary>
      public System.Collections.Generic.IEnumerable<IConfigurableEntity> Children { get { return null; } }
      public bool IsSelected { get; set; }
   }
}
