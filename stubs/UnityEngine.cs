// Stand-in for the Unity engine.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Camera camera = new();
        public IEnumerator coroutine;
        public T GetComponent<T>() => (T)(object)camera;
        /// <summary>
        /// Unlike Unity, which resumes coroutines itself, this stub only runs the routine to its
        /// first yield.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) { coroutine = routine; routine.MoveNext(); }
        public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }

    public class Camera { public bool enabled; }
    public class Material { public Color color; public void SetColor(string name, Color value) => color = value; }
    public record struct Color(float r, float g, float b, float a);
    public static class Mathf { public static float Round(float f) => System.MathF.Round(f); }
    public class WaitForEndOfFrame { }
    public record WaitForSeconds(float seconds);
}

namespace UnityEngine.UI
{
    public class RawImage { public Material material = new(); }
}
