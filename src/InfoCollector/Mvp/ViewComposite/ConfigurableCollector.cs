/*
 * Adapts a collector for a selection view. Name, description and fine settings are taken from the
 * collector. The child list is built once, with one ConfigurableAspectUnit per collector
 * attribute. Each child starts selected when an equal attribute appears in the given selection.
 */
using System.Collections.Generic;
using Enterprise.Common;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.InfoCollector;
using InfoCollector.InfoCollectors;

namespace InfoCollector.Mvp.ViewComposite
{
   public class ConfigurableCollector : IConfigurableEntity
   {
      public ConfigurableCollector(IInfoAspectCollector collector, IEnumerable<IConfigurableInfoAspectUnit> selectedAttributes, bool initiallySelected)
      {
         Guard.CheckNotNull(collector, "collector");

         Target = collector;
         IsSelected = initiallySelected;
         // Children are computed only here, so attributes the collector reports later are not
         // reflected.
         _units = BuildChildren(collector, selectedAttributes);
      }

      public IInfoAspectCollector Target { get; private set; }
      public string Name { get { return Target.Name; } }
      public string Description { get { return Target.Description; } }
      public object FineSettings { get { return Target.FineSettings; } }
      public IEnumerable<IConfigurableEntity> Children { get { return _units; } }
      public bool IsSelected { get; set; }

      private static List<IConfigurableEntity> BuildChildren(IInfoAspectCollector collector, IEnumerable<IConfigurableInfoAspectUnit> selectedAttributes)
      {
         // Attributes are matched with Equals; a collector such as EnvironmentInfoCollector, whose
         // Attributes is empty, ends up with no children.
         return
            new List<IConfigurableInfoAspectUnit>(collector.Attributes)
               .ConvertAll<IConfigurableEntity>(attribute =>
                  new ConfigurableAspectUnit(attribute,
                                             selectedAttributes.Exists(currAttr => currAttr.Equals(attribute))));
      }

      private readonly List<IConfigurableEntity> _units;
   }
}
