// Namespaces the code imports without taking a type from them; declared so those imports resolve.
namespace Enterprise.Common.Handlers { }
namespace Enterprise.Common.MessageProcessing { }
namespace Enterprise.Common.Storage { }
