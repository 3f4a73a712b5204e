// A stand-in for the Unity engine's player loop: the host (here the example) calls Frame once a
// frame, with the keys pressed in it. This class is the stand-in's own, not Unity API.
namespace UnityEngine
{
    public static class EngineLoop
    {
        // Start runs once on each live component of an active object before its first Update,
        // also on those that another Start made in this frame.
        public static void Frame(params KeyCode[] keysDown)
        {
            Input.down.UnionWith(keysDown);
            for (bool starting = true; starting;)
            {
                starting = false;
                foreach (Component component in Object.FindObjectsOfType(typeof(MonoBehaviour)))
                    if (component && !component.started)
                    {
                        starting = component.started = true;
                        component.Send("Start");
                    }
            }
            foreach (Component component in Object.FindObjectsOfType(typeof(MonoBehaviour)))
                if (component && component.started)
                    component.Send("Update");
            Input.down.Clear();
        }
    }
}
