// Stand-in for the engine's UI namespace, which scene1 names but does not use.
namespace UnityEngine.UI
{
}
