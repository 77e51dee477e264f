// Stand-in for the Unity engine, which is not on this machine and is not rebuilt here.
// src/AssetNames.cs only names the namespace, so the namespace alone lets it build.
namespace UnityEngine
{
}
