// Namespaces that payment files name in `using` directives but that no file of the program fills
// (the card-terminal one only once its adapters build); declared here so the directives resolve.
namespace QUADARIO.MyCall.Helper { }
namespace QUADARIO.MyCall.Log { }
namespace TR.App { }
namespace Dalnovex.Presentation.Message { }
namespace QUADARIO.MyCall.App.Payment.CardTerminals { }
