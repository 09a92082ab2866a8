// Stand-in for the Unity engine, which is not rebuilt here: only the UnityEngine namespace that
// DialogManager.cs names, so that the library builds off the engine.
namespace UnityEngine {
}
