// Namespaces the code imports without taking a type from them; declared so those imports resolve.
namespace Enterprise.Configuration.EntLibImplementations.Storage { }
namespace Enterprise.Configuration.Runtime { }
namespace Enterprise.Configuration.Settings { }
namespace Enterprise.Configuration.SettingsSections { }
