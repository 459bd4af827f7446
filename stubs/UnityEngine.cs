// Stand-in for the engine that hosts the generated action files. They import its namespace
// and use nothing of it, so the namespace is all it holds.
namespace UnityEngine
{
}
