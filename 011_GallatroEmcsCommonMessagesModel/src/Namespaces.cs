// Namespaces that the model's files import but from which they use no type (the first commit has none of their
// types): declared here so that the using directives resolve.
namespace Gallatro.Emcs.Common.MessagesModel.Business.Interfaces.Traders { }
namespace Gallatro.Emcs.Common.MessagesModel.Helper.Enums { }
namespace PentaHub.EnumUtils.Converters.TypeConverters { }
