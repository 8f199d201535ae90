// Stands in for the Unity engine namespaces that the game's files only name in `using`.
namespace UnityEngine.SocialPlatforms
{
}

namespace UnityEngine.UI
{
}
