// Stands in for plug-in namespaces that the game's files only name in `using` lines and take nothing
// from: an encrypted PlayerPrefs, custom buttons, Prime31's REST kit and disk cache, an embedded
// browser, a JSON parser, Prime31's P31 namespace, a UI kit and Tapjoy's older namespace.
namespace ZKWCryptoPlayerPrefs { }
namespace CustomButtons { }
namespace P31RestKit { }
namespace P31RestKit.DiskCache { }
namespace ZenFulcrum.EmbeddedBrowser { }
namespace MonoMiniJSON { }
namespace P31 { }
namespace UI { }
namespace Tapjoy { }
