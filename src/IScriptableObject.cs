// The project's scriptable objects; none is in this part.
namespace IScriptableObject { }
